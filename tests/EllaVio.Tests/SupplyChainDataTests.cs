using System;
using System.Data;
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

		[Fact]
		public void ProcedureAndParameterisedQueryRunInATransactionThatRollsBack()
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();
				SqlCommand update = new SqlCommand("UPDATE Product SET Inventory = @Inventory WHERE Sku = @Sku", connection, transaction);
				update.Parameters.Add("@Inventory", SqlDbType.Int).Value = 7;
				update.Parameters.Add("@Sku", SqlDbType.NVarChar).Value = "MS-2001";
				Assert.Equal(1, update.ExecuteNonQuery());

				Assert.Equal(7, Inventory(connection, transaction));
				transaction.Rollback();
				Assert.Equal(35, Inventory(connection, null));
			}
		}

		private static int Inventory(SqlConnection connection, SqlTransaction transaction)
		{
			SqlCommand getProduct = new SqlCommand("GetProduct", connection, transaction);
			getProduct.CommandType = CommandType.StoredProcedure;
			getProduct.Parameters.Add("@Sku", SqlDbType.VarChar).Value = "MS-2001";
			using (SqlDataReader reader = getProduct.ExecuteReader())
			{
				reader.Read();
				return reader.GetInt32(1);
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
