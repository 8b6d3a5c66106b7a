/*
 * Exposes a SOAP web method that asks EmployeeLogic whether a user ID holds a role ID and returns
 * Success or Failure. Input is checked only for a null request or role; the user ID and role ID
 * are passed through as given. Errors, including the null check, are logged and rethrown to the
 * caller as faults.
 */
namespace EllaVio.SecuritySystem.ServiceLayer
{
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Xml.Serialization;

    using EllaVio.SecuritySystem.BusinessLayer;
    using EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects;
    using Microsoft.Web.Services2.Security.Tokens;

    /// <summary>
    /// Summary description for CheckAuthorizationService.
    /// </summary>
    [WebService(Namespace = "http://EllaVio.com/SecuritySystem/CheckAuthorizationService")]
    public class CheckAuthorizationService : WebService
    {
        /// <summary>
        /// Checks if a user is a member of a role.
        /// </summary>
        [WebMethod(Description="Checks if a user is a member of a role.")]
        [return: XmlElement("AuthorizationDetails")]
        public CheckAuthorizationResponse CheckAuthorization([XmlElement("AuthorizationInfo")]CheckAuthorizationRequest request)
        {
            try
            {
                Global.LogTrace("CheckAuthorizationService.CheckAuthorization");
                // Checked first because Role.ID is dereferenced below. Both the null-request case
                // and the null-role case report the parameter as "request".
                if (request == null || request.Role == null)
                {
                    throw new ArgumentNullException("request");
                }
                UsernameToken receivedToken= Global.GetWseUserNameToken();
                bool authorized = EmployeeLogic.Instance.CheckAuthorization(request.UserID, request.Role.ID);
                return AssembleResponse(authorized);
            }
            catch (Exception ex)
            {
                Global.LogError(ex);
                throw;
            }
        }

        #region Private helper methods
        /// <summary>
        /// Maps true to Success and false to Failure; no other value is produced.
        /// </summary>
        private static CheckAuthorizationResponse AssembleResponse(bool authorized)
        {
            CheckAuthorizationResponse response = new CheckAuthorizationResponse();
            if (authorized)
            {
                response.AuthorizationDetails = CheckAuthorizationResponseAuthorizationDetails.Success;
            }
            else
            {
                response.AuthorizationDetails = CheckAuthorizationResponseAuthorizationDetails.Failure;
            }
            return response;
        }
        #endregion
    }
}
