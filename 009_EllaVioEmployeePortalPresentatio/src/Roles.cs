namespace EllaVio.EmployeePortal.PresentationLayer
{
	/// <summary>
	/// The Security System roles the expense controls check and list reports by (the business
	/// layer's role ids): the accountant's (HR), the manager's and the employee's.
	/// </summary>
	public sealed class Roles
	{
		public const int Administrator = EllaVio.EmployeePortal.BusinessLayer.SecurityLogic.HRRepresentativeRoleID;
		public const int Supervisor = EllaVio.EmployeePortal.BusinessLayer.SecurityLogic.ManagerRoleID;
		public const int Employee = EllaVio.EmployeePortal.BusinessLayer.SecurityLogic.EmployeeRoleID;

		private Roles() {}
	}

	/// <summary>
	/// What the report pages tell the list in their err query string: a report shown, a report
	/// missing or not given, a user not allowed to see it.
	/// </summary>
	public sealed class RetrieveErrors
	{
		public const int Success = 0;
		public const int UnspecifiedRecord = 1;
		public const int UnauthorizedAccess = 2;

		private RetrieveErrors() {}
	}
}
