/*
 * Pairs a role id with a RoleOperation, Granted or Revoked; RoleSystem.AddRole creates these for
 * its Roles list.
 */
namespace EllaVio.HRSystem.ModelLayer
{
	public class Role
	{
		private RoleOperation op;
		private int roleID;

		#region properties
		public RoleOperation OP {
			get { return op; }
			set { op = value; }
		}

		public int RoleID {
			get { return roleID; }
			set { roleID = value; }
		}
		#endregion

		public Role(int roleID, RoleOperation op) {
			this.OP = op;
			this.RoleID = roleID;
		}
	}
}
