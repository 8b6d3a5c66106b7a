/*
 * Moves department rows between Department objects and stored procedures, using the Database that
 * BaseData supplies. One instance, built when the type initializes, serves all callers. Lookups
 * map rows by column position through CreateDepartment, and return null rather than an empty
 * collection when no row comes back. Insert, update and delete pass Department properties as
 * procedure parameters by position.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EllaVio.HRSystem.ModelLayer;

namespace EllaVio.HRSystem.DataLayer
{
	public class DepartmentData : BaseData
	{
		/// <summary>
		/// The private constructor below keeps this the only instance.
		/// </summary>
		private static readonly DepartmentData instance = new DepartmentData();

		public static DepartmentData Instance
		{
			get { return instance; }
		}

		private DepartmentData()
		{
		}

		public Department GetDepartment(int id)
		{
			using (IDataReader reader = DataHelper.ExecuteReader("GetDepartment", id))
			{
				// Only the first row is mapped; any further rows are ignored.
				return (reader.Read()) ? CreateDepartment(reader) : null;
			}
		}

		public DepartmentCollection GetAllDepartments()
		{
			return GetDepartments("GetAllDepartments");
		}

		public DepartmentCollection GetDepartmentsByParentDeptID(int id)
		{
			return GetDepartments("GetDepartmentsByParentDeptID", id);
		}
		
		/// <summary>
		/// The first Read runs before the collection is created, so a procedure that returns no
		/// rows yields null, not an empty DepartmentCollection, and callers must check for null.
		/// The do/while then maps the row already read before advancing.
		/// </summary>
		public DepartmentCollection GetDepartments(string spName, params object[] parameterValues)
		{
			using (IDataReader reader = DataHelper.ExecuteReader(spName, parameterValues))
			{
				if (reader.Read()) 
				{
					DepartmentCollection departments = new DepartmentCollection();
					
					do
					{
						Department department = CreateDepartment(reader);
						departments.Add(department);
					} while (reader.Read());
					
					return departments;
				}									
			}

			return null;
		}

		public int AddDepartment(Department department)
		{	
			// Returns the first column of the first result row, converted to int. Values are bound
			// by position, so this order must match the procedure's parameter list.
			return Convert.ToInt32(DataHelper.ExecuteScalar("AddDepartment",
															department.ParentDeptID,
															department.DeptHeadID,
															department.DeptContactID,
															department.DeptName,
															department.CostCenter,
															department.Description,
															department.StreetAddress1,
															department.StreetAddress2,
															department.City,
															department.State,
															department.Zip,
															department.Country));
		}

		public void UpdateDepartment(Department department)
		{
			DataHelper.ExecuteNonQuery("UpdateDepartment",
										department.DeptID,
										department.ParentDeptID,
										department.DeptHeadID,
										department.DeptContactID,
										department.DeptName,
										department.CostCenter,
										department.Description,
										department.StreetAddress1,
										department.StreetAddress2,
										department.City,
										department.State,
										department.Zip,
										department.Country);
		}
	
		/// <summary>
		/// A SqlException from the procedure is caught and reported as false. Other exception types
		/// still reach the caller.
		/// </summary>
		public bool DeleteDepartment(int id)
		{
			try
			{
				DataHelper.ExecuteNonQuery("DeleteDepartment", id);

				return true;
			}
			catch (SqlException)
			{
				return false;
			}
		}

		/// <summary>
		/// Reads ordinals 0 to 12 in a fixed order. A NULL ID column becomes 0 and a NULL text
		/// column becomes null.
		/// </summary>
		private Department CreateDepartment(IDataReader reader)
		{
			return new Department(GetInt32(reader, 0),			//deptID
									GetInt32(reader, 1),		//parentDeptID
									GetInt32(reader, 2),		//deptHeadID
									GetInt32(reader, 3),		//deptContactID
									GetString(reader, 4),		//deptName
									GetString(reader, 5),		//costCenter
									GetString(reader, 6),		//description
									GetString(reader, 7),		//streetAddress1
									GetString(reader, 8),		//streetAddress2
									GetString(reader, 9),		//city
									GetString(reader, 10),		//state
									GetString(reader, 11),		//zip
									GetString(reader, 12));		//country
		}
	}
}
