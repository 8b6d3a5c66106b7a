-- Catalog Task: each employee's tasks (045 TaskData).

-- SQL Server's tinyint: the data layer reads Type and Status with GetByte, and the SQL Server
-- stand-in sends columns of this type as tinyint.
CREATE DOMAIN tinyint AS smallint CHECK (VALUE BETWEEN 0 AND 255);

-- Type: 0 Other, 1 ExpenseReport, 2 EmployeeReview. Status: 0 NotStarted, 1 InProgress, 2 Completed.
CREATE TABLE Tasks (
	TaskId serial PRIMARY KEY,
	EmployeeId int NOT NULL,
	Type tinyint NOT NULL,
	Status tinyint NOT NULL,
	DueDate timestamp NULL,
	CompletedDate timestamp NULL,
	Subject varchar(200) NOT NULL,
	Description varchar(2000) NULL
);

-- AddTask @EmployeeId, @Type, @Status, @DueDate, @CompletedDate, @Subject, @Description: the new task's id.
CREATE FUNCTION AddTask(EmployeeId int, Type tinyint, Status tinyint, DueDate timestamp, CompletedDate timestamp,
	Subject varchar, Description varchar) RETURNS int LANGUAGE sql AS $$
	INSERT INTO Tasks (EmployeeId, Type, Status, DueDate, CompletedDate, Subject, Description)
	VALUES (AddTask.EmployeeId, AddTask.Type, AddTask.Status, AddTask.DueDate, AddTask.CompletedDate,
		AddTask.Subject, AddTask.Description)
	RETURNING TaskId;
$$;

-- DeleteTask @TaskId
CREATE FUNCTION DeleteTask(TaskId int) RETURNS void LANGUAGE sql AS $$
	DELETE FROM Tasks WHERE Tasks.TaskId = DeleteTask.TaskId;
$$;

-- GetTask @TaskId: TaskId, EmployeeId, Type, Status, DueDate, CompletedDate, Subject, Description.
CREATE FUNCTION GetTask(TaskId int) RETURNS SETOF Tasks LANGUAGE sql AS $$
	SELECT * FROM Tasks WHERE Tasks.TaskId = GetTask.TaskId;
$$;

-- UpdateTask @TaskId, @EmployeeId, @Status, @DueDate, @CompletedDate, @Subject, @Description:
-- the task of that id, which is now the employee's (an expense report's task passes from the manager to
-- the accountant or back to the employee).
CREATE FUNCTION UpdateTask(TaskId int, EmployeeId int, Status tinyint, DueDate timestamp, CompletedDate timestamp,
	Subject varchar, Description varchar) RETURNS void LANGUAGE sql AS $$
	UPDATE Tasks SET EmployeeId = UpdateTask.EmployeeId, Status = UpdateTask.Status, DueDate = UpdateTask.DueDate,
		CompletedDate = UpdateTask.CompletedDate, Subject = UpdateTask.Subject, Description = UpdateTask.Description
	WHERE Tasks.TaskId = UpdateTask.TaskId;
$$;

-- The sample users of the directory tool: Holmez10, Michelson11, Earl12, Howard13.
INSERT INTO Tasks (EmployeeId, Type, Status, DueDate, CompletedDate, Subject, Description) VALUES
	(10, 0, 0, '2006-05-01', NULL, 'Read the HR handbook', 'New edition of the handbook'),
	(10, 2, 1, '2006-05-15', NULL, 'Review Eric Earl', 'Yearly review'),
	(11, 1, 0, '2006-05-10', NULL, 'Approve expense report', 'Travel to the Boston office'),
	(12, 0, 2, '2006-04-01', '2006-03-30', 'Install the new workstation', NULL),
	(13, 0, 0, NULL, NULL, 'Plan the staff meeting', NULL);
