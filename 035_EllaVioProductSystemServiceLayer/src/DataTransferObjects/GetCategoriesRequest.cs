/*
 * Holds one category query for the GetCategoriesService call. XmlSerializer reads a single child
 * element into Item and records which of the three names it had in ItemElementName. The service
 * switches on ItemElementName to pick the lookup.
 */
namespace EllaVio.ProductSystem.ServiceLayer.DataTransferObjects
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetCategoriesService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/ProductSystem/GetCategoriesService", IsNullable=false)]
	public class GetCategoriesRequest 
	{
		/// <summary>
		/// The three element names share one string field, so Item cannot show which query kind
		/// arrived. The element's name is written to the field named in XmlChoiceIdentifier.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ProductId", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("NameContains", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("ParentCategoryId", typeof(string))]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
		public string Item;

		/// <summary>
		/// Not serialized as its own element. When a request is read, XmlSerializer fills it from
		/// the element name that Item came from.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public EllaVio.ProductSystem.ServiceLayer.DataTransferObjects.ItemChoiceType ItemElementName;
	}
}
