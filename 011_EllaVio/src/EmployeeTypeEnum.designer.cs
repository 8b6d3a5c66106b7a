using System.Xml.Serialization;

/// <summary>
/// Enumeration for Types of Employees.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem")]
public enum EmployeeTypeEnum
{
    
    /// <summary>
    /// Constant employee
    /// </summary>
    Employee = 0,
    
    /// <summary>
    /// Constant manager
    /// </summary>
    Manager = 1,
    
    /// <summary>
    /// Constant hr
    /// </summary>
    HR = 2,
}
