using System;
using System.Collections;

namespace EllaVio.HRSystem.ModelLayer
{
	/// <summary>Departments in the order they were added.</summary>
	public class DepartmentCollection : CollectionBase
	{
		public Department this[int index]
		{
			get { return (Department)List[index]; }
		}

		public int Add(Department department)
		{
			return List.Add(department);
		}
	}

	/// <summary>Employees in the order they were added.</summary>
	public class EmployeeCollection : CollectionBase
	{
		public Employee this[int index]
		{
			get { return (Employee)List[index]; }
		}

		public int Add(Employee employee)
		{
			return List.Add(employee);
		}
	}

	/// <summary>Titles in the order they were added.</summary>
	public class TitleCollection : CollectionBase
	{
		public Title this[int index]
		{
			get { return (Title)List[index]; }
		}

		public int Add(Title title)
		{
			return List.Add(title);
		}
	}

	/// <summary>An employee's role changes, one RoleSystem a system, in the order they were added.</summary>
	public class RoleSystemCollection : CollectionBase
	{
		public RoleSystem this[int index]
		{
			get { return (RoleSystem)List[index]; }
		}

		public int Add(RoleSystem roleSystem)
		{
			return List.Add(roleSystem);
		}
	}
}
