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
    [WebService( Namespace = "http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService" )]
    public class UpdateEmployeeConfirmationService : WebService
    {
        #region WebServices
        /// <summary>
        /// Sent by a legacy adaptor after it has handled an UpdateEmployee message.
        /// </summary>
        /// <param name="request">The request containing the details of the employee update.</param>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="request"/> is null.</exception>
        [WebMethod( Description = "Sent by a legacy adaptor after it has handled an UpdateEmployee message." )]
        public void UpdateEmployeeConfirmation( [XmlElement( "EmployeeDetails" )] UpdateEmployeeConfirmationRequest request )
        {
            try
            {
                // args check
                Global.LogTrace( "UpdateEmployeeConfirmationService.UpdateEmployeeConfirmation" );
                // A missing EmployeeDetails element deserializes to null; reject it before any
                // conversion or storage.
                if ( null == request )
                {
                    throw new ArgumentNullException( "request" );
                }
                // convert to model object
                EmployeeDetailsConfirmation ecr = DisassembleRequest( request );
                // store
                EmployeeLogic.Instance.EmployeeChangeConfirmation( ecr );
            }
            catch ( Exception e )
            {
                // Every failure, including the null check and parse errors, is logged here before
                // it goes back to the adaptor as a fault.
                Global.LogError( e );
                throw e;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Disassembles the message into a model entity.
        /// </summary>
        /// <param name="request">The request to disassemble.</param>
        /// <returns>An EmployeeDetailsConfirmation instance.</returns>
        /// <exception cref="ArgumentNullException">Thrown when any argument is null.</exception>
        /// <exception cref="Exception">Thrown when the operation in the request is not recognized.</exception>
        private static EmployeeDetailsConfirmation DisassembleRequest( UpdateEmployeeConfirmationRequest request )
        {
            if ( null == request )
            {
                throw new ArgumentNullException( "request" );
            }
            // Every field of the model object is filled before it is returned, so the business
            // layer never sees a half-built confirmation.
            EmployeeDetailsConfirmation ecr = new EmployeeDetailsConfirmation();
            // from the operation in the request
            switch ( request.Operation )
            {
                case UpdateEmployeeConfirmationRequestOperation.Added:
                    ecr.Op = EmployeeConfirmationOperation.Add;
                    break;
                case UpdateEmployeeConfirmationRequestOperation.Deleted:
                    ecr.Op = EmployeeConfirmationOperation.Delete;
                    break;
                case UpdateEmployeeConfirmationRequestOperation.Updated:
                    ecr.Op = EmployeeConfirmationOperation.Update;
                    break;
                default:
                    throw new Exception( "Operation not recognized" );
            }
            // from the request
            ecr.EmployeeID = request.Id;
            ecr.Status = request.Status;
            // Int32.Parse throws on a null, non-numeric or out-of-range SystemId, so a bad value
            // fails the whole confirmation and is logged as an error.
            ecr.SystemID = Int32.Parse( request.SystemId );
            ecr.SystemUserName = request.SystemUserName;

            // An empty failure message is stored as null, so "no failure text" has a single form
            // whether the element was missing or sent empty.
            if ( null != request.FailureMessage 
                && request.FailureMessage.Length != 0 )
            {
                ecr.FailureMessage = request.FailureMessage;
            }
            else
            {
                ecr.FailureMessage = null;
            }

            // done
            return ecr;
        }
        #endregion
    }
}
