using System;
using EllaVio.ProductSystem.ModelLayer;

namespace EllaVio.ProductSystem.DataLayer
{
	/// <summary>What both stores' category data answer alike.</summary>
	public abstract class CategoryData : BaseData
	{
		protected CategoryData(string instanceName, string prefix) : base(instanceName, prefix)
		{
		}

		/// <summary>The category, or null when there is none of that id.</summary>
		public Category GetCategory(int categoryId)
		{
			CategoryCollection categories = ReadCategories("GetCategory", categoryId);
			return categories.Count > 0 ? categories[0] : null;
		}

		public CategoryCollection GetCategoriesByParentCategory(int parentCategoryId)
		{
			return ReadCategories("GetCategoriesByParentCategory", parentCategoryId);
		}

		/// <summary>The categories whose name contains the text, any case; all for null or "".</summary>
		public CategoryCollection GetCategoriesByName(string name)
		{
			return ReadCategories("GetCategoriesByName", name);
		}
	}

	/// <summary>Categories of the old store ("OLD-" ids), whose products have numeric ids.</summary>
	public class OldCategoryData : CategoryData
	{
		private static readonly OldCategoryData instance = new OldCategoryData();

		private OldCategoryData() : base("Old Product Instance", "OLD-")
		{
		}

		public static OldCategoryData Instance
		{
			get { return instance; }
		}

		public CategoryCollection GetCategoriesByProduct(int productId)
		{
			return ReadCategories("GetCategoriesByProduct", productId);
		}
	}

	/// <summary>Categories of the new store ("NEW-" ids), whose products are known by SKU.</summary>
	public class NewCategoryData : CategoryData
	{
		private static readonly NewCategoryData instance = new NewCategoryData();

		private NewCategoryData() : base("New Product Instance", "NEW-")
		{
		}

		public static NewCategoryData Instance
		{
			get { return instance; }
		}

		public CategoryCollection GetCategoriesByProduct(string sku)
		{
			return ReadCategories("GetCategoriesByProduct", sku);
		}
	}
}
