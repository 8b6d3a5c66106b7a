using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using EllaVio.SecuritySystem.BusinessLayer;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;
using EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects;

namespace EllaVio.SecuritySystem.ServiceLayer
{
    /// <summary>
    /// Represents the Web Service that processes the notifications of possible legacy roles.
    /// </summary>
    [WebService( Namespace = "http://EllaVio.com/SecuritySystem/UpdatePossibleLegacyRolesService" )]
    public class UpdatePossibleLegacyRolesService : WebService
    {
        #region WebServices
        /// <summary>
        /// Updates roles for legacy applications.
        /// </summary>
        /// <param name="request">The request identifying the legacy system.</param>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="request"/> is null.</exception>
        [WebMethod( Description = "Updates roles for subscribed legacy applications." )]
        // Not one-way: ASP.NET on Mono never runs a one-way web method. A one-way caller still
        // gets its call through and reads no answer.
        [SoapDocumentMethod( OneWay = false )]
        public void UpdatePossibleLegacyRoles( [XmlElement( "LegacySystem" )] UpdatePossibleLegacyRolesRequest request )
        {
            // The caller gets an empty response, or a fault; the error log written in the catch
            // is the record of a failure.
            try
            {
                // args check
                Global.LogTrace( "UpdatePossibleLegacyRolesService.UpdatePossibleLegacyRoles" );
                if ( null == request )
                {
                    throw new ArgumentNullException( "request" );
                }
                // store
                LegacyUpdateLogic.Instance.UpdatePossibleLegacyRoles( request.ID );
            }
            catch ( Exception e )
            {
                Global.LogError( e );
                // A bare rethrow keeps the original stack trace.
                throw;
            }
        }
        #endregion
    }
}
