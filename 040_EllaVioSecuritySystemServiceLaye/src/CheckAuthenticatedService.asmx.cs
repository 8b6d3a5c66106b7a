/*
 * Answers whether a user ID and token pair matches the token that AuthenticateService stored in
 * application state under that ID. Nothing is created or changed here. A missing entry and a
 * different token both yield Failure. Exceptions are logged and rethrown.
 */
namespace EllaVio.SecuritySystem.ServiceLayer
{
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Xml.Serialization;

    using EllaVio.SecuritySystem.BusinessLayer;
    using EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects;

    /// <summary>
    /// Summary description for CheckAuthenticatedService.
    /// </summary>
    [WebService(Namespace = "http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
    public class CheckAuthenticatedService : WebService
    {
        /// <summary>
        /// Checks if a user is authenticated.
        /// </summary>
        [WebMethod(Description = "Checks if a user is authenticated.")]
        [return: XmlElement("AuthenticationDetails")]
        public CheckAuthenticatedResponse CheckAuthenticated([XmlElement("AuthenticationInfo")]CheckAuthenticatedRequest request)
        {
            // Taken before the read so the lookup is serialized with GetAuthToken's read-then-add.
            // It is released in finally.
            this.Application.Lock();
            try
            {
                Global.LogTrace("CheckAuthenticatedService.CheckAuthenticated");
                // The key is the ID's decimal string, the same form GetAuthToken writes. A null
                // request throws at this point and is rethrown after logging.
                string authToken = this.Application[request.UserID.ToString()] as string;
                // Uses ordinal comparison. A request with a null AuthToken against a stored token
                // counts as a mismatch.
                return authToken == null || authToken != request.AuthToken
                    ? AssembleResponse(false)
                    : AssembleResponse(true);
            }
            catch (Exception ex)
            {
                Global.LogError(ex);
                throw;
            }
            finally
            {
                this.Application.UnLock();
            }
        }

        #region Private helper methods
        /// <summary>
        /// Maps true to Success and false to Failure; no other value is produced.
        /// </summary>
        private static CheckAuthenticatedResponse AssembleResponse(bool authenticated)
        {
            CheckAuthenticatedResponse response = new CheckAuthenticatedResponse();
            if (authenticated)
            {
                response.AuthenticationDetails = CheckAuthenticatedResponseAuthenticationDetails.Success;
            }
            else
            {
                response.AuthenticationDetails = CheckAuthenticatedResponseAuthenticationDetails.Failure;
            }
            return response;
        }
        #endregion
    }
}
