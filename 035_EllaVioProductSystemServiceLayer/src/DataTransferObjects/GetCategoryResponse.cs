/*
 * Defines the detailed category reply for GetCategoryService. It holds the category's own long
 * fields, an optional summary of its parent and summaries of its direct children.
 * GetCategoryService.AssembleResponse fills every part with extra lookups by unique id.
 */
namespace EllaVio.ProductSystem.ServiceLayer.DataTransferObjects
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetCategoryService")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/ProductSystem/GetCategoryService", IsNullable=false)]
	public class GetCategoryResponse 
	{
		public string Id;

		public string Name;

		public string ShortDescription;

		public string LongDescription;

		public string LargeImageUrl;

		public string LargeImageAltText;

		/// <summary>
		/// Left null when the category has no parent id, so the element is then left out of the
		/// reply.
		/// </summary>
		public GetCategoryResponseParentCategory ParentCategory;
		
		/// <summary>
		/// Serialized inside a ChildCategories wrapper, one Category element per entry. The service
		/// sets an empty array rather than null when no children are returned, so the wrapper is
		/// still written.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("Category", IsNullable=false)]
		public GetCategoryResponseCategory[] ChildCategories;
	}

	/// <summary>
	/// Same summary shape as a child entry, but a separate type so the parent has its own element
	/// type in the schema.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetCategoryService")]
	public class GetCategoryResponseParentCategory 
	{
		public string Id;

		public string Name;

		public string ShortDescription;

		public string SmallImageUrl;

		public string SmallImageAltText;
	}

	/// <summary>
	/// Summary of one direct child; filled from the results of GetCategoriesByParentCategory.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/ProductSystem/GetCategoryService")]
	public class GetCategoryResponseCategory 
	{
		public string Id;

		public string Name;

		public string ShortDescription;

		public string SmallImageUrl;

		public string SmallImageAltText;
	}
}
