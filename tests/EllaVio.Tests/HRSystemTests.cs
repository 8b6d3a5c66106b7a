/*
 * Drives the HR site's services end to end: each test builds request objects through the generated
 * proxies, or raw SOAP bodies through Post, calls the running service, and reads the result back
 * through the Get and Find readers to check it. The constructor fetches a token from the Security
 * System, and Signed and Post both send it with user 12, so every call is made as one employee.
 * Employee tests poll the directory through DirectoryProbe until a change shows up there, and
 * delete what they added in finally blocks so a failed assertion leaves no stray employee.
 */
using System;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security.Tokens;
using Xunit;
using FindEmployee = EllaVio.EmployeePortal.BusinessLayer.FindEmployeeService;
using AddDepartment = EllaVio.HRApplication.BusinessLayer.AddDepartmentProxy;
using GetDepartment = EllaVio.HRApplication.BusinessLayer.GetDepartmentProxy;
using GetDepartments = EllaVio.HRApplication.BusinessLayer.GetDepartmentsProxy;
using UpdateDepartment = EllaVio.HRApplication.BusinessLayer.UpdateDepartmentProxy;
using GetEmployee = EllaVio.HRApplication.BusinessLayer.GetEmployeeProxy;
using GetAllEmployees = EllaVio.HRApplication.BusinessLayer.GetAllEmployeesProxy;
using DeleteEmployee = EllaVio.HRApplication.BusinessLayer.DeleteEmployeeProxy;
using AddTitle = EllaVio.HRApplication.BusinessLayer.AddTitleProxy;
using GetTitle = EllaVio.HRApplication.BusinessLayer.GetTitleProxy;
using GetAllTitles = EllaVio.HRApplication.BusinessLayer.GetAllTitlesProxy;
using UpdateTitle = EllaVio.HRApplication.BusinessLayer.UpdateTitleProxy;
using DeleteTitle = EllaVio.HRApplication.BusinessLayer.DeleteTitleProxy;

namespace EllaVio.Tests
{
	/// <summary>
	/// The HR System's services on the running site, through the HR Application's and the Employee
	/// Portal's proxies, with a token from the Security System's Authenticate. Employee and role
	/// changes go through the message broker to the Security System.
	/// </summary>
	public class HRSystemTests
	{
		/// <summary>
		/// Base address of the HR site. Post adds a folder, the method and Service.asmx to it, so a
		/// folder with a space gives a URL such as Site + "Employee
		/// Services/AddEmployeeService.asmx".
		/// </summary>
		private const string Site = "http://localhost:10006/";
		/// <summary>
		/// Password half of the username token that Signed and Post send. It is read at call time,
		/// and the token test reassigns it and must put the valid value back before its last call.
		/// </summary>
		private string token;

		public HRSystemTests()
		{
			// xUnit builds a new instance for each test, so every test authenticates afresh and
			// holds its own token.
			token = SecuritySystemTests.Token("Earl12");
		}

		[Fact]
		public void ADepartmentIsAddedReadListedUpdatedAndDeleted()
		{
			// The add request nests parent, manager and contact as objects that carry only an ID.
			// The reads below check those ids.
			AddDepartment.AddDepartmentRequest add = new AddDepartment.AddDepartmentRequest();
			add.Department = new AddDepartment.AddDepartmentRequestDepartment();
			add.Department.Name = "Labs";
			add.Department.CostCenter = "CC-9000";
			add.Department.City = "Bothell";
			add.Department.ParentDepartment = new AddDepartment.AddDepartmentRequestDepartmentParentDepartment();
			// Department 3 becomes the parent, which the SubDepartments check below relies on.
			add.Department.ParentDepartment.ID = 3;
			add.Department.Manager = new AddDepartment.AddDepartmentRequestDepartmentManager();
			add.Department.Manager.ID = 11;
			add.Department.Contact = new AddDepartment.AddDepartmentRequestDepartmentContact();
			add.Department.Contact.ID = 12;
			// The add returns the new department's id. Every later read, update and delete keys on
			// it.
			int id = Signed(new AddDepartment.AddDepartmentServiceWse()).AddDepartment(add).ID;

			GetDepartment.GetDepartmentResponseDepartment added = Department(id);
			Assert.Equal("Labs", added.Name);
			Assert.Equal(3, added.ParentDepartment.ID);
			Assert.Equal(11, added.Manager.ID);
			// The new department must also appear among the sub-departments of department 3.
			Assert.Contains(Department(3).SubDepartments, delegate(GetDepartment.GetDepartmentResponseDepartmentDepartment sub) { return sub.ID == id; });
			GetDepartments.GetDepartmentsRequest list = new GetDepartments.GetDepartmentsRequest();
			// With ParentID -1 the list must still include the new department, whose parent is 3,
			// so -1 does not limit the list to one parent. This list service is called without a
			// token.
			list.ParentID = -1;
			Assert.Contains(new GetDepartments.GetDepartmentsService().GetDepartments(list), delegate(GetDepartments.GetDepartmentsResponseDepartment d) { return d.ID == id && d.CostCenter == "CC-9000"; });

			// The update resends parent and contact unchanged and changes name, city and manager.
			// The reads below check only the changed fields.
			UpdateDepartment.UpdateDepartmentRequest update = new UpdateDepartment.UpdateDepartmentRequest();
			update.Department = new UpdateDepartment.UpdateDepartmentRequestDepartment();
			update.Department.ID = id;
			update.Department.Name = "Research";
			update.Department.City = "Kirkland";
			update.Department.ParentDepartment = new UpdateDepartment.UpdateDepartmentRequestDepartmentParentDepartment();
			update.Department.ParentDepartment.ID = 3;
			update.Department.Manager = new UpdateDepartment.UpdateDepartmentRequestDepartmentManager();
			update.Department.Manager.ID = 12;
			update.Department.Contact = new UpdateDepartment.UpdateDepartmentRequestDepartmentContact();
			update.Department.Contact.ID = 12;
			Signed(new UpdateDepartment.UpdateDepartmentServiceWse()).UpdateDepartment(update);
			Assert.Equal("Research", Department(id).Name);
			Assert.Equal("Kirkland", Department(id).City);
			Assert.Equal(12, Department(id).Manager.ID);

			// The delete goes through Post, and its result is judged from the literal result
			// element in the response text. Afterwards GetDepartment returns no Department for the
			// id.
			Assert.Contains("<DeleteDepartmentResult>true<", Post("Department Services", "DeleteDepartment", "<DepartmentDetails><Department><ID>" + id + "</ID></Department></DepartmentDetails>"));
			Assert.Null(Department(id));
		}

		[Fact]
		public void ADepartmentThatStillHasEmployeesIsNotDeleted()
		{
			// Department 3 must still have employees, so the service answers false and the
			// department keeps its name.
			Assert.Contains("<DeleteDepartmentResult>false<", Post("Department Services", "DeleteDepartment", "<DepartmentDetails><Department><ID>3</ID></Department></DepartmentDetails>"));
			Assert.Equal("Information Technology", Department(3).Name);
		}

		[Fact]
		public void ATitleIsAddedReadListedUpdatedAndDeleted()
		{
			AddTitle.AddTitleRequest add = new AddTitle.AddTitleRequest();
			add.Title = new AddTitle.AddTitleRequestTitle();
			add.Title.Name = "Analyst";
			add.Title.MinBaseSalary = 45000;
			add.Title.MaxBaseSalary = 70000;
			add.Title.BonusAllowed = true;
			add.Title.MaxBonus = 4000;
			// The add returns the title's id, which every later call uses.
			int id = Signed(new AddTitle.AddTitleServiceWse()).AddTitle(add).ID;

			Assert.Equal(70000, Title(id).MaxBaseSalary);
			Assert.True(Title(id).BonusAllowed);
			Assert.Contains(Signed(new GetAllTitles.GetAllTitlesServiceWse()).GetAllTitles(), delegate(GetAllTitles.GetAllTitlesResponseTitle t) { return t.ID == id && t.Name == "Analyst"; });

			UpdateTitle.UpdateTitleRequest update = new UpdateTitle.UpdateTitleRequest();
			update.Title = new UpdateTitle.UpdateTitleRequestTitle();
			update.Title.ID = id;
			update.Title.Name = "Senior Analyst";
			// The update sends only ID, Name and MaxBaseSalary, so BonusAllowed goes out as false.
			// The read below expects false although the add set true, so the update replaces the
			// title's fields rather than merging them.
			update.Title.MaxBaseSalary = 90000;
			Signed(new UpdateTitle.UpdateTitleServiceWse()).UpdateTitle(update);
			Assert.Equal("Senior Analyst", Title(id).Name);
			Assert.False(Title(id).BonusAllowed);

			DeleteTitle.DeleteTitleRequest delete = new DeleteTitle.DeleteTitleRequest();
			delete.Title = new DeleteTitle.DeleteTitleRequestTitle();
			delete.Title.ID = id;
			// DeleteTitle answers with a bool, unlike DeleteDepartment, whose result is read from
			// the response text.
			Assert.True(Signed(new DeleteTitle.DeleteTitleServiceWse()).DeleteTitle(delete));
			Assert.Null(Title(id));
		}

		[Fact]
		public void AnAddedEmployeeKeepsEveryFieldAndIsPublishedToTheSecuritySystem()
		{
			// The add body sets every employee field and asks for system 1 with Operation Add. The
			// response only has to be free of a SOAP fault, since the new id is not read from it.
			Assert.DoesNotContain("soap:Fault", Post("Employee Services", "AddEmployee", "<EmployeeDetails><Employee><FirstName>Tess</FirstName><MiddleName>Q</MiddleName>" +
				"<LastName>Addington</LastName><SSN>123-45-6789</SSN><StreetAddress1>1 Main St</StreetAddress1><StreetAddress2>Apt 2</StreetAddress2>" +
				"<City>Seattle</City><State>WA</State><Zip>98101</Zip><Country>USA</Country><Email>tess@ellavio.example</Email>" +
				"<BusinessPhone>555-0100</BusinessPhone><MobilePhone>555-0101</MobilePhone><HomePhone>555-0102</HomePhone>" +
				"<DateOfBirth>1980-01-02</DateOfBirth><DateOfJoining>2020-03-04</DateOfJoining><Department><ID>3</ID></Department>" +
				"<Title><ID>4</ID></Title><Manager><ID>11</ID></Manager><EmployeeSystems><EmployeeSystem><id>1</id><Operation>Add</Operation>" +
				"</EmployeeSystem></EmployeeSystems></Employee></EmployeeDetails>"));

			// The id comes from a find by last name, so this name must match no other employee.
			int id = Find("Addington").Employee.ID;
			// From here on the employee exists, so the finally block deletes it whether or not an
			// assertion fails.
			try
			{
				GetEmployee.GetEmployeeResponseEmployee employee = Employee(id);
				// Title 4 and department 3 from the request come back as names, so the expected
				// array ends with the names rather than ids.
				Assert.Equal(new string[] { "Tess", "Q", "Addington", "123-45-6789", "1 Main St", "Apt 2", "Seattle", "WA", "98101", "USA",
					"tess@ellavio.example", "555-0100", "555-0101", "555-0102", "Software Engineer", "Information Technology" },
					new string[] { employee.FirstName, employee.MiddleName, employee.LastName, employee.SSN, employee.StreetAddress1,
					employee.StreetAddress2, employee.City, employee.State, employee.Zip, employee.Country, employee.Email,
					employee.BusinessPhone, employee.MobilePhone, employee.HomePhone, employee.Title.Name, employee.Department.Name });
				Assert.Equal(new DateTime(1980, 1, 2), employee.DateOfBirth);
				Assert.Equal(new DateTime(2020, 3, 4), employee.DateOfJoining);
				Assert.Equal(11, employee.Manager.ID);
				// The directory is opened once and polled by Eventually until the user appears.
				// Its user name is the last name followed by the id, so id 57 gives Addington57.
				DirectoryProbe directory = DirectoryToolTests.OpenDirectory();
				Assert.True(SecuritySystemTests.Eventually(delegate { return directory.UserName(id) == "Addington" + id; }));
			}
			finally
			{
				Post("Employee Services", "DeleteEmployee", "<EmployeeDetails><Employee><ID>" + id + "</ID></Employee></EmployeeDetails>");
			}
		}

		[Fact]
		public void EmployeesAreListedFoundUpdatedAndDeleted()
		{
			GetAllEmployees.GetAllEmployeesResponseEmployees[] all = Signed(new GetAllEmployees.GetAllEmployeesServiceWse()).GetAllEmployees();
			// xUnit's Subset takes the superset first: the seeded ids 10 to 13 must all be among
			// the listed ids, and other employees may exist too.
			Assert.Subset(new System.Collections.Generic.HashSet<int>(Array.ConvertAll(all, delegate(GetAllEmployees.GetAllEmployeesResponseEmployees e) { return e.ID; })),
				new System.Collections.Generic.HashSet<int>(new int[] { 10, 11, 12, 13 }));
			// Find also accepts an id as text, so "12" looks up employee 12 and its last name is
			// checked.
			Assert.Equal("Earl", Find("12").Employee.LastName);

			// Added creates the employee and returns its id found by last name.
			int id = Added("Updike");
			// The update changes the last name, so the reads that follow go by id.
			Assert.DoesNotContain("soap:Fault", Post("Employee Services", "UpdateEmployee", "<EmployeeDetails><Employee><ID>" + id + "</ID>" +
				"<FirstName>Uma</FirstName><LastName>Upton</LastName><City>Tacoma</City><DateOfBirth>1985-05-05</DateOfBirth>" +
				"<DateOfJoining>2021-01-01</DateOfJoining><Department><ID>3</ID></Department><Title><ID>4</ID></Title><Manager><ID>11</ID></Manager>" +
				"</Employee></EmployeeDetails>"));
			Assert.Equal("Upton", Employee(id).LastName);
			Assert.Equal("Tacoma", Employee(id).City);
			Assert.Equal(3, Employee(id).Department.ID);

			// Delete uses the proxy through Signed. A later find by the id's text then gives a
			// response whose Employee is null, not a fault.
			Delete(id);
			Assert.Null(Find(id.ToString()).Employee);
		}

		[Fact]
		public void UpdateEmployeeRolesPublishesTheRoleChangeToTheSecuritySystem()
		{
			// Added puts the employee in system 1, and the directory check below waits for that
			// before any role changes.
			int id = Added("Rolland");
			try
			{
				DirectoryProbe directory = DirectoryToolTests.OpenDirectory();
				Assert.True(SecuritySystemTests.Eventually(delegate { return directory.UserName(id) == "Rolland" + id; }));
				// Grants role 3 of system 1 to the employee.
				Assert.DoesNotContain("soap:Fault", Post("Role Services", "UpdateEmployeeRoles", "<request><Employee><ID>" + id + "</ID></Employee>" +
					"<RoleSystems><ID>1</ID><Roles><ID>3</ID><Operation>Granted</Operation></Roles></RoleSystems></request>"));
				// Membership is polled, because the change does not reach the directory right
				// away.
				Assert.True(SecuritySystemTests.Eventually(delegate { return directory.IsMember(3, id); }));
				// A request with no RoleSystems is sent as well. It only has to come back without
				// a fault.
				Assert.DoesNotContain("soap:Fault", Post("Role Services", "UpdateEmployeeRoles", "<request><Employee><ID>" + id + "</ID></Employee></request>"));
			}
			finally
			{
				Delete(id);
			}
		}

		[Fact]
		public void ARequestWithoutAValidTokenIsAFaultAndChangesNothing()
		{
			// The count is taken with the valid token, to compare after the rejected add.
			int before = Signed(new GetAllTitles.GetAllTitlesServiceWse()).GetAllTitles().Length;
			string valid = token;
			// Signed reads the field when it is called, so the next proxy carries the made-up
			// token.
			token = "made-up";
			AddTitle.AddTitleRequest add = new AddTitle.AddTitleRequest();
			add.Title = new AddTitle.AddTitleRequestTitle();
			add.Title.Name = "Sneak";
			Assert.ThrowsAny<SoapException>(delegate { Signed(new AddTitle.AddTitleServiceWse()).AddTitle(add); });
			// The valid token must be back before the second count, or that call would be rejected
			// too.
			token = valid;
			// An unchanged count shows that the rejected add created no title.
			Assert.Equal(before, Signed(new GetAllTitles.GetAllTitlesServiceWse()).GetAllTitles().Length);
		}

		/// <summary>
		/// Adds a username token with user 12 and the current token as its password, sent as plain
		/// text, to the proxy's request context. It returns the same proxy so a call can be chained
		/// on it. The constraint limits it to WSE proxies, which have RequestSoapContext.
		/// </summary>
		private T Signed<T>(T service) where T : WebServicesClientProtocol
		{
			service.RequestSoapContext.Security.Tokens.Add(new UsernameToken("12", token, PasswordOption.SendPlainText));
			return service;
		}

		/// <summary>Adds an employee of that last name, to system 1, and returns its id.</summary>
		private int Added(string lastName)
		{
			// The employee goes into department 2 with title 2 and manager 10, and joins system 1.
			Assert.DoesNotContain("soap:Fault", Post("Employee Services", "AddEmployee", "<EmployeeDetails><Employee><FirstName>Uma</FirstName><LastName>" + lastName +
				"</LastName><DateOfBirth>1985-05-05</DateOfBirth><DateOfJoining>2021-01-01</DateOfJoining><Department><ID>2</ID></Department>" +
				"<Title><ID>2</ID></Title><Manager><ID>10</ID></Manager><EmployeeSystems><EmployeeSystem><id>1</id><Operation>Add</Operation>" +
				"</EmployeeSystem></EmployeeSystems></Employee></EmployeeDetails>"));
			// The find by last name must hit only this employee, so callers pass names no seeded
			// employee has.
			return Find(lastName).Employee.ID;
		}

		private GetDepartment.GetDepartmentResponseDepartment Department(int id)
		{
			GetDepartment.GetDepartmentRequest request = new GetDepartment.GetDepartmentRequest();
			request.ID = id;
			// Yields null when the service has no such department, which the delete checks rely
			// on.
			return Signed(new GetDepartment.GetDepartmentServiceWse()).GetDepartment(request).Department;
		}

		private GetTitle.GetTitleResponseTitle Title(int id)
		{
			GetTitle.GetTitleRequest request = new GetTitle.GetTitleRequest();
			request.ID = id;
			// Yields null for a deleted title, as the title test expects.
			return Signed(new GetTitle.GetTitleServiceWse()).GetTitle(request).Title;
		}

		private GetEmployee.GetEmployeeResponseEmployee Employee(int id)
		{
			GetEmployee.GetEmployeeRequest request = new GetEmployee.GetEmployeeRequest();
			request.ID = id;
			// This is the only reader that calls the plain service without Signed, so GetEmployee
			// is reached with no token.
			return new GetEmployee.GetEmployeeService().GetEmployee(request).Employee;
		}

		private FindEmployee.FindEmployeeResponse Find(string nameOrID)
		{
			FindEmployee.FindEmployeeRequest request = new FindEmployee.FindEmployeeRequest();
			request.NameOrID = nameOrID;
			return Signed(new FindEmployee.FindEmployeeServiceWse()).FindEmployee(request);
		}

		private void Delete(int id)
		{
			DeleteEmployee.DeleteEmployeeRequest request = new DeleteEmployee.DeleteEmployeeRequest();
			request.Employee = new DeleteEmployee.DeleteEmployeeRequestEmployee();
			request.Employee.ID = id;
			Signed(new DeleteEmployee.DeleteEmployeeServiceWse()).DeleteEmployee(request);
		}

		/// <summary>
		/// A signed call for the services whose HR Application proxies do not build yet.
		/// </summary>
		private string Post(string folder, string method, string body)
		{
			// The SOAP action is the HR System namespace followed by the method and Service, while
			// the URL also carries the folder. User 12 and the token field go along as
			// credentials.
			return SecuritySystemTests.Post(Site + folder + "/" + method + "Service.asmx", "http://EllaVio.com/HRSystem/" + method + "Service", method, 12, token, body);
		}
	}
}
