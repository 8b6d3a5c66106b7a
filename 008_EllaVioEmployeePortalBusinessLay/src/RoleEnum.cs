namespace EllaVio.EmployeePortal.BusinessLayer {
	/// <summary>
	/// The Security System roles ReviewLogic checks with SecurityLogic.CheckAuthorization, whose role
	/// argument is the role's id (SecurityLogic's role ids).
	/// </summary>
	public sealed class RoleEnum {
		public const int HR = SecurityLogic.HRRepresentativeRoleID;
		public const int Manager = SecurityLogic.ManagerRoleID;
		public const int Employee = SecurityLogic.EmployeeRoleID;

		private RoleEnum () {}
	}
}
