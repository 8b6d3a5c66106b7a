using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.CodeDom.Compiler;
using System.Security.Principal;
using System.Web.Security;

namespace EllaVio.EmployeePortal.PresentationLayer
{
	/// <summary>
	/// Summary description for Global.
	/// </summary>
	public class Global : System.Web.HttpApplication
	{
		private System.ComponentModel.IContainer components = null;

		public Global()
		{
			InitializeComponent();
		}	
		
		/// <summary>
		/// Returns the user identity given a valid authentiation cookie
		/// </summary>
		public static IIdentity EllaVioUser
		{
			// Set per request by Application_AuthenticateRequest. It is null when there is no
			// valid forms cookie.
			get { return (IIdentity) System.Web.HttpContext.Current.Items["EllaVioUser"]; }
		}		

		#region Web Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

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
			try
			{
				// A missing cookie or a ticket that can't be decrypted lands in the empty catch,
				// leaving the user null.
				HttpCookie cookie = Request.Cookies[FormsAuthentication.FormsCookieName];
				FormsAuthenticationTicket ticket = FormsAuthentication.Decrypt(cookie.Value);
				if (ticket!=null)
				{
					// The ticket name is the "token:userID" string passed to SetAuthCookie at
					// login.
					Context.Items["EllaVioUser"] = new GenericIdentity(ticket.Name);
				}
			}
			catch
			{
			}
			    
			//force login if not authenticated
			if (EllaVioUser == null && 
				Request.CurrentExecutionFilePath.ToLower()!="/default.aspx")
			{
				// Every page except /default.aspx is redirected, which avoids a loop. Passing true
				// ends the current request.
				Response.Redirect("/default.aspx", true);
			}
		}

		protected void Application_Error(Object sender, EventArgs e)
		{
		}

		protected void Session_End(Object sender, EventArgs e)
		{

		}

		protected void Application_End(Object sender, EventArgs e)
		{

		}
	}
}
