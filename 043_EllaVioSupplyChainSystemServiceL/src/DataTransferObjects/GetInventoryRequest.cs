/*
 * Request message for GetInventory: the SKU of the product to look up, read from XML in the
 * service's namespace.
 */
using System.Xml.Serialization;

namespace EllaVio.SupplyChainSystem.ServiceLayer.DataTransferObjects {
    [XmlRootAttribute(Namespace="http://EllaVio.com/SupplyChainSystem/GetInventoryService", IsNullable=false)]
    [XmlTypeAttribute(Namespace="http://EllaVio.com/SupplyChainSystem/GetInventoryService")]
    public class GetInventoryRequest {
        
        public string SKU;
    }
}
