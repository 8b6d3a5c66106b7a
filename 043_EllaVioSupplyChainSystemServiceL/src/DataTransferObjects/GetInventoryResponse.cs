/*
 * Reply message for GetInventory, holding a product's SKU, its stock count and, when one is known,
 * its earliest ship date.
 */
using System;
using System.Xml.Serialization;

namespace EllaVio.SupplyChainSystem.ServiceLayer.DataTransferObjects {
    [XmlRootAttribute(Namespace="http://EllaVio.com/SupplyChainSystem/GetInventoryService", IsNullable=false)]
    [XmlTypeAttribute(Namespace="http://EllaVio.com/SupplyChainSystem/GetInventoryService")]
    public class GetInventoryResponse {
        
        public string SKU;

        public int Inventory;

        [XmlElementAttribute(DataType="date")]
        public System.DateTime EarliestShipDate;
        
        /// <summary>
        /// XmlSerializer reads this flag by naming convention: when it is false, the
        /// EarliestShipDate element is left out of the XML.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool EarliestShipDateSpecified;
    }
}
