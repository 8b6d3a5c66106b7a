/*
 * Reply from ChangePasswordService echoing the user ID. FailureReason is null when ChangeStatus is
 * Success and is copied from the business result when it is Failure.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/ChangePasswordService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/ChangePasswordService")]
    public class ChangePasswordResponse {
        
        public int UserID;
        
        public ChangePasswordResponseChangeStatus ChangeStatus;
        
        public string FailureReason;
    }
}
