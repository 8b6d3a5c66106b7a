/*
 * Confirmation message reporting the outcome of an employee operation in one system, with a status
 * string and a failure message.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdateEmployeeConfirmationService")]
    public class UpdateEmployeeConfirmationRequest {
        
        public int Id;
        
        public string SystemUserName;
        
        /// <summary>
        /// A string here, whereas most other messages use integer IDs.
        /// </summary>
        public string SystemId;
        
        public UpdateEmployeeConfirmationRequestOperation Operation;
        
        public string Status;
        
        public string FailureMessage;
    }
}
