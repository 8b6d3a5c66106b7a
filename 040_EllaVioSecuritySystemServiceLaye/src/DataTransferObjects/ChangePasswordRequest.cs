/*
 * XML request body for ChangePasswordService: the target user ID plus a nested block holding the
 * new and old passwords and a question and answer pair.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/ChangePasswordService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/ChangePasswordService")]
    public class ChangePasswordRequest {
        
        /// <summary>
        /// Must equal the numeric username in the WSE token, or the service throws.
        /// </summary>
        public int UserID;
        
        /// <summary>
        /// If this is null, the service throws ArgumentNullException before any change is made.
        /// </summary>
        public ChangePasswordRequestPasswords Passwords;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/ChangePasswordService")]
    public class ChangePasswordRequestPasswords {
        
        public string NewPassword;
        
        public string OldPassword;
        
        public string PasswordQuestion;
        
        public string PasswordAnswer;
    }
}
