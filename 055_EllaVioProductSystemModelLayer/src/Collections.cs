/*
 * Typed lists of categories and of products, kept in CollectionBase's inner list: Add appends and
 * returns the new element's index, the indexer casts the stored object back, and AddRange appends
 * another collection's elements in their order.
 */
using System;
using System.Collections;

namespace EllaVio.ProductSystem.ModelLayer
{
	/// <summary>Categories in the order they were added.</summary>
	public class CategoryCollection : CollectionBase
	{
		public Category this[int index]
		{
			get { return (Category) List[index]; }
		}

		/// <summary>
		/// List.Add runs CollectionBase's validation, which throws ArgumentNullException for a null
		/// category.
		/// </summary>
		public int Add(Category category)
		{
			return List.Add(category);
		}

		public void AddRange(CategoryCollection categories)
		{
			foreach (Category category in categories)
			{
				List.Add(category);
			}
		}
	}

	/// <summary>Products in the order they were added.</summary>
	public class ProductCollection : CollectionBase
	{
		public Product this[int index]
		{
			get { return (Product) List[index]; }
		}

		public int Add(Product product)
		{
			return List.Add(product);
		}

		public void AddRange(ProductCollection products)
		{
			foreach (Product product in products)
			{
				List.Add(product);
			}
		}
	}
}
