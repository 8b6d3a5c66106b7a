/*
 * Exposes the category search as an ASMX web method. The method reads which query element the
 * caller sent and calls the matching CategoryLogic lookup. It then copies the returned model
 * categories into summary objects for the reply. Every exception is logged through Global and
 * rethrown, so the caller still receives the fault.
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
	[WebService( Namespace="http://EllaVio.com/ProductSystem/GetCategoriesService" )]
	public class GetCategoriesService : WebService
	{
		[WebMethod(Description="Returns a list of categories based on query criteria.")]
		[return: XmlElement("ListOfCategories")]
		public GetCategoriesResponse GetCategories( [XmlElement("CategoryQuery")] GetCategoriesRequest request )
		{
			try
			{
				Global.LogTrace("GetCategoriesService.GetCategories");

				CategoryCollection categories = null;

				// ItemElementName defaults to NameContains, the enum's first member. A request
				// that leaves it unset therefore runs a name search with whatever Item holds.
				switch( request.ItemElementName )
				{
					case ItemChoiceType.ParentCategoryId:
						categories = CategoryLogic.Instance.GetCategoriesByParentCategory( request.Item );
						break;
					case ItemChoiceType.ProductId:
						categories = CategoryLogic.Instance.GetCategoriesByProduct( request.Item );
						break;
					case ItemChoiceType.NameContains:
						categories = CategoryLogic.Instance.GetCategoriesByName( request.Item );
						break;
					default:
						// Reached only for a numeric enum value outside the three declared
						// members. Like any other exception, it is logged below and rethrown.
						throw new ArgumentOutOfRangeException("request.ItemElementName");
				}

				return GetCategoriesService.AssembleResponse( categories );
			}
			catch( Exception ex )
			{
				// A null request also lands here: the NullReferenceException from reading its
				// fields is logged and rethrown like any other error.
				Global.LogError( ex );

				// A bare throw keeps the original stack trace for the SOAP fault, which throw ex
				// would reset.
				throw;
			}
		}

		private static GetCategoriesResponse AssembleResponse(CategoryCollection categories)
		{
			// A null collection from the logic layer gives a null reply body, which is different
			// from an empty Category list.
			if( categories == null )
			{
				return null;
			}

			GetCategoriesResponse response = new GetCategoriesResponse();
			// The array is sized once from Count, and the loop fills each slot by index. For
			// example, three categories fill indexes 0 to 2.
			response.Category = new GetCategoriesResponseCategory[ categories.Count ];
			
			for(int i = 0; i< categories.Count; i++)
			{
				response.Category[ i ] = new GetCategoriesResponseCategory();
				response.Category[ i ].Id = categories[i].UniqueId;
				response.Category[ i ].Name = categories[i].Name;
				response.Category[ i ].ShortDescription = categories[i].ShortDescription;
				response.Category[ i ].SmallImageUrl = categories[i].SmallImageUrl;
				response.Category[ i ].SmallImageAltText = categories[i].SmallImageAltText;
			}

			return response;
		}
	}
}
