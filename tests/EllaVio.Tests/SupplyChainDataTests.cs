using System;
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
		[Fact]
		public void GetProductReadsTheSeededProductAndNullForAnUnknownSku()
		{
			Product product = ProductData.Instance.GetProduct("BK-1001");

			Assert.Equal("BK-1001", product.Sku);
			Assert.Equal(120, product.Inventory);
			Assert.Equal(new DateTime(2006, 3, 1), product.EarliestShipDate);
			Assert.Null(ProductData.Instance.GetProduct("NO-SUCH-SKU"));
		}
	}
}
