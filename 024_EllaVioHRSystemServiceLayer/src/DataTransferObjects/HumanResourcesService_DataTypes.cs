/*
 * Defines the XML message shapes for an HR service's operations on departments, employees, titles
 * and employee role grants, for use with System.Xml.Serialization. Each operation has its own XML
 * namespace. Its top-level request or response class carries both XmlType and XmlRoot in that
 * namespace, while the nested classes for its child elements carry only XmlType. Links to other
 * records are nested classes holding an ID, so a message refers to a department, title or manager
 * by number rather than by content. Same-shaped classes are repeated per operation because the
 * namespace is bound to each class, and the classes hold fields only, with no logic.
 */
namespace EllaVio.HRSystem.ServiceLayer.DataTransferObjects {
    /// <summary>
    /// Top-level element of the add-department message. XmlRoot makes the document element
    /// AddDepartmentRequest in this operation's namespace, and XmlSerializer rejects a document
    /// with a different root name or namespace when reading.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddDepartmentService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/AddDepartmentService", IsNullable=false)]
    public class AddDepartmentRequest {
        /// <summary>
        /// Public fields become child elements named after the field. When this one is null no
        /// Department element is written, and reading a message without it leaves the field null.
        /// </summary>
        public AddDepartmentRequestDepartment Department;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddDepartmentService")]
    public class AddDepartmentRequestDepartment {
        /// <summary>
        /// Element order on output follows the field declaration order below, so reordering these
        /// fields changes the XML that is produced. A missing string element reads as null.
        /// </summary>
        public string Name;
        public string Description;
        public string CostCenter;
        public string StreetAddress1;
        public string StreetAddress2;
        public string City;
        public string State;
        public string Zip;
        public string Country;
        /// <summary>
        /// Parent, contact and manager are sent as small nested objects holding only an ID, which
        /// gives the XML shape ParentDepartment/ID. Leaving one null omits that element entirely.
        /// </summary>
        public AddDepartmentRequestDepartmentParentDepartment ParentDepartment;
        public AddDepartmentRequestDepartmentContact Contact;
        public AddDepartmentRequestDepartmentManager Manager;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddDepartmentService")]
    public class AddDepartmentRequestDepartmentParentDepartment {
        /// <summary>
        /// An int cannot be null, so when the ID element is absent the field keeps its default of
        /// 0. The only way to send no ID is to leave the enclosing object null.
        /// </summary>
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddDepartmentService")]
    public class AddDepartmentRequestDepartmentManager {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddDepartmentService")]
    public class AddDepartmentRequestDepartmentContact {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddDepartmentService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/AddDepartmentService", IsNullable=false)]
    public class AddDepartmentResponse {
        /// <summary>
        /// A single int element under the response root. As with the other int fields here, an
        /// absent element deserializes as 0.
        /// </summary>
        public int ID;
    }
    /// <summary>
    /// Root of the add-employee message, in a namespace of its own. Its nested types are therefore
    /// distinct from the look-alike ones of the update-employee message, even where their fields
    /// match.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddEmployeeService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService", IsNullable=false)]
    public class AddEmployeeRequest {
        public AddEmployeeRequestEmployee Employee;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeRequestEmployee {
        public string FirstName;
        public string MiddleName;
        public string LastName;
        public string SSN;
        public string StreetAddress1;
        public string StreetAddress2;
        public string City;
        public string State;
        public string Zip;
        public string Country;
        public string Email;
        public string BusinessPhone;
        public string MobilePhone;
        public string HomePhone;
        /// <summary>
        /// DataType date makes the value travel as an xs:date. Only the calendar day is written, so
        /// a time of day such as 14:30 is dropped and the value reads back at midnight. Being a
        /// struct, the field is left at DateTime.MinValue when the element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfBirth;
        /// <summary>
        /// Follows the same date-only rule as DateOfBirth, so any time part is lost on a round
        /// trip.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfJoining;
        /// <summary>
        /// Department, title and manager each travel as a wrapper element containing just an ID.
        /// </summary>
        public AddEmployeeRequestEmployeeDepartment Department;
        public AddEmployeeRequestEmployeeTitle Title;
        public AddEmployeeRequestEmployeeManager Manager;
        /// <summary>
        /// XmlArrayItem yields a wrapper element EmployeeSystems with one EmployeeSystem child per
        /// entry. Null entries are skipped rather than written as nil, a null array omits the
        /// wrapper, and an empty array writes an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("EmployeeSystem", IsNullable=false)]
        public AddEmployeeRequestEmployeeEmployeeSystem[] EmployeeSystems;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeRequestEmployeeDepartment {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeRequestEmployeeEmployeeSystem {
        /// <summary>
        /// The element name is the lowercase id, unlike the ID elements elsewhere in this file,
        /// because the name comes straight from the field. Renaming the field would change the XML
        /// element it matches.
        /// </summary>
        public int id;
        /// <summary>
        /// Written as the enum member name, Add or Remove. Any other text fails deserialization,
        /// and an absent element leaves the zero value, Add.
        /// </summary>
        public AddEmployeeRequestEmployeeEmployeeSystemOperation Operation;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeRequestEmployeeManager {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddEmployeeService")]
    public class AddEmployeeRequestEmployeeTitle {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddEmployeeService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService", IsNullable=false)]
    public class AddEmployeeResponse {
        public int ID;
    }
    /// <summary>
    /// Root of the add-title message. Unlike the department and employee requests, its title
    /// carries no references to other records.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddTitleService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/AddTitleService", IsNullable=false)]
    public class AddTitleRequest {
        public AddTitleRequestTitle Title;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddTitleService")]
    public class AddTitleRequestTitle {
        public string Name;
        public string Description;
        /// <summary>
        /// Salary and bonus bounds are plain ints, so each holds a number once read, with 0 for an
        /// absent element. Nothing here ties MinBaseSalary to MaxBaseSalary, or the bonus bounds to
        /// BonusAllowed; they are independent elements.
        /// </summary>
        public int MinBaseSalary;
        public int MaxBaseSalary;
        public bool BonusAllowed;
        public int MinBonus;
        public int MaxBonus;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/AddTitleService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/AddTitleService", IsNullable=false)]
    public class AddTitleResponse {
        public int ID;
    }
    /// <summary>
    /// Delete requests nest the ID one level down, as Department/ID under the root, whereas the Get
    /// requests further on put their ID directly under the root.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/DeleteDepartmentService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/DeleteDepartmentService", IsNullable=false)]
    public class DeleteDepartmentRequest {
        public DeleteDepartmentRequestDepartment Department;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/DeleteDepartmentService")]
    public class DeleteDepartmentRequestDepartment {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/DeleteEmployeeService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/DeleteEmployeeService", IsNullable=false)]
    public class DeleteEmployeeRequest {
        public DeleteEmployeeRequestEmployee Employee;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/DeleteEmployeeService")]
    public class DeleteEmployeeRequestEmployee {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/DeleteTitleService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/DeleteTitleService", IsNullable=false)]
    public class DeleteTitleRequest {
        public DeleteTitleRequestTitle Title;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/DeleteTitleService")]
    public class DeleteTitleRequestTitle {
        public int ID;
    }
    /// <summary>
    /// The search key is a single string holding either a name or an ID in text form. Telling the
    /// two apart is not done by these types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/FindEmployeeService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/FindEmployeeService", IsNullable=false)]
    public class FindEmployeeRequest {
        public string NameOrID;
    }
    /// <summary>
    /// Response that can carry a single detailed Employee, a list of summary Employees, or both, as
    /// two independent fields. Either may be null and is then omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/FindEmployeeService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/FindEmployeeService", IsNullable=false)]
    public class FindEmployeeResponse {
        public FindEmployeeResponseEmployee Employee;
        /// <summary>
        /// XmlArrayItem named Employees produces a wrapper Employees element whose children are
        /// also named Employees. GetAllEmployeesResponse instead lists its Employees elements
        /// directly under the root.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Employees", IsNullable=false)]
        public FindEmployeeResponseEmployees[] Employees;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeResponseEmployee {
        public int ID;
        public string Title;
        public string FirstName;
        public string LastName;
        public string Email;
        public string BusinessPhone;
        /// <summary>
        /// Manager here carries an ID and a single Name string rather than separate first and last
        /// names.
        /// </summary>
        public FindEmployeeResponseEmployeeManager Manager;
        public FindEmployeeResponseEmployeeDepartment Department;
        /// <summary>
        /// Reportees is a wrapper element holding one Employee child per entry, each with an ID and
        /// first and last name.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Employee", IsNullable=false)]
        public FindEmployeeResponseEmployeeEmployee[] Reportees;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeResponseEmployeeManager {
        public int ID;
        public string Name;
    }
    /// <summary>
    /// Summary entry for the Employees list. It carries Phone and Location strings in place of the
    /// detailed record's BusinessPhone, manager and department.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeResponseEmployees {
        public int ID;
        public string FirstName;
        public string LastName;
        public string Email;
        public string Phone;
        public string Location;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeResponseEmployeeEmployee {
        public int ID;
        public string FirstName;
        public string LastName;
    }
    /// <summary>
    /// Department snapshot embedded in the found employee. It has no Country or Description
    /// element, unlike the department returned by GetDepartment.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/FindEmployeeService")]
    public class FindEmployeeResponseEmployeeDepartment {
        public int ID;
        public string Name;
        public string CostCenter;
        public string StreetAddress1;
        public string StreetAddress2;
        public string City;
        public string State;
        public string Zip;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetAllEmployeesService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/GetAllEmployeesService", IsNullable=false)]
    public class GetAllEmployeesResponse {
        /// <summary>
        /// XmlElement on an array writes each entry as its own Employees element directly under the
        /// root, with no wrapper element around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Employees")]
        public GetAllEmployeesResponseEmployees[] Employees;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetAllEmployeesService")]
    public class GetAllEmployeesResponseEmployees {
        public int ID;
        public string FirstName;
        public string LastName;
        public string Email;
        /// <summary>
        /// Date-only on the wire, as in the request types, so any time part is not carried.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfBirth;
        public string Phone;
        /// <summary>
        /// Manager gives first and last name separately, unlike the Manager in the find and
        /// get-employee responses, which carry a single Name.
        /// </summary>
        public GetAllEmployeesResponseEmployeesManager Manager;
        public GetAllEmployeesResponseEmployeesDepartment Department;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetAllEmployeesService")]
    public class GetAllEmployeesResponseEmployeesManager {
        public int ID;
        public string FirstName;
        public string LastName;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetAllEmployeesService")]
    public class GetAllEmployeesResponseEmployeesDepartment {
        public int ID;
        public string Name;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetAllTitlesService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/GetAllTitlesService", IsNullable=false)]
    public class GetAllTitlesResponse {
        /// <summary>
        /// Each title is a repeated Title element directly under the root. The field is named in
        /// the singular even though it holds the whole list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Title")]
        public GetAllTitlesResponseTitle[] Title;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetAllTitlesService")]
    public class GetAllTitlesResponseTitle {
        public int ID;
        public string Name;
        public string Description;
        /// <summary>
        /// Salary and bonus ranges are strings in this listing, while GetTitleResponseTitle carries
        /// the same bounds as separate int minimum and maximum fields.
        /// </summary>
        public string SalaryRange;
        public bool BonusAllowed;
        public string BonusRange;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetDepartmentService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService", IsNullable=false)]
    public class GetDepartmentRequest {
        /// <summary>
        /// The department ID sits directly under the root element, and an absent element reads as
        /// 0.
        /// </summary>
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetDepartmentService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService", IsNullable=false)]
    public class GetDepartmentResponse {
        public GetDepartmentResponseDepartment Department;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponseDepartment {
        public int ID;
        public string Name;
        public string Description;
        public string CostCenter;
        public string StreetAddress1;
        public string StreetAddress2;
        public string City;
        public string State;
        public string Zip;
        public string Country;
        /// <summary>
        /// Contact and manager come back as full person records with name, email and phone, while
        /// the add and update department requests send only their IDs.
        /// </summary>
        public GetDepartmentResponseDepartmentContact Contact;
        public GetDepartmentResponseDepartmentParentDepartment ParentDepartment;
        public GetDepartmentResponseDepartmentManager Manager;
        /// <summary>
        /// SubDepartments is a wrapper element with one Department child per entry, each giving
        /// only an ID and Name.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Department", IsNullable=false)]
        public GetDepartmentResponseDepartmentDepartment[] SubDepartments;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponseDepartmentContact {
        public int ID;
        public string FirstName;
        public string LastName;
        public string Email;
        public string BusinessPhone;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponseDepartmentDepartment {
        public int ID;
        public string Name;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponseDepartmentManager {
        public int ID;
        public string FirstName;
        public string LastName;
        public string Email;
        public string BusinessPhone;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentResponseDepartmentParentDepartment {
        public int ID;
        public string Name;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetDepartmentsService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentsService", IsNullable=false)]
    public class GetDepartmentsRequest {
        /// <summary>
        /// A single int. Since it cannot be null, a request without ParentID reads as 0.
        /// </summary>
        public int ParentID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetDepartmentsService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/GetDepartmentsService", IsNullable=false)]
    public class GetDepartmentsResponse {
        /// <summary>
        /// Matching departments are repeated Department elements straight under the root, with no
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Department")]
        public GetDepartmentsResponseDepartment[] Department;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetDepartmentsService")]
    public class GetDepartmentsResponseDepartment {
        public int ID;
        public string Name;
        /// <summary>
        /// CostCenter precedes Description here, the reverse of GetDepartmentResponseDepartment.
        /// Because output follows declaration order, the elements come out in this order.
        /// </summary>
        public string CostCenter;
        public string Description;
        public string StreetAddress1;
        public string StreetAddress2;
        public string City;
        public string State;
        public string Zip;
        public string Country;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetEmployeeService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService", IsNullable=false)]
    public class GetEmployeeRequest {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetEmployeeService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/GetEmployeeService", IsNullable=false)]
    public class GetEmployeeResponse {
        public GetEmployeeResponseEmployee Employee;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeResponseEmployee {
        /// <summary>
        /// Full employee record, close to UpdateEmployeeRequestEmployee but with Email placed right
        /// after LastName, and with Title, Manager and Department returned with names. It also
        /// carries a Reportees list and has no EmployeeSystems.
        /// </summary>
        public int ID;
        public string FirstName;
        public string MiddleName;
        public string LastName;
        public string Email;
        public string SSN;
        public string StreetAddress1;
        public string StreetAddress2;
        public string City;
        public string State;
        public string Zip;
        public string Country;
        public string BusinessPhone;
        public string MobilePhone;
        public string HomePhone;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfBirth;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfJoining;
        /// <summary>
        /// Title is returned with an ID and Name, whereas requests send the title by ID alone.
        /// </summary>
        public GetEmployeeResponseEmployeeTitle Title;
        public GetEmployeeResponseEmployeeManager Manager;
        public GetEmployeeResponseEmployeeDepartment Department;
        [System.Xml.Serialization.XmlArrayItemAttribute("Employee", IsNullable=false)]
        public GetEmployeeResponseEmployeeEmployee[] Reportees;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeResponseEmployeeTitle {
        public int ID;
        public string Name;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeResponseEmployeeEmployee {
        public int ID;
        public string FirstName;
        public string LastName;
    }
    /// <summary>
    /// Same fields as FindEmployeeResponseEmployeeDepartment, but declared in this operation's
    /// namespace, so the two are distinct types and not interchangeable.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeResponseEmployeeDepartment {
        public int ID;
        public string Name;
        public string CostCenter;
        public string StreetAddress1;
        public string StreetAddress2;
        public string City;
        public string State;
        public string Zip;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetEmployeeService")]
    public class GetEmployeeResponseEmployeeManager {
        public int ID;
        public string Name;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetTitleService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/GetTitleService", IsNullable=false)]
    public class GetTitleRequest {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetTitleService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/GetTitleService", IsNullable=false)]
    public class GetTitleResponse {
        public GetTitleResponseTitle Title;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/GetTitleService")]
    public class GetTitleResponseTitle {
        /// <summary>
        /// Title detail in the same int layout as AddTitleRequestTitle, plus the ID. The bounds
        /// therefore come back as numbers rather than as the range strings of the all-titles
        /// listing.
        /// </summary>
        public int ID;
        public string Name;
        public string Description;
        public int MinBaseSalary;
        public int MaxBaseSalary;
        public bool BonusAllowed;
        public int MinBonus;
        public int MaxBonus;
    }
    /// <summary>
    /// Root of the update-department message. Its department carries the add message's fields plus
    /// an ID.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateDepartmentService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateDepartmentService", IsNullable=false)]
    public class UpdateDepartmentRequest {
        public UpdateDepartmentRequestDepartment Department;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateDepartmentService")]
    public class UpdateDepartmentRequestDepartment {
        /// <summary>
        /// ID is an int, so an update sent without it reads as 0.
        /// </summary>
        public int ID;
        public string Name;
        public string Description;
        public string CostCenter;
        public string StreetAddress1;
        public string StreetAddress2;
        public string City;
        public string State;
        public string Zip;
        public string Country;
        public UpdateDepartmentRequestDepartmentParentDepartment ParentDepartment;
        public UpdateDepartmentRequestDepartmentContact Contact;
        public UpdateDepartmentRequestDepartmentManager Manager;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateDepartmentService")]
    public class UpdateDepartmentRequestDepartmentParentDepartment {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateDepartmentService")]
    public class UpdateDepartmentRequestDepartmentManager {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateDepartmentService")]
    public class UpdateDepartmentRequestDepartmentContact {
        public int ID;
    }
    /// <summary>
    /// Root of the update-employee message, with the add-employee fields preceded by an ID.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService", IsNullable=false)]
    public class UpdateEmployeeRequest {
        public UpdateEmployeeRequestEmployee Employee;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeRequestEmployee {
        public int ID;
        public string FirstName;
        public string MiddleName;
        public string LastName;
        public string SSN;
        public string StreetAddress1;
        public string StreetAddress2;
        public string City;
        public string State;
        public string Zip;
        public string Country;
        public string Email;
        public string BusinessPhone;
        public string MobilePhone;
        public string HomePhone;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfBirth;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfJoining;
        public UpdateEmployeeRequestEmployeeDepartment Department;
        public UpdateEmployeeRequestEmployeeTitle Title;
        public UpdateEmployeeRequestEmployeeManager Manager;
        /// <summary>
        /// Same wrapper layout as in AddEmployeeRequestEmployee: an EmployeeSystems element with
        /// EmployeeSystem children, where null entries are skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("EmployeeSystem", IsNullable=false)]
        public UpdateEmployeeRequestEmployeeEmployeeSystem[] EmployeeSystems;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeRequestEmployeeDepartment {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeRequestEmployeeEmployeeSystem {
        /// <summary>
        /// Lowercase id element, matched by field name as in the add-employee system entry.
        /// </summary>
        public int id;
        /// <summary>
        /// Uses this namespace's own Add and Remove enum. An absent element leaves Add.
        /// </summary>
        public UpdateEmployeeRequestEmployeeEmployeeSystemOperation Operation;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeRequestEmployeeManager {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public class UpdateEmployeeRequestEmployeeTitle {
        public int ID;
    }
    /// <summary>
    /// Root of the role-change message. It holds one Employee by ID, followed by repeated
    /// RoleSystems elements directly under the root. For example, one system with two role changes
    /// appears as a RoleSystems element containing its ID and then two Roles elements, each with
    /// its own ID and Operation.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService", IsNullable=false)]
    public class UpdateEmployeeRolesRequest {
        public UpdateEmployeeRolesRequestEmployee Employee;
        [System.Xml.Serialization.XmlElementAttribute("RoleSystems")]
        public UpdateEmployeeRolesRequestRoleSystems[] RoleSystems;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public class UpdateEmployeeRolesRequestEmployee {
        public int ID;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public class UpdateEmployeeRolesRequestRoleSystemsRoles {
        public int ID;
        /// <summary>
        /// Written as the text Granted or Revoked. Granted is the zero value, so a Roles element
        /// missing its Operation reads as a grant.
        /// </summary>
        public UpdateEmployeeRolesRequestRoleSystemsRolesOperation Operation;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public class UpdateEmployeeRolesRequestRoleSystems {
        public int ID;
        /// <summary>
        /// XmlElement on the array writes each role as a Roles element straight inside its
        /// RoleSystems element, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Roles")]
        public UpdateEmployeeRolesRequestRoleSystemsRoles[] Roles;
    }
    /// <summary>
    /// Root of the update-title message. Its title has the add-title fields, with the ID first.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateTitleService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateTitleService", IsNullable=false)]
    public class UpdateTitleRequest {
        public UpdateTitleRequestTitle Title;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://EllaVio.com/HRSystem/UpdateTitleService")]
    public class UpdateTitleRequestTitle {
        public int ID;
        public string Name;
        public string Description;
        public int MinBaseSalary;
        public int MaxBaseSalary;
        public bool BonusAllowed;
        public int MinBonus;
        public int MaxBonus;
    }

    // The operations of an employee's systems and of a role change.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/AddEmployeeService")]
    public enum AddEmployeeRequestEmployeeEmployeeSystemOperation {
        
        /// <summary>
        /// Serialized as the text Add. As the zero value, it is also what an EmployeeSystem without
        /// an Operation element reads as.
        /// </summary>
        Add,
        
        /// <summary>
        /// Serialized as the text Remove.
        /// </summary>
        Remove,
    }
    
    /// <summary>
    /// Same members as the add-employee enum, but a distinct type in another namespace, so
    /// converting between the two needs an explicit cast or mapping.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeService")]
    public enum UpdateEmployeeRequestEmployeeEmployeeSystemOperation {
        
        Add,
        
        Remove,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public enum UpdateEmployeeRolesRequestRoleSystemsRolesOperation {
        
        /// <summary>
        /// The zero value, written as the text Granted.
        /// </summary>
        Granted,
        
        /// <summary>
        /// Written as the text Revoked. Any other text in an Operation element fails
        /// deserialization.
        /// </summary>
        Revoked,
    }
}
