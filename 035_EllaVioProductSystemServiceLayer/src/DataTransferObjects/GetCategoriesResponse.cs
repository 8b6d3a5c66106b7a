/*
 * Defines the reply for GetCategoriesService: a flat list of category summaries. It also holds the
 * enum that tags which query element filled GetCategoriesRequest.Item.
 */
namespace EllaVio.ProductSystem.ServiceLayer.DataTransferObjects
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetCategoriesService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/ProductSystem/GetCategoriesService", IsNullable=false)]
	public class GetCategoriesResponse 
	{
		/// <summary>
		/// With XmlElement on an array, each entry is written as a repeated Category element
		/// directly under the root. There is no wrapping element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Category")]
		public GetCategoriesResponseCategory[] Category;
	}

	/// <summary>
	/// Member names must match the element names on GetCategoriesRequest.Item exactly.
	/// IncludeInSchema=false keeps this enum out of the generated schema.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetCategoriesService", IncludeInSchema=false)]
	public enum ItemChoiceType 
	{
		NameContains,

		ProductId,

		ParentCategoryId,
	}

	/// <summary>
	/// Summary fields of one category, filled by GetCategoriesService.AssembleResponse from the
	/// model's Category.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetCategoriesService")]
	public class GetCategoriesResponseCategory 
	{
		public string Id;

		public string Name;

		public string ShortDescription;

		public string SmallImageUrl;

		public string SmallImageAltText;
	}
}
