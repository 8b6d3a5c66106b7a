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

-- Employee reviews (011 DAO)
--
-- The review workflow of 011 EllaVio.EmployeeReviews.DAL.DAO: a manager saves (status 2) or submits
-- (3) a review of one of his staff with its goal items, the employee confirms (5) or disputes (4) the
-- criteria, the HR representative agrees to them (6), the manager rates the items (7), the employee
-- confirms (9) or disputes (8) the ratings, and HR processes the review (10) until it is completed (11).
-- A review's HR representative (HRRepID) may be unassigned (NULL): GetReviewHRRepID then has no row
-- (the DAO's -1), and every HR representative sees the review once it reaches HR (status 5 on).
-- TaskID is the Task catalog's task for the review (no foreign key across catalogs).
-- Deleting an employee deletes the reviews of that employee and leaves the reviews he manages or
-- handles as HR representative without manager or HR representative, so DeleteEmployee keeps the
-- rules above.
-- Parameters that the DAO may send as a null value (SqlClient sends them as "default") have the
-- default NULL, and a NULL keeps the stored value on an update. Ids of 0 mean "none", as above.

-- The DAO's status constants (STATUS_SAVED ...); the texts are the ones the Employee Portal compares.
CREATE TABLE ReviewStatus (
	StatusID int PRIMARY KEY,
	StatusText varchar(50) NOT NULL
);

CREATE TABLE EmployeeReview (
	ReviewID serial PRIMARY KEY,
	EmployeeID int NOT NULL REFERENCES Employee (EmployeeID) ON DELETE CASCADE,
	ManagerID int NULL REFERENCES Employee (EmployeeID) ON DELETE SET NULL,
	HRRepID int NULL REFERENCES Employee (EmployeeID) ON DELETE SET NULL,
	StatusID int NOT NULL REFERENCES ReviewStatus (StatusID),
	StartDate timestamp NOT NULL,
	CompletedDate timestamp NULL,
	BonusReview boolean NOT NULL DEFAULT false,
	ManagerComments varchar(4000) NULL,
	EmployeeComments varchar(4000) NULL,
	TaskID int NULL
);

-- A review's goal items. Rating is the manager's rating (NULL until rated); Weighting is the item's
-- share of the overall rating.
CREATE TABLE ReviewItem (
	ItemID serial PRIMARY KEY,
	ReviewID int NOT NULL REFERENCES EmployeeReview (ReviewID) ON DELETE CASCADE,
	Description varchar(1000) NOT NULL,
	Goals varchar(4000) NULL,
	ManagerComments varchar(4000) NULL,
	EmployeeComments varchar(4000) NULL,
	Rating int NULL,
	Weighting int NOT NULL DEFAULT 0,
	BonusItem boolean NOT NULL DEFAULT false
);

-- One review per row in the columns GetReviewsForEmployee/ForManager/ForHR return (the DAO reads 0-3
-- and 7-9).
CREATE VIEW ReviewSummary AS
	SELECT r.ReviewID, r.EmployeeID, e.FirstName, e.LastName, r.ManagerID, r.HRRepID, r.StatusID, s.StatusText,
		r.StartDate, r.BonusReview
	FROM EmployeeReview r
	JOIN Employee e ON e.EmployeeID = r.EmployeeID
	JOIN ReviewStatus s ON s.StatusID = r.StatusID;

-- One review per row in the columns GetReviewForEmployee returns (the DAO reads 0-3, 6 and 8-13).
-- OverallRating is the weighted average of the rated items, to two places; NULL before any rating.
CREATE VIEW ReviewDetail AS
	SELECT r.ReviewID, r.EmployeeID, e.FirstName, e.LastName, r.ManagerID, r.HRRepID, r.StartDate, r.CompletedDate,
		r.ManagerComments, r.EmployeeComments,
		(SELECT round(sum(i.Rating * i.Weighting)::numeric / NULLIF(sum(i.Weighting), 0), 2)
			FROM ReviewItem i WHERE i.ReviewID = r.ReviewID AND i.Rating IS NOT NULL) AS OverallRating,
		r.StatusID, s.StatusText, r.BonusReview
	FROM EmployeeReview r
	JOIN Employee e ON e.EmployeeID = r.EmployeeID
	JOIN ReviewStatus s ON s.StatusID = r.StatusID;

-- GetReviewsForEmployee @ID: the employee's own reviews once submitted (status 3 STATUS_CONFIRM_CRITERIA
-- on; the manager's drafts are left out): ReviewID, EmployeeID, FirstName, LastName, ManagerID, HRRepID,
-- StatusID, StatusText, StartDate, BonusReview; by start date and id.
CREATE FUNCTION GetReviewsForEmployee(ID int) RETURNS SETOF ReviewSummary LANGUAGE sql AS $$
	SELECT * FROM ReviewSummary s
	WHERE s.EmployeeID = GetReviewsForEmployee.ID AND s.StatusID >= 3
	ORDER BY s.StartDate, s.ReviewID;
$$;

-- GetReviewsForManager @ID: the manager's own submitted reviews and every review he manages, drafts
-- included; columns as GetReviewsForEmployee, by start date and id.
CREATE FUNCTION GetReviewsForManager(ID int) RETURNS SETOF ReviewSummary LANGUAGE sql AS $$
	SELECT * FROM ReviewSummary s
	WHERE (s.EmployeeID = GetReviewsForManager.ID AND s.StatusID >= 3) OR s.ManagerID = GetReviewsForManager.ID
	ORDER BY s.StartDate, s.ReviewID;
$$;

-- GetReviewsForHR @ID: the HR representative's own submitted reviews and, once the employee has confirmed
-- the criteria (status 5 STATUS_CRITERIA_CONFIRMED on), the reviews assigned to him and the unassigned
-- reviews of others; columns as GetReviewsForEmployee, by start date and id.
CREATE FUNCTION GetReviewsForHR(ID int) RETURNS SETOF ReviewSummary LANGUAGE sql AS $$
	SELECT * FROM ReviewSummary s
	WHERE (s.EmployeeID = GetReviewsForHR.ID AND s.StatusID >= 3)
		OR (s.StatusID >= 5 AND (s.HRRepID = GetReviewsForHR.ID
			OR (s.HRRepID IS NULL AND s.EmployeeID <> GetReviewsForHR.ID)))
	ORDER BY s.StartDate, s.ReviewID;
$$;

-- GetReviewForEmployee @ReviewID: the review of that id: ReviewID, EmployeeID, FirstName, LastName,
-- ManagerID, HRRepID, StartDate, CompletedDate, ManagerComments, EmployeeComments, OverallRating, StatusID,
-- StatusText, BonusReview; no row for an unknown id.
CREATE FUNCTION GetReviewForEmployee(ReviewID int) RETURNS SETOF ReviewDetail LANGUAGE sql AS $$
	SELECT * FROM ReviewDetail d WHERE d.ReviewID = GetReviewForEmployee.ReviewID;
$$;

-- GetReviewItems @ReviewID: the review's items: ReviewID, ItemID, Description, Goals, ManagerComments,
-- EmployeeComments, Rating (NULL until rated), Weighting, BonusItem; by item id.
CREATE FUNCTION GetReviewItems(ReviewID int) RETURNS TABLE (ReviewID int, ItemID int, Description varchar,
	Goals varchar, ManagerComments varchar, EmployeeComments varchar, Rating int, Weighting int, BonusItem boolean)
	LANGUAGE sql AS $$
	SELECT i.ReviewID, i.ItemID, i.Description, i.Goals, i.ManagerComments, i.EmployeeComments, i.Rating,
		i.Weighting, i.BonusItem
	FROM ReviewItem i WHERE i.ReviewID = GetReviewItems.ReviewID
	ORDER BY i.ItemID;
$$;

-- SaveEmployeeReview @ReviewID (only when updating), @EmployeeID, @ManagerID, @StartDate, @BonusReview,
-- @StatusID (2 SaveReview, 3 SubmitReview): without a review id a new review (start date today when
-- none is given), otherwise the review of that id is updated; one row ReviewID, ManagerID (0 for none),
-- no row for an unknown review id.
CREATE FUNCTION SaveEmployeeReview(ReviewID int DEFAULT NULL, EmployeeID int DEFAULT NULL, ManagerID int DEFAULT NULL,
	StartDate timestamp DEFAULT NULL, BonusReview boolean DEFAULT NULL, StatusID int DEFAULT NULL)
	RETURNS TABLE (ReviewID int, ManagerID int) LANGUAGE sql AS $$
	WITH updated AS (
		UPDATE EmployeeReview SET
			EmployeeID = coalesce(NULLIF(SaveEmployeeReview.EmployeeID, 0), EmployeeReview.EmployeeID),
			ManagerID = coalesce(NULLIF(SaveEmployeeReview.ManagerID, 0), EmployeeReview.ManagerID),
			StartDate = coalesce(SaveEmployeeReview.StartDate, EmployeeReview.StartDate),
			BonusReview = coalesce(SaveEmployeeReview.BonusReview, EmployeeReview.BonusReview),
			StatusID = coalesce(SaveEmployeeReview.StatusID, EmployeeReview.StatusID)
		WHERE EmployeeReview.ReviewID = NULLIF(SaveEmployeeReview.ReviewID, 0)
		RETURNING EmployeeReview.ReviewID, EmployeeReview.ManagerID
	), inserted AS (
		INSERT INTO EmployeeReview (EmployeeID, ManagerID, StatusID, StartDate, BonusReview)
		SELECT SaveEmployeeReview.EmployeeID, NULLIF(SaveEmployeeReview.ManagerID, 0),
			coalesce(SaveEmployeeReview.StatusID, 2), coalesce(SaveEmployeeReview.StartDate, date_trunc('day', localtimestamp)),
			coalesce(SaveEmployeeReview.BonusReview, false)
		WHERE NULLIF(SaveEmployeeReview.ReviewID, 0) IS NULL
		RETURNING EmployeeReview.ReviewID, EmployeeReview.ManagerID
	)
	SELECT u.ReviewID, coalesce(u.ManagerID, 0) FROM updated u
	UNION ALL
	SELECT n.ReviewID, coalesce(n.ManagerID, 0) FROM inserted n;
$$;

-- SaveReviewItem @UpdateOperation and @ItemID (only when updating), @ReviewID, @Description, @Weighting,
-- @BonusItem, @Goals: on an update the review's item of that id is updated; otherwise, or when the review
-- has no item of that id (a new item of an updated review), a new item. The item's id.
CREATE FUNCTION SaveReviewItem(UpdateOperation boolean DEFAULT false, ItemID int DEFAULT NULL,
	ReviewID int DEFAULT NULL, Description varchar DEFAULT NULL, Weighting int DEFAULT NULL,
	BonusItem boolean DEFAULT NULL, Goals varchar DEFAULT NULL) RETURNS int LANGUAGE sql AS $$
	WITH updated AS (
		UPDATE ReviewItem SET
			Description = coalesce(SaveReviewItem.Description, ReviewItem.Description),
			Weighting = coalesce(SaveReviewItem.Weighting, ReviewItem.Weighting),
			BonusItem = coalesce(SaveReviewItem.BonusItem, ReviewItem.BonusItem),
			Goals = coalesce(SaveReviewItem.Goals, ReviewItem.Goals)
		WHERE coalesce(SaveReviewItem.UpdateOperation, false)
			AND ReviewItem.ItemID = SaveReviewItem.ItemID AND ReviewItem.ReviewID = SaveReviewItem.ReviewID
		RETURNING ReviewItem.ItemID
	), inserted AS (
		INSERT INTO ReviewItem (ReviewID, Description, Goals, Weighting, BonusItem)
		SELECT SaveReviewItem.ReviewID, coalesce(SaveReviewItem.Description, ''), SaveReviewItem.Goals,
			coalesce(SaveReviewItem.Weighting, 0), coalesce(SaveReviewItem.BonusItem, false)
		WHERE NOT EXISTS (SELECT FROM updated)
		RETURNING ReviewItem.ItemID
	)
	SELECT u.ItemID FROM updated u
	UNION ALL
	SELECT n.ItemID FROM inserted n;
$$;

-- GetReviewHRRepID @ReviewID: the review's HR representative, HRRepID; no row for an unknown review or
-- one without HR representative.
CREATE FUNCTION GetReviewHRRepID(ReviewID int) RETURNS TABLE (HRRepID int) LANGUAGE sql AS $$
	SELECT r.HRRepID FROM EmployeeReview r
	WHERE r.ReviewID = GetReviewHRRepID.ReviewID AND r.HRRepID IS NOT NULL;
$$;

-- GetReviewTask @ReviewID: the review's task id in the Task catalog, TaskID; no row for an unknown
-- review or one without task.
CREATE FUNCTION GetReviewTask(ReviewID int) RETURNS TABLE (TaskID int) LANGUAGE sql AS $$
	SELECT r.TaskID FROM EmployeeReview r
	WHERE r.ReviewID = GetReviewTask.ReviewID AND r.TaskID IS NOT NULL;
$$;

-- UpdateReviewTask @ReviewID, @TaskID: the review's task (0: none).
CREATE FUNCTION UpdateReviewTask(ReviewID int, TaskID int) RETURNS void LANGUAGE sql AS $$
	UPDATE EmployeeReview SET TaskID = NULLIF(UpdateReviewTask.TaskID, 0)
	WHERE EmployeeReview.ReviewID = UpdateReviewTask.ReviewID;
$$;

-- UpdateReviewStatus @ReviewID, @StatusID [, @EmployeeComments]: the review's status (VerifyCriteria
-- 4/5/6, VerifyRating 8/9, ProcessReview 10; 11 also sets the completed date) and, when given, the
-- employee's comments on the whole review. One row ManagerID, the review's manager (0 for none), which
-- VerifyCriteria reads as a scalar; no row for an unknown review. @StatusID may come as a string.
CREATE FUNCTION UpdateReviewStatus(ReviewID int, StatusID int, EmployeeComments varchar DEFAULT NULL)
	RETURNS TABLE (ManagerID int) LANGUAGE sql AS $$
	UPDATE EmployeeReview SET StatusID = UpdateReviewStatus.StatusID,
		EmployeeComments = coalesce(UpdateReviewStatus.EmployeeComments, EmployeeReview.EmployeeComments),
		CompletedDate = CASE WHEN UpdateReviewStatus.StatusID = 11
			THEN coalesce(EmployeeReview.CompletedDate, localtimestamp) ELSE EmployeeReview.CompletedDate END
	WHERE EmployeeReview.ReviewID = UpdateReviewStatus.ReviewID
	RETURNING coalesce(EmployeeReview.ManagerID, 0);
$$;

-- UpdateManagerComment @ReviewID, @StatusID (7 RateReview), @ManagerComments: the review's status and,
-- when given, the manager's comments on the whole review.
CREATE FUNCTION UpdateManagerComment(ReviewID int, StatusID int, ManagerComments varchar DEFAULT NULL)
	RETURNS void LANGUAGE sql AS $$
	UPDATE EmployeeReview SET StatusID = UpdateManagerComment.StatusID,
		ManagerComments = coalesce(UpdateManagerComment.ManagerComments, EmployeeReview.ManagerComments)
	WHERE EmployeeReview.ReviewID = UpdateManagerComment.ReviewID;
$$;

-- UpdateReviewItemRatingComments @ItemID, @Rating, @Comments, @CommentType: CommentType 1 (RateReview)
-- stores the manager's rating (rounded to a whole number) and comments; CommentType 0 (VerifyRating)
-- stores the employee's comments and leaves the manager's rating as it is. A NULL rating or comment
-- keeps the stored one. @Rating may come as a decimal or a string. The item's id; NULL for an unknown item.
CREATE FUNCTION UpdateReviewItemRatingComments(ItemID int, Rating numeric, Comments varchar DEFAULT NULL,
	CommentType boolean DEFAULT true) RETURNS int LANGUAGE sql AS $$
	UPDATE ReviewItem SET
		Rating = CASE WHEN coalesce(UpdateReviewItemRatingComments.CommentType, true)
			THEN coalesce(round(UpdateReviewItemRatingComments.Rating)::int, ReviewItem.Rating) ELSE ReviewItem.Rating END,
		ManagerComments = CASE WHEN coalesce(UpdateReviewItemRatingComments.CommentType, true)
			THEN coalesce(UpdateReviewItemRatingComments.Comments, ReviewItem.ManagerComments) ELSE ReviewItem.ManagerComments END,
		EmployeeComments = CASE WHEN NOT coalesce(UpdateReviewItemRatingComments.CommentType, true)
			THEN coalesce(UpdateReviewItemRatingComments.Comments, ReviewItem.EmployeeComments) ELSE ReviewItem.EmployeeComments END
	WHERE ReviewItem.ItemID = UpdateReviewItemRatingComments.ItemID
	RETURNING ReviewItem.ItemID;
$$;

INSERT INTO ReviewStatus (StatusID, StatusText) VALUES
	(2, 'Saved'),
	(3, 'ConfirmCriteria'),
	(4, 'CriteriaDisputed'),
	(5, 'CriteriaConfirmed'),
	(6, 'CriteriaAgreed'),
	(7, 'Rated'),
	(8, 'RatingsDisputed'),
	(9, 'RatingsConfirmed'),
	(10, 'Processing'),
	(11, 'Completed');

-- Eric Earl (12) and Henry Holmez (10) are reviewed by their manager Mort Michelson (11). Henry, the
-- Employee Portal's HR representative, handles Eric's reviews (his task 2 "Review Eric Earl" in the Task
-- catalog is review 2); Harry Howard (13, HR Manager) handles Henry's.
INSERT INTO EmployeeReview (ReviewID, EmployeeID, ManagerID, HRRepID, StatusID, StartDate, CompletedDate, BonusReview,
	ManagerComments, EmployeeComments, TaskID) VALUES
	(1, 12, 11, 10, 11, '2005-10-01', '2005-12-16', false,
		'Eric met most of his goals and shipped the portal release on time.',
		'I would like more time for training next quarter.', NULL),
	(2, 12, 11, 10, 9, '2006-01-01', NULL, true,
		'A strong half year: both bonus goals were met.', 'I agree with the ratings.', 2),
	(3, 12, 11, NULL, 3, '2006-04-01', NULL, false, NULL, NULL, NULL),
	(4, 10, 11, 13, 5, '2006-04-01', NULL, false, NULL, NULL, NULL),
	(5, 12, 11, NULL, 2, '2006-07-01', NULL, false, NULL, NULL, NULL);

INSERT INTO ReviewItem (ItemID, ReviewID, Description, Goals, ManagerComments, EmployeeComments, Rating, Weighting,
	BonusItem) VALUES
	(1, 1, 'Deliver the portal release', 'Ship release 2.0 by December 1 with no priority-one defects',
		'Shipped on November 28 with two minor defects.', 'The test environment came a week late.', 4, 50, false),
	(2, 1, 'Reduce support tickets', 'Close 90% of assigned tickets within three days',
		'Closed 93% within three days.', NULL, 5, 30, false),
	(3, 1, 'Training', 'Complete the database design course',
		'The course was postponed to next quarter.', 'The vendor cancelled the course.', 2, 20, false),
	(4, 2, 'Migrate the payroll interface', 'Move the payroll feed to the new server by March 31',
		'Done two weeks early.', 'Thanks to the data center team.', 5, 40, true),
	(5, 2, 'Mentor new engineers', 'Mentor two new engineers through their first quarter',
		'Both new engineers are productive.', NULL, 4, 40, true),
	(6, 2, 'Documentation', 'Document the deployment process',
		'Partly done.', 'The process changed twice this quarter.', 3, 20, false),
	(7, 3, 'Automate the nightly build', 'The nightly build and smoke test run without manual steps',
		NULL, NULL, NULL, 60, false),
	(8, 3, 'Code reviews', 'Review every change of the team within one working day', NULL, NULL, NULL, 40, false),
	(9, 4, 'Review cycle', 'Process every review of the IT staff within five working days of the ratings',
		NULL, NULL, NULL, 70, false),
	(10, 4, 'Employee records', 'Bring all employee records up to date for the June audit',
		NULL, 'Agreed; the audit date is fixed.', NULL, 30, false),
	(11, 5, 'Security patching', 'Apply security patches to all servers within a week of their release',
		NULL, NULL, NULL, 100, false);

-- New reviews and items continue after the seeds.
SELECT setval(pg_get_serial_sequence('employeereview', 'reviewid'), (SELECT max(ReviewID) FROM EmployeeReview));
SELECT setval(pg_get_serial_sequence('reviewitem', 'itemid'), (SELECT max(ItemID) FROM ReviewItem));

-- Expense reports (014 DAO): an employee saves (2) and submits (3) a report of line items; his manager
-- approves it (4) or declines it (6); the accountant verifies the receipts and approves it (5); the Payroll
-- System cuts the check and the report is paid (7) with the payment's reference number and amount.
-- TaskID is the Task catalog's task for the report (no foreign key across catalogs).
CREATE TABLE ExpenseReportStatus (
	StatusID int PRIMARY KEY,
	StatusText varchar(50) NOT NULL
);

CREATE TABLE ExpenseItemType (
	TypeID serial PRIMARY KEY,
	Name varchar(100) NOT NULL
);

CREATE TABLE ExpenseReport (
	ExpenseReportID serial PRIMARY KEY,
	EmployeeID int NOT NULL REFERENCES Employee (EmployeeID) ON DELETE CASCADE,
	Title varchar(255) NOT NULL,
	StatusID int NOT NULL REFERENCES ExpenseReportStatus (StatusID),
	SubmittedDate timestamp NULL,
	ManagerApprovedDate timestamp NULL,
	AccountingApprovedDate timestamp NULL,
	PaidDate timestamp NULL,
	PaymentReference varchar(100) NULL,
	PaymentAmount numeric(12, 2) NULL,
	TaskID int NULL
);

-- A line item: Total is what the employee spent; Adjustment (with its reason) is the accountant's
-- correction; PrepaidAmount was paid by the company already. NoReceipt holds the Receipts.Available the
-- DAO sends under that name.
CREATE TABLE ExpenseReportItem (
	ItemID serial PRIMARY KEY,
	ExpenseReportID int NOT NULL REFERENCES ExpenseReport (ExpenseReportID) ON DELETE CASCADE,
	TypeID int NOT NULL REFERENCES ExpenseItemType (TypeID),
	Description varchar(1000) NULL,
	FromDate timestamp NOT NULL,
	ToDate timestamp NULL,
	NumberOfDays int NOT NULL DEFAULT 0,
	DailyRate numeric(12, 2) NULL,
	Total numeric(12, 2) NOT NULL DEFAULT 0,
	Justification varchar(1000) NULL,
	Adjustment numeric(12, 2) NULL,
	AdjustmentReason varchar(1000) NULL,
	ReceiptRequired boolean NOT NULL DEFAULT false,
	NoReceipt boolean NOT NULL DEFAULT false,
	ReceiptVerified boolean NOT NULL DEFAULT false,
	Miles int NOT NULL DEFAULT 0,
	RatePerMile numeric(12, 2) NOT NULL DEFAULT 0,
	PrepaidAmount numeric(12, 2) NULL
);

-- GetReportsForEmployee @ID: the employee's reports: ID, Title, SubmittedDate, Status (text); by id.
CREATE FUNCTION GetReportsForEmployee(ID int) RETURNS TABLE (ID int, Title varchar, SubmittedDate timestamp,
	Status varchar) LANGUAGE sql AS $$
	SELECT r.ExpenseReportID, r.Title, r.SubmittedDate, s.StatusText
	FROM ExpenseReport r JOIN ExpenseReportStatus s ON s.StatusID = r.StatusID
	WHERE r.EmployeeID = GetReportsForEmployee.ID ORDER BY r.ExpenseReportID;
$$;

-- GetReportsForManager @ID: the submitted reports (status 3 on, drafts left out) of the employees he
-- manages; columns as GetReportsForEmployee.
CREATE FUNCTION GetReportsForManager(ID int) RETURNS TABLE (ID int, Title varchar, SubmittedDate timestamp,
	Status varchar) LANGUAGE sql AS $$
	SELECT r.ExpenseReportID, r.Title, r.SubmittedDate, s.StatusText
	FROM ExpenseReport r JOIN ExpenseReportStatus s ON s.StatusID = r.StatusID
	JOIN Employee e ON e.EmployeeID = r.EmployeeID
	WHERE e.ManagerID = GetReportsForManager.ID AND r.StatusID >= 3 ORDER BY r.ExpenseReportID;
$$;

-- GetReportsForAccountant @ID: the reports their managers approved (4) and the ones accounting handled
-- after (5, 7), but not the accountant's own; columns as GetReportsForEmployee.
CREATE FUNCTION GetReportsForAccountant(ID int) RETURNS TABLE (ID int, Title varchar, SubmittedDate timestamp,
	Status varchar) LANGUAGE sql AS $$
	SELECT r.ExpenseReportID, r.Title, r.SubmittedDate, s.StatusText
	FROM ExpenseReport r JOIN ExpenseReportStatus s ON s.StatusID = r.StatusID
	WHERE r.StatusID IN (4, 5, 7) AND r.EmployeeID <> GetReportsForAccountant.ID ORDER BY r.ExpenseReportID;
$$;

-- GetReportForEmployee @ReportID: ID, Title, EmployeeID, the employee's name, StatusID, StatusText,
-- SubmittedDate, ManagerApprovedDate, AccountingApprovedDate, PaidDate, PaymentReference, PaymentAmount;
-- no row for an unknown id.
CREATE FUNCTION GetReportForEmployee(ReportID int) RETURNS TABLE (ID int, Title varchar, EmployeeID int,
	Name varchar, StatusID int, StatusText varchar, SubmittedDate timestamp, ManagerApprovedDate timestamp,
	AccountingApprovedDate timestamp, PaidDate timestamp, PaymentReference varchar, PaymentAmount numeric)
	LANGUAGE sql AS $$
	SELECT r.ExpenseReportID, r.Title, r.EmployeeID, (e.FirstName || ' ' || e.LastName)::varchar, r.StatusID,
		s.StatusText, r.SubmittedDate, r.ManagerApprovedDate, r.AccountingApprovedDate, r.PaidDate,
		r.PaymentReference, r.PaymentAmount
	FROM ExpenseReport r JOIN ExpenseReportStatus s ON s.StatusID = r.StatusID
	JOIN Employee e ON e.EmployeeID = r.EmployeeID
	WHERE r.ExpenseReportID = GetReportForEmployee.ReportID;
$$;

-- GetReportItems @ReportID: the report's items: ItemID, TypeID, the type's name, Description, FromDate,
-- ToDate, NumberOfDays, DailyRate, Total, Justification, Adjustment, AdjustmentReason, ReceiptRequired,
-- NoReceipt, ReceiptVerified ('1' or '0', as the DAO reads it), Miles, RatePerMile, PrepaidAmount; by id.
CREATE FUNCTION GetReportItems(ReportID int) RETURNS TABLE (ItemID int, TypeID int, TypeText varchar,
	Description varchar, FromDate timestamp, ToDate timestamp, NumberOfDays int, DailyRate numeric, Total numeric,
	Justification varchar, Adjustment numeric, AdjustmentReason varchar, ReceiptRequired boolean,
	NoReceipt boolean, ReceiptVerified varchar, Miles int, RatePerMile numeric, PrepaidAmount numeric)
	LANGUAGE sql AS $$
	SELECT i.ItemID, i.TypeID, t.Name, i.Description, i.FromDate, i.ToDate, i.NumberOfDays, i.DailyRate, i.Total,
		i.Justification, i.Adjustment, i.AdjustmentReason, i.ReceiptRequired, i.NoReceipt,
		(CASE WHEN i.ReceiptVerified THEN '1' ELSE '0' END)::varchar, i.Miles, i.RatePerMile, i.PrepaidAmount
	FROM ExpenseReportItem i JOIN ExpenseItemType t ON t.TypeID = i.TypeID
	WHERE i.ExpenseReportID = GetReportItems.ReportID ORDER BY i.ItemID;
$$;

-- GetReportEmployeeID @ReportID: the report's employee; no row for an unknown id.
CREATE FUNCTION GetReportEmployeeID(ReportID int) RETURNS TABLE (EmployeeID int) LANGUAGE sql AS $$
	SELECT r.EmployeeID FROM ExpenseReport r WHERE r.ExpenseReportID = GetReportEmployeeID.ReportID;
$$;

-- GetReportItemTypes: the item types: TypeID, Name; by id.
CREATE FUNCTION GetReportItemTypes() RETURNS TABLE (TypeID int, Name varchar) LANGUAGE sql AS $$
	SELECT t.TypeID, t.Name FROM ExpenseItemType t ORDER BY t.TypeID;
$$;

-- GetReportTotal @ReportID: what the report pays: its items' totals with the adjustments, less what was
-- prepaid; 0 for a report without items.
CREATE FUNCTION GetReportTotal(ReportID int) RETURNS numeric LANGUAGE sql AS $$
	SELECT coalesce(sum(i.Total + coalesce(i.Adjustment, 0) - coalesce(i.PrepaidAmount, 0)), 0)
	FROM ExpenseReportItem i WHERE i.ExpenseReportID = GetReportTotal.ReportID;
$$;

-- SaveExpenseReport @ExpenseReportID (only when updating), @EmployeeID, @Title, @SubmittedDate, @StatusID
-- (2 SaveReport, 3 SubmitReport): without a report id a new report, otherwise the report of that id is
-- updated and its items are written again by SaveExpenseReportItem. One row: the report's id and the
-- employee's manager (0 for none); no row for an unknown report id.
CREATE FUNCTION SaveExpenseReport(ExpenseReportID int DEFAULT NULL, EmployeeID int DEFAULT NULL,
	Title varchar DEFAULT NULL, SubmittedDate timestamp DEFAULT NULL, StatusID int DEFAULT NULL)
	RETURNS TABLE (ExpenseReportID int, ManagerID int) LANGUAGE sql AS $$
	WITH updated AS (
		UPDATE ExpenseReport SET EmployeeID = SaveExpenseReport.EmployeeID, Title = SaveExpenseReport.Title,
			SubmittedDate = SaveExpenseReport.SubmittedDate, StatusID = SaveExpenseReport.StatusID
		WHERE ExpenseReport.ExpenseReportID = SaveExpenseReport.ExpenseReportID
		RETURNING ExpenseReport.ExpenseReportID, ExpenseReport.EmployeeID
	), inserted AS (
		INSERT INTO ExpenseReport (EmployeeID, Title, SubmittedDate, StatusID)
		SELECT SaveExpenseReport.EmployeeID, SaveExpenseReport.Title, SaveExpenseReport.SubmittedDate,
			SaveExpenseReport.StatusID
		WHERE SaveExpenseReport.ExpenseReportID IS NULL
		RETURNING ExpenseReport.ExpenseReportID, ExpenseReport.EmployeeID
	)
	SELECT r.ExpenseReportID, coalesce(e.ManagerID, 0)
	FROM (SELECT * FROM updated UNION ALL SELECT * FROM inserted) r
	JOIN Employee e ON e.EmployeeID = r.EmployeeID;
$$;

-- SaveExpenseReportItem @UpdateOperation and @ItemID (only when updating), @ExpenseReportID, @TypeID,
-- @ItemDescription, @FromDate, @ToDate, @NumberOfDays, @DailyRate, @Total, @Justification,
-- @ReceiptRequired, @NoReceipt, @Miles, @RatePerMile, @PrepaidAmount: on an update the report's item of
-- that id is updated; otherwise, or when the report has no item of that id, a new item. The item's id.
CREATE FUNCTION SaveExpenseReportItem(UpdateOperation boolean DEFAULT false, ItemID int DEFAULT NULL,
	ExpenseReportID int DEFAULT NULL, TypeID int DEFAULT NULL, ItemDescription varchar DEFAULT NULL,
	FromDate timestamp DEFAULT NULL, ToDate timestamp DEFAULT NULL, NumberOfDays int DEFAULT NULL,
	DailyRate numeric DEFAULT NULL, Total numeric DEFAULT NULL, Justification varchar DEFAULT NULL,
	ReceiptRequired boolean DEFAULT NULL, NoReceipt boolean DEFAULT NULL, Miles int DEFAULT NULL,
	RatePerMile numeric DEFAULT NULL, PrepaidAmount numeric DEFAULT NULL) RETURNS int LANGUAGE sql AS $$
	WITH updated AS (
		UPDATE ExpenseReportItem SET TypeID = SaveExpenseReportItem.TypeID,
			Description = SaveExpenseReportItem.ItemDescription, FromDate = SaveExpenseReportItem.FromDate,
			ToDate = SaveExpenseReportItem.ToDate, NumberOfDays = coalesce(SaveExpenseReportItem.NumberOfDays, 0),
			DailyRate = SaveExpenseReportItem.DailyRate, Total = coalesce(SaveExpenseReportItem.Total, 0),
			Justification = SaveExpenseReportItem.Justification,
			ReceiptRequired = coalesce(SaveExpenseReportItem.ReceiptRequired, false),
			NoReceipt = coalesce(SaveExpenseReportItem.NoReceipt, false), Miles = coalesce(SaveExpenseReportItem.Miles, 0),
			RatePerMile = coalesce(SaveExpenseReportItem.RatePerMile, 0), PrepaidAmount = SaveExpenseReportItem.PrepaidAmount
		WHERE coalesce(SaveExpenseReportItem.UpdateOperation, false)
			AND ExpenseReportItem.ItemID = SaveExpenseReportItem.ItemID
			AND ExpenseReportItem.ExpenseReportID = SaveExpenseReportItem.ExpenseReportID
		RETURNING ExpenseReportItem.ItemID
	), inserted AS (
		INSERT INTO ExpenseReportItem (ExpenseReportID, TypeID, Description, FromDate, ToDate, NumberOfDays, DailyRate,
			Total, Justification, ReceiptRequired, NoReceipt, Miles, RatePerMile, PrepaidAmount)
		SELECT SaveExpenseReportItem.ExpenseReportID, SaveExpenseReportItem.TypeID, SaveExpenseReportItem.ItemDescription,
			SaveExpenseReportItem.FromDate, SaveExpenseReportItem.ToDate, coalesce(SaveExpenseReportItem.NumberOfDays, 0),
			SaveExpenseReportItem.DailyRate, coalesce(SaveExpenseReportItem.Total, 0), SaveExpenseReportItem.Justification,
			coalesce(SaveExpenseReportItem.ReceiptRequired, false), coalesce(SaveExpenseReportItem.NoReceipt, false),
			coalesce(SaveExpenseReportItem.Miles, 0), coalesce(SaveExpenseReportItem.RatePerMile, 0),
			SaveExpenseReportItem.PrepaidAmount
		WHERE NOT EXISTS (SELECT FROM updated)
		RETURNING ExpenseReportItem.ItemID
	)
	SELECT u.ItemID FROM updated u
	UNION ALL
	SELECT n.ItemID FROM inserted n;
$$;

-- UpdateExpenseReportStatus @ExpenseReportID, @StatusID [, @PaymentReference, @PaymentAmount]: the report's
-- status, with the date of the manager's approval (4), accounting's approval (5) or the payment (7); a
-- payment also keeps its reference number and amount.
CREATE FUNCTION UpdateExpenseReportStatus(ExpenseReportID int, StatusID int, PaymentReference varchar DEFAULT NULL,
	PaymentAmount numeric DEFAULT NULL) RETURNS void LANGUAGE sql AS $$
	UPDATE ExpenseReport SET StatusID = UpdateExpenseReportStatus.StatusID,
		ManagerApprovedDate = CASE WHEN UpdateExpenseReportStatus.StatusID = 4 THEN localtimestamp ELSE ManagerApprovedDate END,
		AccountingApprovedDate = CASE WHEN UpdateExpenseReportStatus.StatusID = 5 THEN localtimestamp ELSE AccountingApprovedDate END,
		PaidDate = CASE WHEN UpdateExpenseReportStatus.StatusID = 7 THEN localtimestamp ELSE PaidDate END,
		PaymentReference = coalesce(UpdateExpenseReportStatus.PaymentReference, ExpenseReport.PaymentReference),
		PaymentAmount = coalesce(UpdateExpenseReportStatus.PaymentAmount, ExpenseReport.PaymentAmount)
	WHERE ExpenseReport.ExpenseReportID = UpdateExpenseReportStatus.ExpenseReportID;
$$;

-- UpdateAuthorizeExpenseReportItem @ItemID, @ReceiptVerified: whether the accountant verified the item's receipt.
CREATE FUNCTION UpdateAuthorizeExpenseReportItem(ItemID int, ReceiptVerified boolean) RETURNS void LANGUAGE sql AS $$
	UPDATE ExpenseReportItem SET ReceiptVerified = coalesce(UpdateAuthorizeExpenseReportItem.ReceiptVerified, false)
	WHERE ExpenseReportItem.ItemID = UpdateAuthorizeExpenseReportItem.ItemID;
$$;

-- GetReportTask @ReportID: the report's task id in the Task catalog, TaskID; no row for an unknown report or
-- one without task.
CREATE FUNCTION GetReportTask(ReportID int) RETURNS TABLE (TaskID int) LANGUAGE sql AS $$
	SELECT r.TaskID FROM ExpenseReport r WHERE r.ExpenseReportID = GetReportTask.ReportID AND r.TaskID IS NOT NULL;
$$;

-- UpdateReportTask @ReportID, @TaskID: the report's task (0: none).
CREATE FUNCTION UpdateReportTask(ReportID int, TaskID int) RETURNS void LANGUAGE sql AS $$
	UPDATE ExpenseReport SET TaskID = NULLIF(UpdateReportTask.TaskID, 0)
	WHERE ExpenseReport.ExpenseReportID = UpdateReportTask.ReportID;
$$;

INSERT INTO ExpenseReportStatus (StatusID, StatusText) VALUES
	(2, 'Saved'),
	(3, 'Submitted'),
	(4, 'ManagerApproved'),
	(5, 'AccountantApproved'),
	(6, 'Declined'),
	(7, 'Paid');

-- The portal gives card transactions type 1 and reads the miles of type 6.
INSERT INTO ExpenseItemType (TypeID, Name) VALUES
	(1, 'Other'),
	(2, 'Airfare'),
	(3, 'Hotel'),
	(4, 'Meals'),
	(5, 'Car rental'),
	(6, 'Mileage'),
	(7, 'Taxi');
SELECT setval(pg_get_serial_sequence('expenseitemtype', 'typeid'), (SELECT max(TypeID) FROM ExpenseItemType));
