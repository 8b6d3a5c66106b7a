namespace EllaVio.HRApplication.PresentationLayer
{
	/// <summary>
	/// This is a public class for declaring the error codes
	/// </summary>
	public class GlobalConsts
	{
		/// <summary>
		/// Kept const so DeletionError can use them as switch case labels.
		/// </summary>
		public const string DeptErrorCode = "0";
		public const string TitleErrorCode = "1";
		public const string EmployeeErrorCode = "2";
		public const string EmployeeViewErrorCode = "3";
	}//end of class

	/// <summary>
	/// The error types the pages send to DeletionError (ErrorType), as GlobalConsts numbers them:
	/// an employee who still has dependents, and one the Security System cannot show.
	/// </summary>
	public enum ErrorType
	{
		Dependents = 2,
		InternalError = 3
	}

	/// <summary>
	/// The Security System roles the pages check: only the HR Manager (role 4) may use the application.
	/// </summary>
	public enum Permissions
	{
		allow_view_all_employees = 4
	}
}//end of namespace
