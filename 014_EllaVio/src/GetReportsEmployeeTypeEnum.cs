/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.HRSystem")]
public enum GetReportsEmployeeTypeEnum {

    /// <remarks/>
    Employee,

    /// <remarks/>
    Manager,

    /// <remarks/>
    Accountant,
}
