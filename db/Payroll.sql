-- Catalog Payroll: each employee's transactions, as the accounting department keeps them (031 TransactionData).

CREATE TABLE Transactions (
	TransactionId serial PRIMARY KEY,
	EmployeeId int NOT NULL,
	TransactionDate timestamp NOT NULL,
	Description varchar(200) NOT NULL,
	Amount numeric(19, 4) NOT NULL
);

-- GetTransactions @EmployeeId, @FromDate, @ToDate: the employee's transactions from FromDate up to and
-- including ToDate, oldest first; columns date, description, amount.
CREATE FUNCTION GetTransactions(EmployeeId int, FromDate timestamp, ToDate timestamp)
	RETURNS TABLE (TransactionDate timestamp, Description varchar, Amount numeric) LANGUAGE sql AS $$
	SELECT t.TransactionDate, t.Description, t.Amount FROM Transactions t
	WHERE t.EmployeeId = GetTransactions.EmployeeId
		AND t.TransactionDate BETWEEN GetTransactions.FromDate AND GetTransactions.ToDate
	ORDER BY t.TransactionDate;
$$;

INSERT INTO Transactions (EmployeeId, TransactionDate, Description, Amount) VALUES
	(10, '2006-01-31', 'Salary', 5000.00),
	(10, '2006-02-28', 'Salary', 5000.00),
	(10, '2006-03-15', 'Expense report: client visit', 412.50),
	(11, '2006-01-31', 'Salary', 6200.00),
	(12, '2006-01-31', 'Salary', 4300.00),
	(12, '2006-02-14', 'Bonus', 1500.00),
	(12, '2006-02-28', 'Salary', 4300.00),
	(12, '2006-04-03', 'Expense report: conference travel', 987.25),
	(13, '2006-01-31', 'Salary', 5800.00);
