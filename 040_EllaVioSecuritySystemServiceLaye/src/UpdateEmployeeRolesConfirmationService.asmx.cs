using System;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using EllaVio.SecuritySystem.BusinessLayer;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;
using EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects;

namespace EllaVio.SecuritySystem.ServiceLayer
{
    /// <summary>
    /// Represents the Web Service that processes the confirmation messages sent from legacy adaptors.
    /// </summary>
    [WebService( Namespace = "http://EllaVio.com/SecuritySystem/UpdateEmployeeRolesConfirmationService" )]
    public class UpdateEmployeeRolesConfirmationService : WebService
    {
        #region Web Services
        /// <summary>
        /// Sent by a legacy adaptor after it has handled an UpdateEmployeeRoles message.
        /// </summary>
        /// <param name="request">The request containing the details of the employee roles confirmation.</param>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="request"/> is null.</exception>
        [WebMethod( Description = "Sent by a legacy adaptor after it has handled an UpdateEmployeeRoles message." )]
        public void UpdateEmployeeRolesConfirmation( [XmlElement( "RolesDetails" )] UpdateEmployeeRolesConfirmationRequest request )
        {
            try
            {
                // args check
                Global.LogTrace( "UpdateEmployeeRolesConfirmationService.UpdateEmployeeRolesConfirmation" );
                if ( null == request )
                {
                    throw new ArgumentNullException( "request" );
                }
                // convert to model object
                EmployeeRolesDetailsConfirmation ecr = DisassembleRequest( request );
                // store
                RoleLogic.Instance.EmployeeRolesConfirmation( ecr );
            }
            catch ( Exception e )
            {
                // Failures are logged and rethrown so the adaptor receives a fault.
                Global.LogError( e );
                throw e;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Disassembles the <paramref name="request"/> message into a model entity.
        /// </summary>
        /// <param name="request">The request to disassemble.</param>
        /// <returns>An EmployeeRolesDetailsConfirmation instance.</returns>
        /// <exception cref="ArgumentNullException">Thrown when any argument is null.</exception>
        private static EmployeeRolesDetailsConfirmation DisassembleRequest( UpdateEmployeeRolesConfirmationRequest request )
        {
            // args check
            if ( null == request
                || null == request.Employee )
            {
                // A missing Employee element is reported under the request name, because the
                // request as a whole cannot be converted.
                throw new ArgumentNullException( "request" );
            }
            // employee details
            EmployeeRolesDetailsConfirmation ecr = new EmployeeRolesDetailsConfirmation();
            ecr.EmployeeID = request.Employee.Id;
            ecr.EmployeeSystemUserName = request.Employee.SystemUserName;
            // Int32.Parse throws on a null, non-numeric or out-of-range SystemId. The employee
            // fields are set first, but the exception means the object is never stored.
            ecr.SystemID = Int32.Parse( request.SystemId );
            // A missing or empty Roles list is valid: the confirmation is returned with employee
            // details only and an empty RolesList.
            if ( null == request.Roles
                || 0 == request.Roles.Length )
            {
                // done
                return ecr;
            }
            // loop and pick out the roles
            ConfirmationRole cr;
            foreach ( UpdateEmployeeRolesConfirmationRequestRole cer in request.Roles )
            {
                cr = new ConfirmationRole();
                cr.ID = cer.Id;
                cr.Name = cer.Name;
                cr.Status = cer.Status;
                cr.SystemRoleID = cer.SystemRoleId;
                // The role failure message is copied as is, so unlike the employee confirmation an
                // empty string stays empty and is not turned into null.
                cr.FailureMessage = cer.FailureMessage;
                // Only Granted maps to Grant; every other operation value becomes Revoke, so a new
                // wire operation would be read as a revoke.
                cr.Op = ( cer.Operation == UpdateEmployeeRolesConfirmationRequestRoleOperation.Granted ) ? EmployeeRolesConfirmationOperation.Granted : EmployeeRolesConfirmationOperation.Revoked;
                ecr.RolesList.Add( cr );
            }
            // done
            return ecr;
        }
        #endregion
    }
}
