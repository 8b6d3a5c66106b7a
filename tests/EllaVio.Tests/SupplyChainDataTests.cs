using System;
using System.Data.SqlClient;
using EllaVio.SupplyChainSystem.DataLayer;
using EllaVio.SupplyChainSystem.ModelLayer;
using Xunit;

namespace EllaVio.Tests
{
	/// <summary>
	/// The Supply Chain data layer on the SQL Server stand-in (db/start.sh must have run).
	/// </summary>
	public class SupplyChainDataTests
	{
		private const string connectionString = "Data Source=127.0.0.1;Initial Catalog=SupplyChain;User ID=ellavio;Password=ellavio";

		[Fact]
		public void GetProductReadsTheSeededProductAndNullForAnUnknownSku()
		{
			Product product = ProductData.Instance.GetProduct("BK-1001");

			Assert.Equal("BK-1001", product.Sku);
			Assert.Equal(120, product.Inventory);
			Assert.Equal(new DateTime(2006, 3, 1), product.EarliestShipDate);
			Assert.Null(ProductData.Instance.GetProduct("NO-SUCH-SKU"));
		}

		[Fact]
		public void AFailingProcedureSurfacesAsSqlException()
		{
			Execute("ALTER FUNCTION GetProduct(varchar) RENAME TO GetProductAway");
			try
			{
				Assert.Throws<SqlException>(delegate { ProductData.Instance.GetProduct("BK-1001"); });
			}
			finally
			{
				Execute("ALTER FUNCTION GetProductAway(varchar) RENAME TO GetProduct");
			}
		}

		private static void Execute(string sql)
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				connection.Open();
				new SqlCommand(sql, connection).ExecuteNonQuery();
			}
		}
	}
}
