/*
 * Defines the getReviews request: a user ID plus the type of that ID. Because the fields have no
 * element attributes, both are written as elements qualified with the root's namespace.
 */
namespace EllaVio.EmployeeReviews.DAL {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem", IsNullable=false)]
    public class getReviews {
        
        public int UserID;
        
        public EmployeeTypeEnum UserIDType;
    }
}
