/*
 * ASP.NET application class for the proxy site. Its only real work is in Application_End, which
 * shuts down the BizTalk server proxy's shared transport. The other lifecycle handlers and
 * InitializeComponent are empty.
 */
namespace ExpenseReportOrchestration_Proxy
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.SessionState;

	public class Global : System.Web.HttpApplication
	{
		public Global()
		{
			InitializeComponent();
		}	
		
		protected void Application_Start(Object sender, EventArgs e)
		{

		}
		
		protected void Session_Start(Object sender, EventArgs e)
		{

		}

		protected void Application_BeginRequest(Object sender, EventArgs e)
		{

		}

		protected void Application_EndRequest(Object sender, EventArgs e)
		{

		}

		protected void Application_AuthenticateRequest(Object sender, EventArgs e)
		{

		}

		protected void Application_Error(Object sender, EventArgs e)
		{

		}

		protected void Session_End(Object sender, EventArgs e)
		{

		}

		protected void Application_End(Object sender, EventArgs e)
		{
			// Application_End fires once when the application ends, not per request, so this
			// shutdown runs once per application lifetime.
			Microsoft.BizTalk.WebServices.ServerProxy.TransportProxySingleton.Shutdown();
		}
			
		#region Web Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    

		}
		#endregion
	}
}
