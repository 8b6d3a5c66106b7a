/*
 * Defines the reply for GetProductsService: a flat list of product summaries with price.
 */
namespace EllaVio.ProductSystem.ServiceLayer.DataTransferObjects
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetProductsService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/ProductSystem/GetProductsService", IsNullable=false)]
	public class GetProductsResponse 
	{
		/// <summary>
		/// Each product is written as a repeated Product element straight under the root, with no
		/// wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Product")]
		public GetProductsResponseProduct[] Product;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetProductsService")]
	public class GetProductsResponseProduct 
	{
		public string Id;

		public string Name;

		public string ShortDescription;

		public string SmallImageUrl;

		public string SmallImageAltText;

		public decimal Price;
	}
}
