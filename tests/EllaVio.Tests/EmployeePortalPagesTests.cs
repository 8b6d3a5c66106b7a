using Xunit;

namespace EllaVio.Tests
{
	/// <summary>
	/// The Employee Portal's pages on the running site, used as a browser uses them, with the seeded
	/// employee Earl12.
	/// </summary>
	public class EmployeePortalPagesTests
	{
		private const string Site = "http://localhost:10007/";
		private const string Login = "LoginPasswordControl1$LoginControl1$";

		[Fact]
		public void LoginReachesTheHomePageWithTheEmployeesReviewsAndRefusesAWrongPassword()
		{
			Browser home = new Browser(Site).Get("pages/eHR.aspx");
			Assert.EndsWith("/default.aspx", home.Url);

			home = home.Fill(Login + "userNameTextBox", "Earl12").Fill(Login + "passwordTextBox", SecuritySystemTests.InitialPassword).Click(Login + "loginButton");
			Assert.EndsWith("/pages/eHR.aspx", home.Url);
			Assert.Contains("ConfirmCriteria", home.Html);

			Browser refused = new Browser(Site).Get("default.aspx").Fill(Login + "userNameTextBox", "Earl12").Fill(Login + "passwordTextBox", "wrong")
				.Click(Login + "loginButton");
			Assert.EndsWith("/default.aspx", refused.Url);
			Assert.Contains("Login Failed.", refused.Html);
		}
	}
}
