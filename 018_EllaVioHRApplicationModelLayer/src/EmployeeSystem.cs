/*
 * Represents one system linked to an employee, with the operation to apply to it and a lazily
 * created list of RoleSystem entries that AddRoleSystem fills.
 */
using System.Collections;

namespace EllaVio.HRApplication.ModelLayer
{
	/// <summary>
	/// AddSystem is an alias with the same value as Add, so the two are interchangeable.
	/// </summary>
	public enum EmployeeSystemOperation
	{
		Add,
		Remove,
		Undefined,
		// The name the business layer uses for Add.
		AddSystem = Add
	}

	public class EmployeeSystem
	{
		#region properties
		private int id;
		public int ID
		{
			get { return id; }
			set { id = value; }
		}
		private string name;
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		private EmployeeSystemOperation op;
		public EmployeeSystemOperation OP
		{
			get { return op; }
			set { op = value; }
		}


		private ArrayList role_Systems;
		public ArrayList Role_Systems
		{
			get
			{
				if (role_Systems == null)
				{
					role_Systems = new ArrayList();
				}
				return role_Systems;
			}
		}
		#endregion // properties 

		/// <summary>
		/// OP is not set here, so it keeps the enum default 0, which is Add, not Undefined.
		/// </summary>
		public EmployeeSystem(int id, string name)
		{
			ID = id;
			Name = name;
			role_Systems = null;
		}

		public EmployeeSystem(int id, string name, EmployeeSystemOperation op)
		{
			ID = id;
			Name = name;
			OP = op;
			role_Systems = null;
		}

		public void AddRoleSystem(int id, string name, RoleSystemOperation op)
		{
			Role_Systems.Add(new RoleSystem(id, name, op));
		}
	}
}
