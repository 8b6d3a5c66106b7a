namespace EllaVio.HRApplication.BusinessLayer.UpdateEmployeeRolesProxy {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;   
    using Microsoft.Web.Services2;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.312")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeRolesServiceSoapBinding", Namespace="http://EllaVio.example/HRSystem/UpdateEmployeeRolesService")]
    public class UpdateEmployeeRolesServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://EllaVio.example/HRSystem/UpdateEmployeeRolesService", ResponseNamespace="http://EllaVio.example/HRSystem/UpdateEmployeeRolesService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployeeRoles(UpdateEmployeeRolesRequest updateEmployeeRolesRequest) {
            this.Invoke("UpdateEmployeeRoles", new object[] {
                        updateEmployeeRolesRequest});
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.example/HRSystem/UpdateEmployeeRolesService")]
    public partial class UpdateEmployeeRolesRequest {
        
        private UpdateEmployeeRolesRequestEmployee employeeField;
        
        private UpdateEmployeeRolesRequestRoleSystems[] roleSystemsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UpdateEmployeeRolesRequestEmployee Employee {
            get {
                return this.employeeField;
            }
            set {
                this.employeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UpdateEmployeeRolesRequestRoleSystems[] RoleSystems {
            get {
                return this.roleSystemsField;
            }
            set {
                this.roleSystemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.example/HRSystem/UpdateEmployeeRolesService")]
    public partial class UpdateEmployeeRolesRequestEmployee {
        
        private int idField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.example/HRSystem/UpdateEmployeeRolesService")]
    public partial class UpdateEmployeeRolesRequestRoleSystems {
        
        private int idField;
        
        private UpdateEmployeeRolesRequestRoleSystemsRoles[] rolesField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UpdateEmployeeRolesRequestRoleSystemsRoles[] Roles {
            get {
                return this.rolesField;
            }
            set {
                this.rolesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.example/HRSystem/UpdateEmployeeRolesService")]
    public partial class UpdateEmployeeRolesRequestRoleSystemsRoles {
        
        private int iDField;
        
        private UpdateEmployeeRolesRequestRoleSystemsRolesOperation operationField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public UpdateEmployeeRolesRequestRoleSystemsRolesOperation Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
    }
    
}

namespace EllaVio.HRApplication.BusinessLayer.UpdateEmployeeProxy {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.312")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdateEmployeeServiceSoapBinding", Namespace="http://EllaVio.example/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://EllaVio.example/HRSystem/UpdateEmployeeService", ResponseNamespace="http://EllaVio.example/HRSystem/UpdateEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public bool UpdateEmployee(UpdateEmployeeRequest updateEmployeeRequest) {
            object[] results = this.Invoke("UpdateEmployee", new object[] {
                        updateEmployeeRequest});
            return ((bool)(results[0]));
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.example/HRSystem/UpdateEmployeeService")]
    public partial class UpdateEmployeeRequest {
        
        private UpdateEmployeeRequestEmployee employeeField;
        
        [System.Xml.Serialization.XmlElementAttribute("Employee", IsNullable=true)]
        public UpdateEmployeeRequestEmployee Employee {
            get {
                return this.employeeField;
            }
            set {
                this.employeeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.example/HRSystem/UpdateEmployeeService")]
    public partial class UpdateEmployeeRequestEmployee {
        
        private int idField;
        
        private int titleField;
        
        private int[] departmentsField;
        
        private UpdateEmployeeRequestEmployeeEmployeeSystem[] employeeSystemsField;
        
        private decimal baseSalaryField;
        
        private decimal bonusField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public int Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public int[] Departments {
            get {
                return this.departmentsField;
            }
            set {
                this.departmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EmployeeSystem", IsNullable=true)]
        public UpdateEmployeeRequestEmployeeEmployeeSystem[] EmployeeSystems {
            get {
                return this.employeeSystemsField;
            }
            set {
                this.employeeSystemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public decimal BaseSalary {
            get {
                return this.baseSalaryField;
            }
            set {
                this.baseSalaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public decimal Bonus {
            get {
                return this.bonusField;
            }
            set {
                this.bonusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.example/HRSystem/UpdateEmployeeService")]
    public partial class UpdateEmployeeRequestEmployeeEmployeeSystem {
        
        private int iDField;
        
        private UpdateEmployeeRequestEmployeeEmployeeSystemOperation operationField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public UpdateEmployeeRequestEmployeeEmployeeSystemOperation Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
    }
    
}

namespace EllaVio.HRApplication.BusinessLayer.AddEmployeeProxy {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.312")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AddEmployeeServiceSoapBinding", Namespace="http://EllaVio.example/HRSystem/AddEmployeeService")]
    public class AddEmployeeService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://EllaVio.example/HRSystem/AddEmployeeService", ResponseNamespace="http://EllaVio.example/HRSystem/AddEmployeeService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public int AddEmployee(AddEmployeeRequest addEmployeeRequest) {
            object[] results = this.Invoke("AddEmployee", new object[] {
                        addEmployeeRequest});
            return ((int)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.example/HRSystem/AddEmployeeService")]
    public partial class AddEmployeeRequest {
        
        private AddEmployeeRequestEmployee employeeField;
        
        [System.Xml.Serialization.XmlElementAttribute("Employee", IsNullable=true)]
        public AddEmployeeRequestEmployee Employee {
            get {
                return this.employeeField;
            }
            set {
                this.employeeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.example/HRSystem/AddEmployeeService")]
    public partial class AddEmployeeRequestEmployee {
        
        private int titleField;
        
        private int[] departmentsField;
        
        private AddEmployeeRequestEmployeeEmployeeSystem[] employeeSystemsField;
        
        private decimal baseSalaryField;
        
        private bool baseSalaryFieldSpecified;
        
        private decimal bonusField;
        
        private bool bonusFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public int Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public int[] Departments {
            get {
                return this.departmentsField;
            }
            set {
                this.departmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EmployeeSystem", IsNullable=true)]
        public AddEmployeeRequestEmployeeEmployeeSystem[] EmployeeSystems {
            get {
                return this.employeeSystemsField;
            }
            set {
                this.employeeSystemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public decimal BaseSalary {
            get {
                return this.baseSalaryField;
            }
            set {
                this.baseSalaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseSalarySpecified {
            get {
                return this.baseSalaryFieldSpecified;
            }
            set {
                this.baseSalaryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public decimal Bonus {
            get {
                return this.bonusField;
            }
            set {
                this.bonusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BonusSpecified {
            get {
                return this.bonusFieldSpecified;
            }
            set {
                this.bonusFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.example/HRSystem/AddEmployeeService")]
    public partial class AddEmployeeRequestEmployeeEmployeeSystem {
        
        private int iDField;
        
        private AddEmployeeRequestEmployeeEmployeeSystemOperation operationField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public AddEmployeeRequestEmployeeEmployeeSystemOperation Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
    }
    
}

namespace EllaVio.HRApplication.BusinessLayer.CheckAuthorizationProxy {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Microsoft.Web.Services2;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.312")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CheckAuthorizationServiceSoapBinding", Namespace="http://EllaVio.example/SecuritySystem/CheckAuthorizationService")]
    public class CheckAuthorizationServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://EllaVio.example/SecuritySystem/CheckAuthorizationService", ResponseNamespace="http://EllaVio.example/SecuritySystem/CheckAuthorizationService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CheckAuthorizationResponse CheckAuthorization(CheckAuthorizationRequest checkAuthorizationRequest) {
            object[] results = this.Invoke("CheckAuthorization", new object[] {
                        checkAuthorizationRequest});
            return ((CheckAuthorizationResponse)(results[0]));
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.example/SecuritySystem/CheckAuthorizationService")]
    public partial class CheckAuthorizationRequest {

        private int userIDField;

        private CheckAuthorizationRequestRole roleField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("EmployeeRole", IsNullable=true)]
        public CheckAuthorizationRequestRole Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.example/SecuritySystem/CheckAuthorizationService")]
    public partial class CheckAuthorizationRequestRole {

        private int iDField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=false)]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.example/SecuritySystem/CheckAuthorizationService")]
    public partial class CheckAuthorizationResponse {

        private CheckAuthorizationResponseAuthorizationDetails authorizationDetailsField;

        [System.Xml.Serialization.XmlElementAttribute("AuthorizationDetails", IsNullable=false)]
        public CheckAuthorizationResponseAuthorizationDetails AuthorizationDetails {
            get {
                return this.authorizationDetailsField;
            }
            set {
                this.authorizationDetailsField = value;
            }
        }
    }

}
