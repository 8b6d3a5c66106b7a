/*
 * Exposes an ASMX web method that takes a product SKU, fetches the product through the
 * ProductLogic singleton and maps it to a response message. Both the request and the response
 * travel as an XML element named Product. Any exception is logged through Global and then
 * rethrown, so the caller still receives the fault.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using EllaVio.SupplyChainSystem.ServiceLayer.DataTransferObjects;
using EllaVio.SupplyChainSystem.BusinessLayer;
using EllaVio.SupplyChainSystem.ModelLayer;

namespace EllaVio.SupplyChainSystem.ServiceLayer {
    [WebServiceAttribute(Namespace = "http://EllaVio.com/SupplyChainSystem/GetInventoryService")]
    public class GetInventoryService : WebService {
        [WebMethodAttribute(Description = "Returns inventory data for a product.")]
        [return: XmlElementAttribute("Product")]
        public GetInventoryResponse GetInventory(
            [XmlElementAttribute("Product")] GetInventoryRequest request) {

            try {
                Global.LogTrace("GetInventoryService.GetInventory");

                Product product = ProductLogic.Instance.GetProduct(request.SKU);
                return AssembleResponse(product);
            }
            catch (Exception ex) {
                Global.LogError(ex);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }

        /// <summary>
        /// Returns null when ProductLogic finds no product; otherwise it copies the SKU and
        /// inventory across.
        /// </summary>
        private static GetInventoryResponse AssembleResponse(Product product) {
            if (product == null)
                return null;

            GetInventoryResponse response = new GetInventoryResponse();
            response.SKU = product.Sku;
            response.Inventory = product.Inventory;
            // DateTime.MinValue, the default, means no ship date is known: it leaves the Specified
            // flag false, so the element is omitted from the reply.
            if (product.EarliestShipDate > DateTime.MinValue) {
                response.EarliestShipDate = product.EarliestShipDate;
                response.EarliestShipDateSpecified = true;
            } else {
                response.EarliestShipDateSpecified = false;
            }

            return response;
        }
    }
}
