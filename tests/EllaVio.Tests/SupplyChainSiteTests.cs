/*
 * Posts a hand-built SOAP 1.1 request for SKU BK-1001 to the inventory web service on local port
 * 10015, then checks the XML reply against that product's seeded figures.
 */
using System.Net;
using System.Xml;
using Xunit;

namespace EllaVio.Tests
{
	/// <summary>
	/// The Supply Chain System's site, as start.sh runs it.
	/// </summary>
	public class SupplyChainSiteTests
	{
		[Fact]
		public void GetInventoryReturnsTheSeededProductsFigures()
		{
			WebClient client = new WebClient();
			client.Headers.Add("Content-Type", "text/xml; charset=utf-8");
			// The quoted SOAPAction value names the operation the service should dispatch to.
			client.Headers.Add("SOAPAction", "\"http://EllaVio.com/SupplyChainSystem/GetInventoryService/GetInventory\"");
			string response = client.UploadString("http://localhost:10015/GetInventoryService.asmx",
				"<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
				"<GetInventory xmlns=\"http://EllaVio.com/SupplyChainSystem/GetInventoryService\"><Product><SKU>BK-1001</SKU></Product></GetInventory>" +
				"</soap:Body></soap:Envelope>");

			XmlDocument document = new XmlDocument();
			document.LoadXml(response);
			XmlNamespaceManager names = new XmlNamespaceManager(document.NameTable);
			// The reply's elements are in the service namespace, so XPath needs a prefix bound to
			// it; unprefixed names would match nothing.
			names.AddNamespace("s", "http://EllaVio.com/SupplyChainSystem/GetInventoryService");
			XmlNode product = document.SelectSingleNode("//s:GetInventoryResponse/s:Product", names);
			Assert.Equal("120", product.SelectSingleNode("s:Inventory", names).InnerText);
			// The ship date comes back as year-month-day text with no time part.
			Assert.Equal("2006-03-01", product.SelectSingleNode("s:EarliestShipDate", names).InnerText);
		}
	}
}
