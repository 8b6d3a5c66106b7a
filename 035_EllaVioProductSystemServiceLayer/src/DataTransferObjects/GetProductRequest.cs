/*
 * Request body for GetProductService; Id is passed unchanged to ProductLogic.GetProduct.
 */
namespace EllaVio.ProductSystem.ServiceLayer.DataTransferObjects
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetProductService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/ProductSystem/GetProductService", IsNullable=false)]
	public class GetProductRequest 
	{
		public string Id;
	}
}
