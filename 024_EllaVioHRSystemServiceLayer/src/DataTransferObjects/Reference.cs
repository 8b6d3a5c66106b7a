namespace EllaVio.HRSystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public partial class AddEmployeeRequest {
        
        public string RequestorID;
        
        public string RequestedBy;
        
        public AddEmployeeRequestEmployee Employee;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EmployeeSystem", typeof(AddEmployeeRequestEmployeeEmployeeSystem), IsNullable=false)]
        public AddEmployeeRequestEmployeeEmployeeSystem[] EmployeeSystems;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public partial class AddEmployeeRequestEmployee {
        
        public int DepartmentID;
        
        public int TitleID;
        
        public int ManagerID;
        
        public string FirstName;
        
        public string LastName;
        
        public string MiddleName;
        
        public string SSN;
        
        public System.DateTime DateofBirth;
        
        public string StreetAddress1;
        
        public string StreetAddress2;
        
        public string City;
        
        public string State;
        
        public string Zip;
        
        public string Country;
        
        public string Email;
        
        public string BusinessPhone;
        
        public string HomePhone;
        
        public string MobilePhone;
        
        public System.DateTime DateofJoining;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public partial class AddEmployeeRequestEmployeeEmployeeSystem {
        
        public int id;
        
        public AddEmployeeRequestEmployeeEmployeeSystemOperation Operation;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public enum AddEmployeeRequestEmployeeEmployeeSystemOperation {
        
        Add,
        
        Remove,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public partial class AddEmployeeResponse {
        
        public AddEmployeeResponseEmployee Employee;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public partial class AddEmployeeResponseEmployee {
        
        public int ID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public partial class UpdateEmployeeRequest {
        
        public string RequestorID;
        
        public string RequestedBy;
        
        public UpdateEmployeeRequestEmployee Employee;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public partial class UpdateEmployeeRequestEmployee {
        
        public int ID;
        
        public UpdateEmployeeRequestEmployeeDepartment Department;
        
        public UpdateEmployeeRequestEmployeeTitle Title;
        
        public UpdateEmployeeRequestEmployeeManager Manager;
        
        public string FirstName;
        
        public string LastName;
        
        public string MiddleName;
        
        public string SSN;
        
        public System.DateTime DateOfBirth;
        
        public string StreetAddress1;
        
        public string StreetAddress2;
        
        public string City;
        
        public string State;
        
        public string Zip;
        
        public string Country;
        
        public string Email;
        
        public string BusinessPhone;
        
        public string HomePhone;
        
        public string MobilePhone;
        
        public System.DateTime DateOfJoining;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EmployeeSystem", typeof(UpdateEmployeeRequestEmployeeEmployeeSystem), IsNullable=false)]
        public UpdateEmployeeRequestEmployeeEmployeeSystem[] EmployeeSystems;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public partial class UpdateEmployeeRequestEmployeeDepartment {
        
        public int ID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public partial class UpdateEmployeeRequestEmployeeTitle {
        
        public int ID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public partial class UpdateEmployeeRequestEmployeeManager {
        
        public int ID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public partial class UpdateEmployeeRequestEmployeeEmployeeSystem {
        
        public int id;
        
        public UpdateEmployeeRequestEmployeeEmployeeSystemOperation Operation;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public enum UpdateEmployeeRequestEmployeeEmployeeSystemOperation {
        
        Add,
        
        Remove,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public partial class UpdateEmployeeRolesRequest {
        
        public string RequestorID;
        
        public string RequestedBy;
        
        public UpdateEmployeeRolesRequestEmployee Employee;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleSystem", typeof(UpdateEmployeeRolesRequestRoleSystems), IsNullable=false)]
        public UpdateEmployeeRolesRequestRoleSystems[] RoleSystems;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public partial class UpdateEmployeeRolesRequestEmployee {
        
        public int ID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public partial class UpdateEmployeeRolesRequestRoleSystems {
        
        public int ID;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", typeof(UpdateEmployeeRolesRequestRoleSystemsRoles), IsNullable=false)]
        public UpdateEmployeeRolesRequestRoleSystemsRoles[] Roles;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public partial class UpdateEmployeeRolesRequestRoleSystemsRoles {
        
        public int ID;
        
        public UpdateEmployeeRolesRequestRoleSystemsRolesOperation Operation;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public enum UpdateEmployeeRolesRequestRoleSystemsRolesOperation {
        
        Granted,
        
        Revoked,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public partial class UpdateEmployeeRolesResponse {
        
        public UpdateEmployeeRolesResponseEmployee Employee;
        
        public UpdateEmployeeRolesResponseEmployeeSystem[] EmployeeSystems;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public partial class UpdateEmployeeRolesResponseEmployee {
        
        public int ID;
        
        public string FirstName;
        
        public string LastName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public partial class UpdateEmployeeRolesResponseEmployeeSystem {
        
        public int ID;
        
        public string Name;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddTitleService")]
    public partial class AddTitleRequest {
        
        public string RequestorID;
        
        public string RequestedBy;
        
        public AddTitleRequestTitle Title;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddTitleService")]
    public partial class AddTitleRequestTitle {
        
        public string Name;
        
        public string Description;
        
        public decimal MinBaseSalary;
        
        public decimal MaxBaseSalary;
        
        public bool BonusAllowed;
        
        public decimal MinBonus;
        
        public decimal MaxBonus;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddTitleService")]
    public partial class AddTitleResponse {
        
        public int ID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/DeleteTitleService")]
    public partial class DeleteTitleRequest {
        
        public string RequestorID;
        
        public string RequestedBy;
        
        public DeleteTitleRequestTitle Title;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/DeleteTitleService")]
    public partial class DeleteTitleRequestTitle {
        
        public int ID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetAllTitlesService")]
    public partial class GetAllTitlesResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Title", typeof(GetAllTitlesResponseTitle), IsNullable=false)]
        public GetAllTitlesResponseTitle[] Title;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetAllTitlesService")]
    public partial class GetAllTitlesResponseTitle {
        
        public int ID;
        
        public string Name;
        
        public string Description;
        
        public string SalaryRange;
        
        public bool BonusAllowed;
        
        public string BonusRange;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public partial class GetEmployeeRequest {
        
        public string RequestorID;
        
        public string RequestedBy;
        
        public int ID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetTitleService")]
    public partial class GetTitleRequest {
        
        public string RequestorID;
        
        public string RequestedBy;
        
        public int ID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateTitleService")]
    public partial class UpdateTitleRequest {
        
        public string RequestorID;
        
        public string RequestedBy;
        
        public UpdateTitleRequestTitle Title;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateTitleService")]
    public partial class UpdateTitleRequestTitle {
        
        public int ID;
        
        public string Name;
        
        public string Description;
        
        public decimal MinBaseSalary;
        
        public decimal MaxBaseSalary;
        
        public bool BonusAllowed;
        
        public decimal MinBonus;
        
        public decimal MaxBonus;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public partial class GetEmployeeResponse {
        
        public GetEmployeeResponseEmployee Employee;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public partial class GetEmployeeResponseEmployee {
        
        public int ID;
        
        public string FirstName;
        
        public string MiddleName;
        
        public string LastName;
        
        public string SSN;
        
        public string Email;
        
        public string BusinessPhone;
        
        public string MobilePhone;
        
        public string HomePhone;
        
        public System.DateTime DateOfBirth;
        
        public System.DateTime DateOfJoining;
        
        public string StreetAddress1;
        
        public string StreetAddress2;
        
        public string City;
        
        public string State;
        
        public string Zip;
        
        public string Country;
        
        public GetEmployeeResponseEmployeeTitle Title;
        
        public GetEmployeeResponseEmployeeManager Manager;
        
        public GetEmployeeResponseEmployeeDepartment Department;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Employee", typeof(GetEmployeeResponseEmployeeEmployee), IsNullable=false)]
        public GetEmployeeResponseEmployeeEmployee[] Reportees;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public partial class GetEmployeeResponseEmployeeTitle {
        
        public int ID;
        
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public partial class GetEmployeeResponseEmployeeManager {
        
        public int ID;
        
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public partial class GetEmployeeResponseEmployeeDepartment {
        
        public int ID;
        
        public string Name;
        
        public string CostCenter;
        
        public string StreetAddress1;
        
        public string StreetAddress2;
        
        public string City;
        
        public string State;
        
        public string Zip;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService")]
    public partial class GetEmployeeResponseEmployeeEmployee {
        
        public int ID;
        
        public string FirstName;
        
        public string LastName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetTitleService")]
    public partial class GetTitleResponse {
        
        public GetTitleResponseTitle Title;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/GetTitleService")]
    public partial class GetTitleResponseTitle {
        
        public int ID;
        
        public string Name;
        
        public string Description;
        
        public decimal MinBaseSalary;
        
        public decimal MaxBaseSalary;
        
        public bool BonusAllowed;
        
        public decimal MinBonus;
        
        public decimal MaxBonus;
    }
}
