/*
 * Holds the token and user ID copied from an AuthenticateResponse; only this assembly can
 * construct one, though callers may later overwrite either property.
 */
using EllaVio.EmployeePortal.BusinessLayer.AuthenticateService;

namespace EllaVio.EmployeePortal.BusinessLayer {
	public class LoginResult {
		private string		authToken;
		private int		userId;

		public string AuthToken {
			get { return authToken; }
			set { authToken = value; }
		}

		public int UserID {
			get { return userId; }
			set { userId = value; }
		}

		internal LoginResult (AuthenticateResponse resp)
		{
			authToken = resp.AuthToken;
			userId = resp.UserID;
		}
	}
}
