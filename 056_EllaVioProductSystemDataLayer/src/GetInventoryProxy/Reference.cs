/*
 * SOAP client for the Supply Chain System's GetInventory operation. BaseData.ReadProduct fills a
 * GetInventoryRequest with the product's SKU and calls GetInventory. The SoapHttpClientProtocol
 * base serializes the request as the Product element and posts it to Url. The GetInventoryResponse
 * it reads back supplies Inventory and EarliestShipDate.
 */
namespace EllaVio.ProductSystem.DataLayer.GetInventoryProxy {
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the Supply Chain System's GetInventory; the address is the setting that the
    /// Product System's installer writes.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="GetInventoryServiceSoap", Namespace="http://EllaVio.com/SupplyChainSystem/GetInventoryService")]
    public class GetInventoryService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public GetInventoryService() {
            // The key is the proxy class's full name. Only a missing key falls back to the local
            // address; a key that is present but empty is used as it stands.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.ProductSystem.DataLayer.GetInventoryProxy.GetInventoryService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10015/GetInventoryService.asmx";
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SupplyChainSystem/GetInventoryService/GetInventory", RequestNamespace="http://EllaVio.com/SupplyChainSystem/GetInventoryService", ResponseNamespace="http://EllaVio.com/SupplyChainSystem/GetInventoryService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Product")]
        public GetInventoryResponse GetInventory(GetInventoryRequest Product) {
            object[] results = this.Invoke("GetInventory", new object[] {
                        Product});
            // Invoke returns the deserialized return value first, so element 0 is the response.
            return ((GetInventoryResponse)(results[0]));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SupplyChainSystem/GetInventoryService")]
    public class GetInventoryRequest {
        public string SKU;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SupplyChainSystem/GetInventoryService")]
    public class GetInventoryResponse {
        public string SKU;
        public int Inventory;
        /// <summary>
        /// Serialized as xsd:date, so only the day travels and the time reads back as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EarliestShipDate;
    }
}
