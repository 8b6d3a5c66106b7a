/*
 * Groups role changes under one system id: the Roles list starts null, is created on first read,
 * and AddRole appends a new Role on each call, keeping duplicates and call order.
 */
using System.Collections;

namespace EllaVio.HRSystem.ModelLayer
{
	public enum RoleOperation {Granted, Revoked};

	public class RoleSystem
	{
		private int systemID;
		private ArrayList roles;

		#region properties
		public int SystemID {
			get { return systemID; }
			set { systemID = value; }
		}

		public ArrayList Roles {
			get { 
				if (null == roles) {
					roles = new ArrayList();
				}
				return roles; 
			}
		}
		#endregion

		public RoleSystem(int systemID) {
			this.SystemID = systemID;
			roles = null;
		}

		public void AddRole(int roleID, RoleOperation op) {
			Roles.Add(new Role(roleID, op));
		}
	}
}
