/*
 * Exposes single-category lookup as an ASMX web method. The method loads the category by id and
 * builds a detailed reply from it. Building that reply costs up to two further CategoryLogic
 * calls: one for the parent and one for the direct children. Exceptions are logged through Global
 * and rethrown.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using EllaVio.ProductSystem.ServiceLayer.DataTransferObjects;
using EllaVio.ProductSystem.ModelLayer;
using EllaVio.ProductSystem.BusinessLayer;

namespace EllaVio.ProductSystem.ServiceLayer
{
	/// <summary>
	/// NOTE: This Web Service runs in ASP.NET with the WebMethod attribute.
	/// </summary>
	[WebService( Namespace="http://EllaVio.com/ProductSystem/GetCategoryService" )]
	public class GetCategoryService : WebService
	{
		[WebMethod(Description="Returns the details of a category based on the unique generated category ID.")]
		[return: XmlElement("Category")]
		public GetCategoryResponse GetCategory([XmlElement("Category")] GetCategoryRequest request)
		{
			try
			{
				Global.LogTrace("GetCategoryService.GetCategory");

				// The id is passed unchanged; the result may be null, and AssembleResponse handles
				// that case.
				Category category = CategoryLogic.Instance.GetCategory( request.Id );

				return GetCategoryService.AssembleResponse( category );
			}
			catch( Exception ex )
			{
				Global.LogError( ex );

				throw;
			}
		}

		private static GetCategoryResponse AssembleResponse(Category category)
		{
			// An unknown id gives a null reply body rather than a fault.
			if( category == null )
			{
				return null;
			}

			GetCategoryResponse response = new GetCategoryResponse();

			response.Id = category.UniqueId;
			response.Name = category.Name;
			response.ShortDescription = category.ShortDescription;
			response.LongDescription = category.LongDescription;
			response.LargeImageUrl = category.LargeImageUrl;
			response.LargeImageAltText = category.LargeImageAltText;
			
			// The parent lookup runs only when a parent id is set. Otherwise ParentCategory stays
			// null and is left out of the XML.
			if( category.UniqueParentId != null )
			{
				// This is a second lookup by id. Only the parent's summary fields are copied, not
				// its long description or large image.
				Category pcategory = CategoryLogic.Instance.GetCategory( category.UniqueParentId );
				response.ParentCategory = new GetCategoryResponseParentCategory();
				response.ParentCategory.Id = pcategory.UniqueId;
				response.ParentCategory.Name = pcategory.Name;
				response.ParentCategory.ShortDescription = pcategory.ShortDescription;
				response.ParentCategory.SmallImageUrl = pcategory.SmallImageUrl;
				response.ParentCategory.SmallImageAltText = pcategory.SmallImageAltText;
			}

			// Children are found by treating this category's own UniqueId as the parent id. Only
			// direct children are returned, not deeper descendants.
			CategoryCollection categories = CategoryLogic.Instance.GetCategoriesByParentCategory( category.UniqueId );

			if( categories == null )
			{
				// An empty array rather than null keeps the ChildCategories wrapper element in the
				// reply even when there are no children.
				response.ChildCategories = new GetCategoryResponseCategory[ 0 ];
			}
			else
			{
				response.ChildCategories = new GetCategoryResponseCategory[ categories.Count ];
			
				// Each child is copied into a new summary object at the same index. For example,
				// two children fill slots 0 and 1.
				for(int i = 0; i< categories.Count; i++)
				{
					response.ChildCategories[ i ] = new GetCategoryResponseCategory();
					response.ChildCategories[ i ].Id = categories[i].UniqueId;
					response.ChildCategories[ i ].Name = categories[i].Name;
					response.ChildCategories[ i ].ShortDescription = categories[i].ShortDescription;
					response.ChildCategories[ i ].SmallImageUrl = categories[i].SmallImageUrl;
					response.ChildCategories[ i ].SmallImageAltText = categories[i].SmallImageAltText;
				}
			}

			return response;
		}
	}
}
