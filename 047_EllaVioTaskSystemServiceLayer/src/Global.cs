/*
 * Holds the ASP.NET application class and the helpers that every task service shares. The
 * lifecycle handlers write only trace entries, except the error handler, which also logs the last
 * server error. LogTrace and LogError build Enterprise Library log entries under the Trace and
 * Error categories. LogAndWrap reduces an exception to its innermost cause and logs it, and
 * GetWseUserNameToken pulls the WSE username token from the current SOAP request or throws.
 */
namespace EllaVio.TaskSystem.ServiceLayer {
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Web;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Web.Services.Description;
	using Microsoft.Web.Services2;
	using Microsoft.Web.Services2.Security;
	using Microsoft.Web.Services2.Security.Tokens;
	using Microsoft.Practices.EnterpriseLibrary.Logging;
	using EllaVio.TaskSystem.ServiceLayer.CheckAuthenticatedProxy;
	using EllaVio.TaskSystem.ServiceLayer.DataTransferObjects;
	using EllaVio.TaskSystem.ModelLayer;
	using string_type = System.String;
	using datetime_type = System.DateTime;
	using int_type = System.Int32;
	using DeleteTaskRequest = EllaVio.TaskSystem.ServiceLayer.DataTransferObjects.DeleteTaskRequest;
	using GetTaskRequest = EllaVio.TaskSystem.ServiceLayer.DataTransferObjects.GetTaskRequest;

	public class Global : System.Web.HttpApplication	{
		#region Actions
		protected void Application_Start(Object sender, EventArgs e)
		{
			Global.LogTrace("Global.Application_Start");
		}
	
		protected void Session_Start(Object sender, EventArgs e)
		{
			Global.LogTrace("Global.Session_Start");
		}

		protected void Application_BeginRequest(Object sender, EventArgs e)
		{
			Global.LogTrace("Global.Application_BeginRequest");
		}

		protected void Application_EndRequest(Object sender, EventArgs e)
		{
			Global.LogTrace("Global.Application_EndRequest");
		}

		protected void Application_AuthenticateRequest(Object sender, EventArgs e)
		{
			Global.LogTrace("Global.Application_AuthenticateRequest");
		}

		protected void Application_Error(Object sender, EventArgs e)
		{
			Global.LogTrace("Global.Application_Error");
			// GetLastError may return null; the exception overload of LogError writes nothing in
			// that case.
			Global.LogError(Server.GetLastError());
		}

		protected void Session_End(Object sender, EventArgs e)
		{
			Global.LogTrace("Global.Session_End");
		}

		protected void Application_End(Object sender, EventArgs e)
		{
			Global.LogTrace("Global.Application_End");
		}
		#endregion
		#region Internal Actions
		internal static void LogTrace(string_type message) {
			LogEntry entry = new LogEntry();

			// Every trace entry shares event id 4, the Trace category and Information severity;
			// only the message differs.
			entry.EventId = 4;
			entry.Message = message;
			entry.Category = "Trace";
			entry.Severity = Severity.Information;

			Logger.Write(entry);
		}
		
		/// <summary>
		/// Logs only the message of the innermost exception, found with GetBaseException; a null
		/// exception writes nothing.
		/// </summary>
		internal static void LogError(Exception ex) {
			if(ex != null) {
				LogError(ex.GetBaseException().Message);
			}
		}

		internal static void LogError(string_type message) {
			LogEntry entry = new LogEntry();

			// Every error entry shares event id 1, the Error category and Error severity, so an
			// error and a trace with the same text remain distinguishable.
			entry.EventId = 1;
			entry.Message = message;
			entry.Category = "Error";
			entry.Severity = Severity.Error;

			Logger.Write(entry);
		}

		/// <summary>
		/// Returns the innermost exception itself rather than a new wrapper, so callers that throw
		/// the result raise that base exception.
		/// </summary>
		internal static Exception LogAndWrap(Exception ex, string_type faultCode) {
			ex = ex.GetBaseException();
			
			LogError(ex.Message);
			return ex;
		}
		
		/// <summary>
		/// Each service method calls this first as a gate: it throws ApplicationException when
		/// there is no SOAP context or when its token collection is empty.
		/// </summary>
		internal static UsernameToken GetWseUserNameToken() {
			SoapContext requestContext = RequestSoapContext.Current;
			
			if (requestContext == null || requestContext.Security.Tokens.Count == 0) {
				throw new ApplicationException("Missing security token");
			}
			
			// Only the first token is examined, and it is cast to UsernameToken, so a first token
			// of another type makes the cast throw.
			foreach(Microsoft.Web.Services2.Security.Tokens.SecurityToken securityToken in requestContext.Security.Tokens) {
				UsernameToken wseUserNameToken = (UsernameToken) securityToken;
                return wseUserNameToken;
            }

			throw new ApplicationException("Missing security token");
		}
		#endregion
	}
}
