/*
 * Exposes the product search as an ASMX web method. The method forwards the request's criteria to
 * ProductLogic.GetProducts. It then copies each returned product into a summary entry. Errors are
 * logged through Global and rethrown.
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
	[WebService( Namespace="http://EllaVio.com/ProductSystem/GetProductsService" )]
	public class GetProductsService : WebService
	{
		[WebMethod(Description="Returns a list of products based on query criteria.")]
		[return: XmlElement("ListOfProducts")]
		public GetProductsResponse GetProducts( [XmlElement("ProductQuery")] GetProductsRequest request )
		{
			try
			{
				Global.LogTrace("GetProductsService.GetProducts");

				// Category, name and keywords are passed as received, including nulls. A price
				// bound becomes 0 when the Price element is missing or that bound was not sent.
				// For example, a request with only Maximum 50 passes a minimum of 0 and a maximum
				// of 50. The logic layer therefore cannot tell an unsent bound from an explicit 0.
				ProductCollection products = ProductLogic.Instance.GetProducts( 
					request.CategoryId,
					request.NameContains,
					request.Keywords,
					( request.Price != null && request.Price.MinimumSpecified ) ? request.Price.Minimum : 0,
					( request.Price != null && request.Price.MaximumSpecified ) ? request.Price.Maximum : 0	);

				return GetProductsService.AssembleResponse( products );
			}
			catch( Exception ex )
			{
				Global.LogError( ex );

				throw;
			}
		}

		private static GetProductsResponse AssembleResponse(ProductCollection products)
		{
			// A null collection gives a null reply body, not an empty Product list.
			if( products == null )
			{
				return null;
			}

			GetProductsResponse response = new GetProductsResponse();
			// One summary per product, filled by index, in the order ProductLogic returned them.
			response.Product = new GetProductsResponseProduct[ products.Count ];
			
			for(int i = 0; i< products.Count; i++)
			{
				response.Product[ i ] = new GetProductsResponseProduct();
				response.Product[ i ].Id = products[i].UniqueId;
				response.Product[ i ].Name = products[i].Name;
				response.Product[ i ].ShortDescription = products[i].ShortDescription;
				response.Product[ i ].SmallImageUrl = products[i].SmallImageUrl;
				response.Product[ i ].SmallImageAltText = products[i].SmallImageAltText;
				response.Product[ i ].Price = products[i].Price;
			}

			return response;
		}
	}
}
