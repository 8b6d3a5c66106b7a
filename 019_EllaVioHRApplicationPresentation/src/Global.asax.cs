/*
 * Keeps the signed-in user for the duration of each request and writes trace and error entries to
 * the Enterprise Library logger. Application_AuthenticateRequest decrypts the forms cookie and
 * stores a GenericIdentity in Context.Items, which the static properties read later in the same
 * request. The ticket name holds a token and a user ID joined by a colon, so the properties split
 * it to get each part. The other lifecycle handlers only log a trace entry, and Application_Error
 * also logs the request's last exception.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Security.Principal;
using EllaVio.HRApplication.ModelLayer;
using EllaVio.HRApplication.BusinessLayer;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace EllaVio.HRApplication.PresentationLayer
{
	/// <summary>
	/// Summary description for Global.
	/// </summary>
	public class Global : System.Web.HttpApplication
	{
		#region Properties
		
		internal static IIdentity EllaVioUser
		{
			// Returns null when Application_AuthenticateRequest stored no identity for this
			// request.
			get { return(IIdentity) HttpContext.Current.Items["EllaVioUser"]; }
		}
		
		internal static int EllaVioUserID
		{
			get
			{
				// For a name such as "T:42", the split yields {"T", "42"}, so this property
				// returns 42.
				string[] authInfo = Global.EllaVioUser.Name.Split(':');
				// int.Parse throws FormatException if the second part is not a whole number.
				return int.Parse(authInfo[1]);
			}
		}
		
		internal static string AuthToken
		{
			get
			{
				string[] authInfo = Global.EllaVioUser.Name.Split(':');
				// The token is the text before the first colon, so "T:42" gives "T".
				return authInfo[0];
			}
		}
		#endregion

		#region Event Handlers

		protected void Application_Start(Object sender, EventArgs e)
		{
			LogTrace("Global.Application_Start");
		}
 
		protected void Session_Start(Object sender, EventArgs e)
		{
			LogTrace("Global.Session_Start");
		}

		protected void Application_BeginRequest(Object sender, EventArgs e)
		{

			LogTrace("Global.Application_BeginRequest");
		}

		protected void Application_EndRequest(Object sender, EventArgs e)
		{
			LogTrace("Global.Application_EndRequest");
		}

		/// <summary>
		/// Authorize the user based on the cached Forms authentication cookie.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Application_AuthenticateRequest(object sender, EventArgs e)
		{
			LogTrace("Global.Application_AuthenticateRequest");
			try
			{
				// When no forms cookie was sent, cookie is null and reading cookie.Value throws
				// NullReferenceException, which the empty catch swallows, so the request continues
				// with no identity stored.
				HttpCookie cookie =	Request.Cookies[FormsAuthentication.FormsCookieName];
				FormsAuthenticationTicket ticket= FormsAuthentication.Decrypt(cookie.Value) ;
				if(ticket != null)
				{					
					// Context.Items lasts only for this request, so this runs on every request to
					// rebuild the identity.
					Context.Items["EllaVioUser"]= new GenericIdentity(ticket.Name) ;			
				}
			}
			catch(NullReferenceException)
			{				
			}						
		}

		protected void Application_Error(Object sender, EventArgs e)
		{
			LogTrace("Global.Application_Error");
			LogError(Server.GetLastError());
		}

		protected void Session_End(Object sender, EventArgs e)
		{
			LogTrace("Global.Session_End");
		}

		protected void Application_End(Object sender, EventArgs e)
		{
			LogTrace("Global.Application_End");
		}

		#endregion

		#region Methods

		/// <summary>
		/// Log an informative message.
		/// </summary>
		/// <param name="message">The message to log.</param>
		/// <returns>void</returns>
		internal static void LogTrace(string message)
		{
			// Trace entries use event ID 4, category Trace and Information severity, which keeps
			// them apart from error entries.
			LogEntry logEntry = new LogEntry();
			logEntry.EventId = 4;
			logEntry.Message = message;
			logEntry.Category = "Trace";
			logEntry.Severity = Severity.Information;
			Logger.Write( logEntry );
		}

		/// <summary>
		/// Log an error message.
		/// </summary>
		/// <param name="ex">The exception that contains the error.</param>
		/// <returns>void</returns>
		internal static void LogError(Exception ex)
		{
			// Logs only the innermost exception's message; a null exception writes nothing.
			if( ex != null ) LogError( ex.GetBaseException().Message );
		}

		/// <summary>
		/// Log an error message.
		/// </summary>
		/// <param name="message">The message to log.</param>
		/// <returns>void</returns>
		internal static void LogError(string message)
		{
			LogEntry logEntry = new LogEntry();
			// Error entries use event ID 1, category Error and Error severity.
			logEntry.EventId = 1;
			logEntry.Message = message;
			logEntry.Category = "Error";
			logEntry.Severity = Severity.Error;
			Logger.Write( logEntry );
		}

		#endregion
	}
}
