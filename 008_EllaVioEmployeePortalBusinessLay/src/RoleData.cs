/*
 * Copies one role's ID and name out of a GetAuthorization response; only this assembly constructs
 * it, though both properties stay writable.
 */
using EllaVio.EmployeePortal.BusinessLayer.GetAuthorizationService;

namespace EllaVio.EmployeePortal.BusinessLayer {
	public class RoleData {
		private int 		id;
		private string		name;

		public int ID {
			get { return id; }
			set { id = value; }
		}

		public string Name {
			get { return name; }
			set { name = value; }
		}

		internal RoleData (GetAuthorizationResponseAuthorizationDetailsRole role)
		{
			id = role.ID;
			name = role.Name;
		}
	}
}
