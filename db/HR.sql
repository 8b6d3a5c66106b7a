-- Catalog HR: the HR System's departments, titles and employees (022 DepartmentData, TitleData, EmployeeData).

-- An id of 0 means "none" for a department's parent, head and contact and for an employee's manager
-- (AddDepartmentService: "Initialize this to 0 for departments which do not have parents"): the
-- functions store it as NULL, and the data layer reads NULL back as 0.
-- The foreign keys make the deletes the HR Application forbids fail (its DeletionError page): a
-- department that still has employees or sub-departments, a title that employees have, an employee
-- who heads or is the contact of a department or manages other employees. The data layer turns the
-- error into false.

CREATE TABLE Department (
	DeptID serial PRIMARY KEY,
	ParentDeptID int NULL REFERENCES Department (DeptID),
	DeptHeadID int NULL,
	DeptContactID int NULL,
	DeptName varchar(255) NOT NULL,
	CostCenter varchar(50) NULL,
	Description varchar(1000) NULL,
	StreetAddress1 varchar(255) NULL,
	StreetAddress2 varchar(255) NULL,
	City varchar(255) NULL,
	State varchar(50) NULL,
	Zip varchar(20) NULL,
	Country varchar(50) NULL
);

CREATE TABLE Title (
	TitleID serial PRIMARY KEY,
	Name varchar(255) NOT NULL,
	Description varchar(1000) NULL,
	MinBaseSalary int NULL,
	MaxBaseSalary int NULL,
	BonusAllowed boolean NOT NULL DEFAULT false,
	MinBonus int NULL,
	MaxBonus int NULL
);

CREATE TABLE Employee (
	EmployeeID serial PRIMARY KEY,
	DeptID int NOT NULL REFERENCES Department (DeptID),
	TitleID int NOT NULL REFERENCES Title (TitleID),
	ManagerID int NULL REFERENCES Employee (EmployeeID),
	FirstName varchar(100) NOT NULL,
	MiddleName varchar(100) NULL,
	LastName varchar(100) NOT NULL,
	SSN varchar(20) NULL,
	DateOfBirth timestamp NULL,
	StreetAddress1 varchar(255) NULL,
	StreetAddress2 varchar(255) NULL,
	City varchar(255) NULL,
	State varchar(50) NULL,
	Zip varchar(20) NULL,
	Country varchar(50) NULL,
	Email varchar(255) NULL,
	BusinessPhone varchar(50) NULL,
	HomePhone varchar(50) NULL,
	MobilePhone varchar(50) NULL,
	DateOfJoining timestamp NULL
);

ALTER TABLE Department ADD FOREIGN KEY (DeptHeadID) REFERENCES Employee (EmployeeID);
ALTER TABLE Department ADD FOREIGN KEY (DeptContactID) REFERENCES Employee (EmployeeID);

-- GetDepartment @DeptID: DeptID, ParentDeptID, DeptHeadID, DeptContactID, DeptName, CostCenter, Description,
-- StreetAddress1, StreetAddress2, City, State, Zip, Country; no row for an unknown id.
CREATE FUNCTION GetDepartment(DeptID int) RETURNS SETOF Department LANGUAGE sql AS $$
	SELECT * FROM Department WHERE Department.DeptID = GetDepartment.DeptID;
$$;

-- GetAllDepartments: every department, columns as GetDepartment, by id.
CREATE FUNCTION GetAllDepartments() RETURNS SETOF Department LANGUAGE sql AS $$
	SELECT * FROM Department ORDER BY DeptID;
$$;

-- GetDepartmentsByParentDeptID @ParentDeptID: the sub-departments of that department (0: the top ones),
-- columns as GetDepartment, by id.
CREATE FUNCTION GetDepartmentsByParentDeptID(ParentDeptID int) RETURNS SETOF Department LANGUAGE sql AS $$
	SELECT * FROM Department
	WHERE Department.ParentDeptID IS NOT DISTINCT FROM NULLIF(GetDepartmentsByParentDeptID.ParentDeptID, 0)
	ORDER BY DeptID;
$$;

-- AddDepartment @ParentDeptID, @DeptHeadID, @DeptContactID, @DeptName, @CostCenter, @Description,
-- @StreetAddress1, @StreetAddress2, @City, @State, @Zip, @Country: the new department's id.
CREATE FUNCTION AddDepartment(ParentDeptID int, DeptHeadID int, DeptContactID int, DeptName varchar, CostCenter varchar,
	Description varchar, StreetAddress1 varchar, StreetAddress2 varchar, City varchar, State varchar, Zip varchar,
	Country varchar) RETURNS int LANGUAGE sql AS $$
	INSERT INTO Department (ParentDeptID, DeptHeadID, DeptContactID, DeptName, CostCenter, Description,
		StreetAddress1, StreetAddress2, City, State, Zip, Country)
	VALUES (NULLIF(AddDepartment.ParentDeptID, 0), NULLIF(AddDepartment.DeptHeadID, 0),
		NULLIF(AddDepartment.DeptContactID, 0), AddDepartment.DeptName, AddDepartment.CostCenter,
		AddDepartment.Description, AddDepartment.StreetAddress1, AddDepartment.StreetAddress2, AddDepartment.City,
		AddDepartment.State, AddDepartment.Zip, AddDepartment.Country)
	RETURNING DeptID;
$$;

-- UpdateDepartment @DeptID, @ParentDeptID, @DeptHeadID, @DeptContactID, @DeptName, @CostCenter, @Description,
-- @StreetAddress1, @StreetAddress2, @City, @State, @Zip, @Country
CREATE FUNCTION UpdateDepartment(DeptID int, ParentDeptID int, DeptHeadID int, DeptContactID int, DeptName varchar,
	CostCenter varchar, Description varchar, StreetAddress1 varchar, StreetAddress2 varchar, City varchar,
	State varchar, Zip varchar, Country varchar) RETURNS void LANGUAGE sql AS $$
	UPDATE Department SET ParentDeptID = NULLIF(UpdateDepartment.ParentDeptID, 0),
		DeptHeadID = NULLIF(UpdateDepartment.DeptHeadID, 0), DeptContactID = NULLIF(UpdateDepartment.DeptContactID, 0),
		DeptName = UpdateDepartment.DeptName, CostCenter = UpdateDepartment.CostCenter,
		Description = UpdateDepartment.Description, StreetAddress1 = UpdateDepartment.StreetAddress1,
		StreetAddress2 = UpdateDepartment.StreetAddress2, City = UpdateDepartment.City, State = UpdateDepartment.State,
		Zip = UpdateDepartment.Zip, Country = UpdateDepartment.Country
	WHERE Department.DeptID = UpdateDepartment.DeptID;
$$;

-- DeleteDepartment @DeptID: fails while employees or sub-departments belong to it.
CREATE FUNCTION DeleteDepartment(DeptID int) RETURNS void LANGUAGE sql AS $$
	DELETE FROM Department WHERE Department.DeptID = DeleteDepartment.DeptID;
$$;

-- GetTitle @TitleID: TitleID, Name, Description, MinBaseSalary, MaxBaseSalary, BonusAllowed, MinBonus, MaxBonus;
-- no row for an unknown id.
CREATE FUNCTION GetTitle(TitleID int) RETURNS SETOF Title LANGUAGE sql AS $$
	SELECT * FROM Title WHERE Title.TitleID = GetTitle.TitleID;
$$;

-- GetAllTitles: every title, columns as GetTitle, by id.
CREATE FUNCTION GetAllTitles() RETURNS SETOF Title LANGUAGE sql AS $$
	SELECT * FROM Title ORDER BY TitleID;
$$;

-- AddTitle @Name, @Description, @MinBaseSalary, @MaxBaseSalary, @BonusAllowed, @MinBonus, @MaxBonus: the new title's id.
CREATE FUNCTION AddTitle(Name varchar, Description varchar, MinBaseSalary int, MaxBaseSalary int, BonusAllowed boolean,
	MinBonus int, MaxBonus int) RETURNS int LANGUAGE sql AS $$
	INSERT INTO Title (Name, Description, MinBaseSalary, MaxBaseSalary, BonusAllowed, MinBonus, MaxBonus)
	VALUES (AddTitle.Name, AddTitle.Description, AddTitle.MinBaseSalary, AddTitle.MaxBaseSalary,
		coalesce(AddTitle.BonusAllowed, false), AddTitle.MinBonus, AddTitle.MaxBonus)
	RETURNING TitleID;
$$;

-- UpdateTitle @TitleID, @Name, @Description, @MinBaseSalary, @MaxBaseSalary, @BonusAllowed, @MinBonus, @MaxBonus
CREATE FUNCTION UpdateTitle(TitleID int, Name varchar, Description varchar, MinBaseSalary int, MaxBaseSalary int,
	BonusAllowed boolean, MinBonus int, MaxBonus int) RETURNS void LANGUAGE sql AS $$
	UPDATE Title SET Name = UpdateTitle.Name, Description = UpdateTitle.Description,
		MinBaseSalary = UpdateTitle.MinBaseSalary, MaxBaseSalary = UpdateTitle.MaxBaseSalary,
		BonusAllowed = coalesce(UpdateTitle.BonusAllowed, false), MinBonus = UpdateTitle.MinBonus,
		MaxBonus = UpdateTitle.MaxBonus
	WHERE Title.TitleID = UpdateTitle.TitleID;
$$;

-- DeleteTitle @TitleID: fails while employees have the title.
CREATE FUNCTION DeleteTitle(TitleID int) RETURNS void LANGUAGE sql AS $$
	DELETE FROM Title WHERE Title.TitleID = DeleteTitle.TitleID;
$$;

-- GetEmployee @EmployeeID: EmployeeID, DeptID, TitleID, ManagerID, FirstName, MiddleName, LastName, SSN, DateOfBirth,
-- StreetAddress1, StreetAddress2, City, State, Zip, Country, Email, BusinessPhone, HomePhone, MobilePhone,
-- DateOfJoining; no row for an unknown id.
CREATE FUNCTION GetEmployee(EmployeeID int) RETURNS SETOF Employee LANGUAGE sql AS $$
	SELECT * FROM Employee WHERE Employee.EmployeeID = GetEmployee.EmployeeID;
$$;

-- GetAllEmployees: every employee, columns as GetEmployee, by id.
CREATE FUNCTION GetAllEmployees() RETURNS SETOF Employee LANGUAGE sql AS $$
	SELECT * FROM Employee ORDER BY EmployeeID;
$$;

-- GetEmployeesByID @EmployeeID: the employee of that id (FindEmployeeService's numeric search), columns as GetEmployee.
CREATE FUNCTION GetEmployeesByID(EmployeeID int) RETURNS SETOF Employee LANGUAGE sql AS $$
	SELECT * FROM Employee WHERE Employee.EmployeeID = GetEmployeesByID.EmployeeID;
$$;

-- GetEmployeesByName @Name: the employees whose first, middle or last name, or "first last", contains the
-- search string, ignoring case and surrounding spaces (FindEmployeeService), columns as GetEmployee,
-- by last name, first name and id.
CREATE FUNCTION GetEmployeesByName(Name varchar) RETURNS SETOF Employee LANGUAGE sql AS $$
	SELECT * FROM Employee
	WHERE strpos(lower(Employee.FirstName), lower(trim(GetEmployeesByName.Name))) > 0
		OR strpos(lower(Employee.MiddleName), lower(trim(GetEmployeesByName.Name))) > 0
		OR strpos(lower(Employee.LastName), lower(trim(GetEmployeesByName.Name))) > 0
		OR strpos(lower(Employee.FirstName || ' ' || Employee.LastName), lower(trim(GetEmployeesByName.Name))) > 0
	ORDER BY LastName, FirstName, EmployeeID;
$$;

-- GetEmployeesByManagerID @ManagerID: the employees that manager manages, columns as GetEmployee, by id.
CREATE FUNCTION GetEmployeesByManagerID(ManagerID int) RETURNS SETOF Employee LANGUAGE sql AS $$
	SELECT * FROM Employee WHERE Employee.ManagerID = GetEmployeesByManagerID.ManagerID ORDER BY EmployeeID;
$$;

-- AddEmployee @DeptID, @TitleID, @ManagerID, @FirstName, @MiddleName, @LastName, @SSN, @DateOfBirth, @StreetAddress1,
-- @StreetAddress2, @City, @State, @Zip, @Country, @Email, @BusinessPhone, @HomePhone, @MobilePhone, @DateOfJoining:
-- the new employee's id.
CREATE FUNCTION AddEmployee(DeptID int, TitleID int, ManagerID int, FirstName varchar, MiddleName varchar,
	LastName varchar, SSN varchar, DateOfBirth timestamp, StreetAddress1 varchar, StreetAddress2 varchar, City varchar,
	State varchar, Zip varchar, Country varchar, Email varchar, BusinessPhone varchar, HomePhone varchar,
	MobilePhone varchar, DateOfJoining timestamp) RETURNS int LANGUAGE sql AS $$
	INSERT INTO Employee (DeptID, TitleID, ManagerID, FirstName, MiddleName, LastName, SSN, DateOfBirth,
		StreetAddress1, StreetAddress2, City, State, Zip, Country, Email, BusinessPhone, HomePhone, MobilePhone,
		DateOfJoining)
	VALUES (AddEmployee.DeptID, AddEmployee.TitleID, NULLIF(AddEmployee.ManagerID, 0), AddEmployee.FirstName,
		AddEmployee.MiddleName, AddEmployee.LastName, AddEmployee.SSN, AddEmployee.DateOfBirth,
		AddEmployee.StreetAddress1, AddEmployee.StreetAddress2, AddEmployee.City, AddEmployee.State, AddEmployee.Zip,
		AddEmployee.Country, AddEmployee.Email, AddEmployee.BusinessPhone, AddEmployee.HomePhone,
		AddEmployee.MobilePhone, AddEmployee.DateOfJoining)
	RETURNING EmployeeID;
$$;

-- UpdateEmployee @EmployeeID, @DeptID, @TitleID, @ManagerID, @FirstName, @MiddleName, @LastName, @SSN, @DateOfBirth,
-- @StreetAddress1, @StreetAddress2, @City, @State, @Zip, @Country, @Email, @BusinessPhone, @HomePhone, @MobilePhone,
-- @DateOfJoining
CREATE FUNCTION UpdateEmployee(EmployeeID int, DeptID int, TitleID int, ManagerID int, FirstName varchar,
	MiddleName varchar, LastName varchar, SSN varchar, DateOfBirth timestamp, StreetAddress1 varchar,
	StreetAddress2 varchar, City varchar, State varchar, Zip varchar, Country varchar, Email varchar,
	BusinessPhone varchar, HomePhone varchar, MobilePhone varchar, DateOfJoining timestamp) RETURNS void LANGUAGE sql AS $$
	UPDATE Employee SET DeptID = UpdateEmployee.DeptID, TitleID = UpdateEmployee.TitleID,
		ManagerID = NULLIF(UpdateEmployee.ManagerID, 0), FirstName = UpdateEmployee.FirstName,
		MiddleName = UpdateEmployee.MiddleName, LastName = UpdateEmployee.LastName, SSN = UpdateEmployee.SSN,
		DateOfBirth = UpdateEmployee.DateOfBirth, StreetAddress1 = UpdateEmployee.StreetAddress1,
		StreetAddress2 = UpdateEmployee.StreetAddress2, City = UpdateEmployee.City, State = UpdateEmployee.State,
		Zip = UpdateEmployee.Zip, Country = UpdateEmployee.Country, Email = UpdateEmployee.Email,
		BusinessPhone = UpdateEmployee.BusinessPhone, HomePhone = UpdateEmployee.HomePhone,
		MobilePhone = UpdateEmployee.MobilePhone, DateOfJoining = UpdateEmployee.DateOfJoining
	WHERE Employee.EmployeeID = UpdateEmployee.EmployeeID;
$$;

-- DeleteEmployee @EmployeeID: fails while the employee heads or is the contact of a department or manages others.
CREATE FUNCTION DeleteEmployee(EmployeeID int) RETURNS void LANGUAGE sql AS $$
	DELETE FROM Employee WHERE Employee.EmployeeID = DeleteEmployee.EmployeeID;
$$;

-- Departments first without head and contact, which are set once the employees exist.
INSERT INTO Department (DeptID, ParentDeptID, DeptName, CostCenter, Description, StreetAddress1, StreetAddress2,
	City, State, Zip, Country) VALUES
	(1, NULL, 'Corporate', 'CC-1000', 'EllaVio headquarters', '100 Main Street', 'Suite 500',
		'Seattle', 'WA', '98101', 'USA'),
	(2, 1, 'Human Resources', 'CC-2000', 'Hiring, reviews and employee records', '100 Main Street', 'Suite 520',
		'Seattle', 'WA', '98101', 'USA'),
	(3, 1, 'Information Technology', 'CC-3000', 'Systems and applications', '200 Pine Avenue', NULL,
		'Redmond', 'WA', '98052', 'USA'),
	(4, 3, 'Data Center', 'CC-3100', 'Servers and networks', '200 Pine Avenue', 'Building B',
		'Redmond', 'WA', '98052', 'USA');

INSERT INTO Title (TitleID, Name, Description, MinBaseSalary, MaxBaseSalary, BonusAllowed, MinBonus, MaxBonus) VALUES
	(1, 'HR Manager', 'Manages the Human Resources department', 70000, 110000, true, 5000, 15000),
	(2, 'HR Representative', 'Handles employee records and reviews', 40000, 65000, true, 1000, 5000),
	(3, 'Manager', 'Manages a team', 65000, 100000, true, 3000, 12000),
	(4, 'Software Engineer', 'Develops and maintains applications', 50000, 90000, false, 0, 0);

-- The sample users of the directory tool: Holmez10, Michelson11, Earl12, Howard13. Managers come first.
INSERT INTO Employee (EmployeeID, DeptID, TitleID, ManagerID, FirstName, MiddleName, LastName, SSN, DateOfBirth,
	StreetAddress1, StreetAddress2, City, State, Zip, Country, Email, BusinessPhone, HomePhone, MobilePhone,
	DateOfJoining) VALUES
	(13, 2, 1, NULL, 'Harry', 'James', 'Howard', '900-13-0013', '1960-02-14', '45 Lake Drive', NULL,
		'Seattle', 'WA', '98109', 'USA', 'harry.howard@ellavio.example', '(206)555-0113', '(206)555-0213',
		'(206)555-0313', '1995-06-01'),
	(11, 3, 3, NULL, 'Mort', 'Allen', 'Michelson', '900-11-0011', '1965-09-30', '12 Cedar Lane', NULL,
		'Redmond', 'WA', '98052', 'USA', 'mort.michelson@ellavio.example', '(425)555-0111', '(425)555-0211',
		'(425)555-0311', '1998-03-16'),
	(10, 2, 2, 11, 'Henry', 'Paul', 'Holmez', '900-10-0010', '1972-05-21', '300 Oak Street', 'Apt 4',
		'Seattle', 'WA', '98103', 'USA', 'henry.holmez@ellavio.example', '(206)555-0110', '(206)555-0210',
		'(206)555-0310', '2001-09-04'),
	(12, 3, 4, 11, 'Eric', 'John', 'Earl', '900-12-0012', '1978-11-02', '77 Birch Road', NULL,
		'Bellevue', 'WA', '98004', 'USA', 'eric.earl@ellavio.example', '(425)555-0112', '(425)555-0212',
		'(425)555-0312', '2003-01-13');

UPDATE Department SET DeptHeadID = 11, DeptContactID = 13 WHERE DeptID = 1;
UPDATE Department SET DeptHeadID = 13, DeptContactID = 10 WHERE DeptID = 2;
UPDATE Department SET DeptHeadID = 11, DeptContactID = 12 WHERE DeptID = 3;
UPDATE Department SET DeptHeadID = 11, DeptContactID = 12 WHERE DeptID = 4;

-- New rows continue after the seeds.
SELECT setval(pg_get_serial_sequence('department', 'deptid'), (SELECT max(DeptID) FROM Department));
SELECT setval(pg_get_serial_sequence('title', 'titleid'), (SELECT max(TitleID) FROM Title));
SELECT setval(pg_get_serial_sequence('employee', 'employeeid'), (SELECT max(EmployeeID) FROM Employee));
