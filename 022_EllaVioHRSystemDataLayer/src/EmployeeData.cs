/*
 * Moves employee rows between Employee objects and stored procedures, using the Database that
 * BaseData supplies. A single shared instance serves all callers. Every list lookup goes through
 * GetEmployees, which maps each row with CreateEmployee and returns null when the procedure yields
 * no rows. Add and update bind Employee properties to procedure parameters by position, so
 * property order here must match each procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EllaVio.HRSystem.ModelLayer;

namespace EllaVio.HRSystem.DataLayer
{
	public class EmployeeData : BaseData
	{
		/// <summary>
		/// Built when the type initializes; the private constructor prevents other instances.
		/// </summary>
		private static readonly EmployeeData instance = new EmployeeData();

		public static EmployeeData Instance
		{
			get { return instance; }
		}

		private EmployeeData()
		{
		}

		public Employee GetEmployee(int id)
		{
			using (IDataReader reader = DataHelper.ExecuteReader("GetEmployee", id))
			{
				// A missing employee gives null; only the first row is read.
				return (reader.Read()) ? CreateEmployee(reader) : null;
			}
		}

		public EmployeeCollection GetAllEmployees()
		{
			return GetEmployees("GetAllEmployees");
		}

		/// <summary>
		/// Unlike GetEmployee, this returns a collection, or null when nothing matches, because it
		/// goes through GetEmployees.
		/// </summary>
		public EmployeeCollection GetEmployeesByID(int id)
		{
			return GetEmployees("GetEmployeesByID", id);
		}

		public EmployeeCollection GetEmployeesByName(string name)
		{
			return GetEmployees("GetEmployeesByName", name);
		}

		public EmployeeCollection GetEmployeesByManagerID(int managerID)
		{
			return GetEmployees("GetEmployeesByManagerID", managerID);
		}

		/// <summary>
		/// No rows gives null rather than an empty EmployeeCollection. The first row is read before
		/// the loop, and the do/while maps it before reading the next one.
		/// </summary>
		public EmployeeCollection GetEmployees(string spName, params object[] parameterValues)
		{
			using (IDataReader reader = DataHelper.ExecuteReader(spName, parameterValues))
			{
				if (reader.Read()) 
				{
					EmployeeCollection employees = new EmployeeCollection();
					
					do
					{
						Employee employee = CreateEmployee(reader);
						employees.Add(employee);
					} while (reader.Read());
					
					return employees;
				}									
			}

			return null;
		}

		public int AddEmployee(Employee employee)
		{	
			// The scalar result is converted to int and returned. DateOfBirth and DateOfJoining
			// are passed as they are, so a DateTime.MinValue read from a NULL column is sent back
			// as that value.
			return Convert.ToInt32(DataHelper.ExecuteScalar("AddEmployee",
				employee.DeptID,
				employee.TitleID,
				employee.ManagerID,
				employee.FirstName,
				employee.MiddleName,
				employee.LastName,
				employee.SSN,
				employee.DateOfBirth,
				employee.StreetAddress1,
				employee.StreetAddress2,
				employee.City,
				employee.State,
				employee.Zip,
				employee.Country,
				employee.Email,
				employee.BusinessPhone,
				employee.HomePhone,
				employee.MobilePhone,
				employee.DateOfJoining));
		}

		public void UpdateEmployee(Employee employee)
		{
			DataHelper.ExecuteNonQuery("UpdateEmployee",
				employee.EmployeeID,
				employee.DeptID,
				employee.TitleID,
				employee.ManagerID,
				employee.FirstName,
				employee.MiddleName,
				employee.LastName,
				employee.SSN,
				employee.DateOfBirth,
				employee.StreetAddress1,
				employee.StreetAddress2,
				employee.City,
				employee.State,
				employee.Zip,
				employee.Country,
				employee.Email,
				employee.BusinessPhone,
				employee.HomePhone,
				employee.MobilePhone,
				employee.DateOfJoining);
		}
		
		/// <summary>
		/// A SqlException is turned into false; other exceptions propagate.
		/// </summary>
		public bool DeleteEmployee(int employeeID)
		{
			try
			{
				DataHelper.ExecuteNonQuery("DeleteEmployee", employeeID);

				return true;
			}
			catch (SqlException)
			{
				return false;
			}
		}

		private Employee CreateEmployee(IDataReader reader)
		{
			// Ordinals 8 and 19 are dates: a NULL there becomes DateTime.MinValue, which callers
			// should treat as unset. A NULL ID becomes 0 and a NULL text column becomes null.
			return new Employee(GetInt32(reader, 0),			//employeeID
					GetInt32(reader, 1),		//deptID
					GetInt32(reader, 2),		//titleID
					GetInt32(reader, 3),		//ManagerID
					GetString(reader, 4),		//FirstName
					GetString(reader, 5),		//MiddleName
					GetString(reader, 6),		//LastName
					GetString(reader, 7),		//SSN
					GetDateTime(reader, 8),		//DOB
					GetString(reader, 9),		//streetAddress1
					GetString(reader, 10),		//streetAddress2
					GetString(reader, 11),		//city
					GetString(reader, 12),		//state
					GetString(reader, 13),		//zip
					GetString(reader, 14),		//country
					GetString(reader, 15),		//email
					GetString(reader, 16),		//businessphone
					GetString(reader, 17),		//homephone
					GetString(reader, 18),		//mobilephone
					GetDateTime(reader, 19));	//joindate
		}
	}
}
