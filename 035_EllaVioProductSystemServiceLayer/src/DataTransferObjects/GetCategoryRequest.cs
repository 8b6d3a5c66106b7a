/*
 * Request body for GetCategoryService; the service passes Id to CategoryLogic.GetCategory to look
 * up one category.
 */
namespace EllaVio.ProductSystem.ServiceLayer.DataTransferObjects
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetCategoryService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/ProductSystem/GetCategoryService", IsNullable=false)]
	public class GetCategoryRequest 
	{
		public string Id;		
	}
}
