using System;
using EllaVio.ProductSystem.ModelLayer;

namespace EllaVio.ProductSystem.DataLayer
{
	/// <summary>What both stores' product data answer alike.</summary>
	public abstract class ProductData : BaseData
	{
		protected ProductData(string instanceName, string prefix) : base(instanceName, prefix)
		{
		}

		/// <summary>
		/// The products of the category (any for 0) whose name contains the text (any for null),
		/// that have one of the keywords (any for null) and whose price is within the bounds (a
		/// bound of 0 is none).
		/// </summary>
		public ProductCollection GetProducts(int categoryId, string name, string[] keywords, decimal minimumPrice, decimal maximumPrice)
		{
			return ReadProducts("GetProducts", categoryId, name, JoinKeywords(keywords), minimumPrice, maximumPrice);
		}
	}

	/// <summary>Products of the old store ("OLD-" ids, numeric).</summary>
	public class OldProductData : ProductData
	{
		private static readonly OldProductData instance = new OldProductData();

		private OldProductData() : base("Old Product Instance", "OLD-")
		{
		}

		public static OldProductData Instance
		{
			get { return instance; }
		}

		/// <summary>The product, or null when there is none of that id.</summary>
		public Product GetProduct(int productId)
		{
			return ReadProduct("GetProduct", productId);
		}
	}

	/// <summary>Products of the new store ("NEW-" ids, the SKU).</summary>
	public class NewProductData : ProductData
	{
		private static readonly NewProductData instance = new NewProductData();

		private NewProductData() : base("New Product Instance", "NEW-")
		{
		}

		public static NewProductData Instance
		{
			get { return instance; }
		}

		/// <summary>The product, or null when there is none of that SKU.</summary>
		public Product GetProduct(string sku)
		{
			return ReadProduct("GetProduct", sku);
		}
	}
}
