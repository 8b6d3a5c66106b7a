/*
 * Exposes single-product lookup as an ASMX web method. The method loads the product by id and
 * copies its fields into the reply. It then makes one more CategoryLogic call to list the
 * product's categories. Exceptions are logged through Global and rethrown.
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
	[WebService( Namespace="http://EllaVio.com/ProductSystem/GetProductService" )]
	public class GetProductService : WebService
	{
		[WebMethod(Description="Returns the details of a product based on the unique generated product ID.")]
		[return: XmlElement("Product")]
		public GetProductResponse GetProduct( [XmlElement("Product")] GetProductRequest request )
		{
			try
			{
				Global.LogTrace("GetProductService.GetProduct");

				// The request id is passed unchanged; a null product is handled in
				// AssembleResponse.
				Product product = ProductLogic.Instance.GetProduct( request.Id );

				return GetProductService.AssembleResponse( product );
			}
			catch( Exception ex )
			{
				Global.LogError( ex );

				throw;
			}
		}

		private static GetProductResponse AssembleResponse(Product product)
		{
			// An unknown product id yields a null reply body instead of a fault.
			if( product == null )
			{
				return null;
			}

			GetProductResponse response = new GetProductResponse();
			response.Id = product.UniqueId;
			response.Name = product.Name;
			response.ShortDescription = product.ShortDescription;
			response.LongDescription = product.LongDescription;
			response.LargeImageUrl = product.LargeImageUrl;
			response.LargeImageAltText = product.LargeImageAltText;
			response.Price = product.Price;
			// A null keyword list becomes an empty array. The same array instance is reused when
			// it is not null.
			response.Keywords = ( product.Keywords == null ) ? new string[0] : product.Keywords;

			// Categories come from a separate lookup keyed by the product's UniqueId, not from the
			// product object itself.
			CategoryCollection categories = CategoryLogic.Instance.GetCategoriesByProduct( product.UniqueId );

			if( categories == null )
			{
				// An empty array keeps the Categories wrapper element present when the lookup
				// returns null.
				response.Categories = new GetProductResponseCategory[ 0 ];
			}
			else
			{
				response.Categories = new GetProductResponseCategory[ categories.Count ];
			
				for(int i = 0; i< categories.Count; i++)
				{
					// Only id and name are copied per category; the other summary fields are not
					// part of this reply.
					response.Categories[ i ] = new GetProductResponseCategory();
					response.Categories[ i ].Id = categories[i].UniqueId;
					response.Categories[ i ].Name = categories[i].Name;
				}
			}

			response.Inventory = product.Inventory;
			// The time part of this value is lost on output, because the field is serialized as an
			// XML date.
			response.ShippingDate = product.ShippingDate;

			return response;
		}
	}
}
