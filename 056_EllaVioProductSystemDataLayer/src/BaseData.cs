using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using EllaVio.ProductSystem.ModelLayer;
using EllaVio.ProductSystem.DataLayer.GetInventoryProxy;

namespace EllaVio.ProductSystem.DataLayer
{
	/// <summary>
	/// What the old and the new store's data classes share: the store's data instance, its id
	/// prefix, and reading its category and product rows. Both stores' procedures return
	/// categories as (id, parent id, name, short description, long description, large image url,
	/// large image alt text, small image url, small image alt text) and products as (id, SKU, name,
	/// short description, long description, large image url, large image alt text, small image
	/// url, small image alt text, price, keywords separated by commas).
	/// </summary>
	public abstract class BaseData
	{
		private readonly Database dataHelper;
		private readonly string prefix;

		protected BaseData(string instanceName, string prefix)
		{
			this.dataHelper = DatabaseFactory.CreateDatabase(instanceName);
			this.prefix = prefix;
		}

		protected Database DataHelper
		{
			get { return dataHelper; }
		}

		protected CategoryCollection ReadCategories(string procedureName, params object[] values)
		{
			CategoryCollection categories = new CategoryCollection();
			using (IDataReader record = DataHelper.ExecuteReader(procedureName, values))
			{
				while (record.Read())
				{
					categories.Add(new Category(prefix + record.GetValue(0),
						record.IsDBNull(1) ? null : prefix + record.GetValue(1),
						GetString(record, 2), GetString(record, 3), GetString(record, 4), GetString(record, 5),
						GetString(record, 6), GetString(record, 7), GetString(record, 8)));
				}
			}
			return categories;
		}

		protected ProductCollection ReadProducts(string procedureName, params object[] values)
		{
			ProductCollection products = new ProductCollection();
			using (IDataReader record = DataHelper.ExecuteReader(procedureName, values))
			{
				while (record.Read())
				{
					products.Add(ToProduct(record));
				}
			}
			return products;
		}

		/// <summary>
		/// The one product the procedure returns, or null; its inventory and shipping date come
		/// from the Supply Chain System, for its SKU.
		/// </summary>
		protected Product ReadProduct(string procedureName, object id)
		{
			Product product;
			GetInventoryRequest request = new GetInventoryRequest();
			using (IDataReader record = DataHelper.ExecuteReader(procedureName, id))
			{
				if (!record.Read())
				{
					return null;
				}
				product = ToProduct(record);
				request.SKU = GetString(record, 1);
			}

			GetInventoryResponse inventory = new GetInventoryService().GetInventory(request);
			if (inventory != null)
			{
				product.Inventory = inventory.Inventory;
				product.ShippingDate = inventory.EarliestShipDate;
			}
			return product;
		}

		private Product ToProduct(IDataRecord record)
		{
			string keywords = GetString(record, 10);
			return new Product(prefix + record.GetValue(0), GetString(record, 2), GetString(record, 3),
				GetString(record, 4), GetString(record, 5), GetString(record, 6), GetString(record, 7),
				GetString(record, 8), record.GetDecimal(9), keywords == null ? null : keywords.Split(','));
		}

		/// <summary>Keywords as the procedures take them: separated by commas, null for none.</summary>
		protected static string JoinKeywords(string[] keywords)
		{
			return (keywords == null || keywords.Length == 0) ? null : String.Join(",", keywords);
		}

		private static string GetString(IDataRecord record, int i)
		{
			return record.IsDBNull(i) ? null : record.GetString(i);
		}
	}
}
