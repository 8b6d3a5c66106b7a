/*
 * Receives an employee add, update or delete message over SOAP, converts it into the model's
 * EmployeeDetails and passes it to EmployeeLogic. The web method checks the request and the
 * security token first. DisassembleRequest then does all of the mapping, so the business layer
 * never sees transfer-object types. Any failure is logged through Global and rethrown to the
 * caller as a fault.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using EllaVio.SecuritySystem.BusinessLayer;
using EllaVio.SecuritySystem.ModelLayer.EmployeeChange;
using EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects;

namespace EllaVio.SecuritySystem.ServiceLayer
{
	/// <summary>
	/// This web service is subscribed to in order to receive employee change messages from the HR System.
	/// </summary>
	[WebService(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
	public class EmployeeChangeService : System.Web.Services.WebService
	{

        [WebMethod(EnableSession = false, Description = "Message published by the HR system when an employee is added, modified, or deleted.")]
        public void EmployeeChange([XmlElement("EmployeeDetails")]EmployeeChangeRequest request)
        {
            // Every exception is logged once here, including those from the argument and token
            // checks below; throw; rethrows it with its original stack trace.
            try
            {
                Global.LogTrace("EmployeeChangeService.EmployeeChange");

                if (request == null)
                {
                    throw new ArgumentNullException("request");
                }

                // The returned token is not used; the call is made so that it throws when the SOAP
                // message carries no security token.
                Global.GetWseUserNameToken();

                EmployeeDetails employee = DisassembleRequest(request);
                EmployeeLogic.Instance.EmployeeChange(employee);
            }
            catch (Exception e)
            {
                Global.LogError(e);
                throw;
            }
        }

        private static ModelLayer.EmployeeChange.EmployeeDetails DisassembleRequest(DataTransferObjects.EmployeeChangeRequest request)
        {
            RequestedSystems systems = null;
            EmployeeOperation operation;

            // Maps the transfer enum onto the model enum; any value outside the three cases, such
            // as an integer that matches none of them, is rejected rather than given a default.
            switch (request.Operation)
            {
                case DataTransferObjects.EmployeeChangeRequestOperation.Added:
                    operation = EmployeeOperation.Add;
                    break;

                case DataTransferObjects.EmployeeChangeRequestOperation.Updated:
                    operation = EmployeeOperation.Update;
                    break;

                case DataTransferObjects.EmployeeChangeRequestOperation.Deleted:
                    operation = EmployeeOperation.Delete;
                    break;

                default:
                    throw new ApplicationException("Unrecognized operation");
            }

            // When the request names no systems, or an empty array, systems stays null, so the
            // business layer receives null rather than an empty RequestedSystems.
            if (request.RequestedSystems != null && request.RequestedSystems.Length > 0)
            {
                systems = new RequestedSystems();

                foreach (DataTransferObjects.EmployeeChangeRequestSystem system in request.RequestedSystems)
                {
                    // Any system operation other than Add becomes Remove.
                    systems.AddSystem(
                        system.ID,
                        system.Operation == DataTransferObjects.EmployeeChangeRequestSystemOperation.Add ? SystemOperation.Add : SystemOperation.Remove);
                }
            }

            // Address and ContactInfo are read without null checks, so the request must carry
            // both; if either is missing, the NullReferenceException is logged and rethrown by the
            // caller.
            Address address = new Address(
                request.Address.StreetAddress,
                request.Address.City,
                request.Address.State,
                request.Address.Zip);

            ContactInfo contact = new ContactInfo(
                request.ContactInfo.Email,
                request.ContactInfo.BusinessPhone,
                request.ContactInfo.HomePhone,
                request.ContactInfo.MobilePhone);

            EmployeeDetails employee = new EmployeeDetails(
                request.ID,
                operation,
                request.FirstName,
                request.MiddleName,
                request.LastName,
                request.SSN,
                request.DateOfBirth,
                address,
                contact,
                systems);

            return employee;
        }
    }
}
