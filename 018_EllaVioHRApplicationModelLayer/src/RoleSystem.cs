namespace EllaVio.HRApplication.ModelLayer
{
	/// <summary>
	/// Per-role action. Grant is the zero value and the default for an unset field.
	/// </summary>
	public enum RoleSystemOperation
	{
		Grant,
		Revoke,
		Undefined,
		// The names the business layer and the roles page use: a role added, removed, or as it was.
		Add = Grant,
		Remove = Revoke,
		NoChange = Undefined
	}

	/// <summary>
	/// One role within a system, with the action to apply to it.
	/// </summary>
	public class RoleSystem
	{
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

		private RoleSystemOperation op;
		public RoleSystemOperation OP
		{
			get { return op; }
			set { op = value; }
		}


		public RoleSystem(int id, string name, RoleSystemOperation op)
		{
			ID = id;
			Name = name;
			OP = op;
		}
	
	}
}
