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
}//end of namespace
