/*
 * Exposes a SOAP web method that changes a user's password after checking that the WSE username
 * token names the same user ID as the request. Here the token's Username is read as a decimal user
 * ID, unlike the name comparison in AuthenticateService. The change itself is delegated to
 * EmployeeLogic, and its result is mapped onto a response with a Success or Failure status and a
 * reason. Errors are logged and rethrown, so callers receive them as SOAP faults.
 */
namespace EllaVio.SecuritySystem.ServiceLayer
{
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Xml.Serialization;

    using EllaVio.SecuritySystem.BusinessLayer;
    using EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects;
    using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;
    using Microsoft.Web.Services2.Security.Tokens;

    /// <summary>
    /// Summary description for ChangePasswordService.
    /// </summary>
    [WebService(Namespace = "http://EllaVio.com/SecuritySystem/ChangePasswordService")]
    public class ChangePasswordService : WebService
    {
        /// <summary>
        /// Changes a user's password.
        /// </summary>
        [WebMethod(Description="Changes a user's password.")]
        [return: XmlElement("PasswordChangeDetails")]
        public ChangePasswordResponse ChangePassword([XmlElement("PasswordInfo")]ChangePasswordRequest request)
        {
            try
            {
                Global.LogTrace("ChangePasswordService.ChangePassword");
                // Checked before the token so that a missing Passwords block is reported as an
                // argument error rather than failing later on a null dereference.
                if (request == null || request.Passwords == null)
                {
                    throw new ArgumentNullException("request");
                }
                UsernameToken receivedToken= Global.GetWseUserNameToken();
                // int.Parse throws FormatException for a non-numeric or null username, which is
                // logged and rethrown like a mismatch. For example, username "17" with UserID 18
                // is rejected.
                if (int.Parse(receivedToken.Username) != request.UserID)
                {
                    throw new ApplicationException("Credential mismatch");
                }
                // Arguments pass the new password before the old one, followed by the question and
                // the answer.
                PasswordChangeResult result = EmployeeLogic.Instance.ChangePassword(request.UserID, request.Passwords.NewPassword, request.Passwords.OldPassword, request.Passwords.PasswordQuestion, request.Passwords.PasswordAnswer);
                return AssembleResponse(request.UserID, result);
            }
            catch (Exception ex)
            {
                Global.LogError(ex);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }

        #region Private helper methods
        /// <summary>
        /// On success FailureReason is forced to null, and on failure it is copied from the result,
        /// so Success never carries a reason.
        /// </summary>
        private ChangePasswordResponse AssembleResponse(int userID, PasswordChangeResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }
            
            ChangePasswordResponse response = new ChangePasswordResponse();
            response.UserID = userID;
            if (result.PasswordChanged)
            {
                response.ChangeStatus = ChangePasswordResponseChangeStatus.Success;
                response.FailureReason = null;
            }
            else
            {
                response.ChangeStatus = ChangePasswordResponseChangeStatus.Failure;
                response.FailureReason = result.FailureReason;
            }
            return response;
        }
        #endregion
    }
}
