/*
 * Resolves category lookups to one of two data stores by parsing a prefixed string ID.
 * ParseCategoryId turns an OLD or NEW prefix into a DataType plus a positive integer, and each
 * lookup switches on that type to call OldCategoryData or NewCategoryData. Lookups by product
 * reuse ProductLogic's parser, and name search queries both stores.
 */
using System;
using System.Globalization;
using EllaVio.ProductSystem.DataLayer;
using EllaVio.ProductSystem.ModelLayer;

namespace EllaVio.ProductSystem.BusinessLayer
{
	public class CategoryLogic
	{
		/// <summary>
		/// Built once at type initialization; the private constructor keeps it the only instance.
		/// </summary>
		private static readonly CategoryLogic instance = new CategoryLogic();

		private CategoryLogic()
		{
		}

		public static CategoryLogic Instance
		{
			get
			{
				return instance;
			}
		}

		public Category GetCategory(string uniqueCategoryId)
		{
			DataType categoryType;
			int categoryId = ParseCategoryId(uniqueCategoryId, out categoryType);
			switch (categoryType)
			{
				case DataType.MySql:
					return OldCategoryData.Instance.GetCategory(categoryId);
				case DataType.MsSql:
					return NewCategoryData.Instance.GetCategory(categoryId);
				default:
					throw new FormatException("Invalid category type");
			}
		}

		public CategoryCollection GetCategoriesByParentCategory(string uniqueParentCategoryId)
		{
			DataType parentCategoryType;
			int parentCategoryId = ParseCategoryId(uniqueParentCategoryId, out parentCategoryType);
			switch (parentCategoryType)
			{
				case DataType.MySql:
					return OldCategoryData.Instance.GetCategoriesByParentCategory(parentCategoryId);
				case DataType.MsSql:
					return NewCategoryData.Instance.GetCategoriesByParentCategory(parentCategoryId);
				default:
					throw new FormatException("Invalid category type");
			}
		}

		public CategoryCollection GetCategoriesByProduct(string uniqueProductId)
		{
			DataType productType;
			// The parser returns an int for OLD IDs and a SKU string for NEW IDs, hence the
			// different casts below.
			object productId = ProductLogic.Instance.ParseProductId(uniqueProductId, out productType);
			switch (productType)
			{
				case DataType.MySql:
					return OldCategoryData.Instance.GetCategoriesByProduct((int)productId);
				case DataType.MsSql:
					return NewCategoryData.Instance.GetCategoriesByProduct((string)productId);
				default:
					throw new FormatException("Invalid product type");
			}
		}

		public CategoryCollection GetCategoriesByName(string name)
		{
			CategoryCollection categories = new CategoryCollection();
			categories.AddRange(OldCategoryData.Instance.GetCategoriesByName(name));
			categories.AddRange(NewCategoryData.Instance.GetCategoriesByName(name));
			// Old-store results come first; an empty merge is returned as null rather than an
			// empty collection.
			return categories.Count > 0 ? categories : null;
		}

		internal int ParseCategoryId(string uniqueCategoryId, out DataType categoryType)
		{
			try {
				string[] values = uniqueCategoryId.Split('-');
				// Prefixes match regardless of case, so "new-42" yields MsSql and 42; text after a
				// second '-' is ignored, so "OLD-7-x" gives 7.
				switch (values[0].ToUpper(CultureInfo.InvariantCulture)) {
					case "OLD": categoryType = DataType.MySql; break;
					case "NEW": categoryType = DataType.MsSql; break;
					default: throw new FormatException("Invalid category type");
				}
				int categoryId = int.Parse(values[1], CultureInfo.InvariantCulture);
				if (categoryId < 1) throw new FormatException("Invalid category ID");
				return categoryId;
			} catch (Exception ex) {
				// Any failure, such as a null ID, no second part, a non-numeric value or "OLD-0",
				// becomes an ArgumentException naming this parameter, with the cause as inner
				// exception.
				throw new ArgumentException(null, "uniqueCategoryId", ex);
			}
		}
	}
}
