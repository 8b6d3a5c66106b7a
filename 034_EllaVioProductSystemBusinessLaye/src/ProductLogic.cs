/*
 * Routes product lookups and searches to OldProductData or NewProductData from a prefixed string
 * ID. ParseProductId yields a positive int for OLD IDs and a non-empty SKU string for NEW IDs, and
 * CategoryLogic also uses it. A search either follows a parsed category to one store or, with no
 * category, merges both.
 */
using System;
using System.Globalization;
using EllaVio.ProductSystem.DataLayer;
using EllaVio.ProductSystem.ModelLayer;

namespace EllaVio.ProductSystem.BusinessLayer
{
	public class ProductLogic
	{
		private static readonly ProductLogic instance = new ProductLogic();

		private ProductLogic()
		{
		}

		public static ProductLogic Instance
		{
			get
			{
				return instance;
			}
		}

		public Product GetProduct(string uniqueProductId)
		{
			DataType productType;
			// productId is an int for MySql and a string for MsSql, matching the casts in each
			// branch.
			object productId = ParseProductId(uniqueProductId, out productType);
			switch (productType)
			{
				case DataType.MySql:
					return OldProductData.Instance.GetProduct((int)productId);
				case DataType.MsSql:
					return NewProductData.Instance.GetProduct((string)productId);
				default:
					throw new FormatException("Invalid product type");
			}
		}

		public ProductCollection GetProducts(string uniqueCategoryId, string name, string[] keywords, decimal minimumPrice, decimal maximumPrice)
		{
			ProductCollection products = new ProductCollection();
			if (uniqueCategoryId != null)
			{
				DataType categoryType;
				int categoryId = CategoryLogic.Instance.ParseCategoryId(uniqueCategoryId, out categoryType);
				switch (categoryType)
				{
					case DataType.MySql:
						products.AddRange(OldProductData.Instance.GetProducts(categoryId, name, keywords, minimumPrice, maximumPrice));
						break;
					case DataType.MsSql:
						products.AddRange(NewProductData.Instance.GetProducts(categoryId, name, keywords, minimumPrice, maximumPrice));
						break;
					default:
						throw new FormatException("Invalid category type");
				}
			}
			else
			{
				// With no category, both stores get category ID 0, a value ParseCategoryId never
				// returns; old results come first.
				products.AddRange(OldProductData.Instance.GetProducts(0, name, keywords, minimumPrice, maximumPrice));
				products.AddRange(NewProductData.Instance.GetProducts(0, name, keywords, minimumPrice, maximumPrice));
			}
			// An empty result is returned as null, not as an empty collection.
			return products.Count > 0 ? products : null;
		}

		internal object ParseProductId(string uniqueProductId, out DataType productType)
		{
			try {
				string[] values = uniqueProductId.Split('-');
				switch (values[0].ToUpper(CultureInfo.InvariantCulture)) {
					case "OLD":
						productType = DataType.MySql;
						int productId = int.Parse(values[1], CultureInfo.InvariantCulture);
						if (productId < 1) throw new FormatException("Invalid product ID");
						return productId;
					case "NEW":
						productType = DataType.MsSql;
						// Only the text between the first and second '-' is kept, so "NEW-AB-12"
						// gives SKU "AB".
						string sku = values[1];
						if (sku.Length == 0) throw new FormatException("Invalid SKU");
						return sku;
					default:
						throw new FormatException("Invalid product type");
				}
			} catch (Exception ex) {
				// A null ID, a missing part, a non-numeric or non-positive OLD number, or "NEW-"
				// all end up as ArgumentException with the cause inside.
				throw new ArgumentException(null, "uniqueProductId", ex);
			}
		}
	}
}
