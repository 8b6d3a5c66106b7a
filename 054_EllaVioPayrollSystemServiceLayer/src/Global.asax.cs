/*
 * Application class holding the service layer's shared helpers: Enterprise Library logging of
 * trace and error entries, and access to the current request's WSE security token.
 * Application_Error logs unhandled errors through the same helper.
 */
using System;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security.Tokens;

namespace EllaVio.PayrollSystem.ServiceLayer
{
	public class Global : System.Web.HttpApplication
	{
		protected void Application_Error(Object sender, EventArgs e)
		{
			Global.LogTrace("Global.Application_Error");
			Global.LogError(Server.GetLastError());
		}

		internal static void LogTrace(string message)
		{
			LogEntry logEntry = new LogEntry();
			logEntry.EventId = 4;
			logEntry.Message = message;
			logEntry.Category = "Trace";
			logEntry.Severity = Severity.Information;
			Logger.Write(logEntry);
		}

		internal static void LogError(Exception ex)
		{
			// Server.GetLastError can return null, so a null exception writes nothing.
			if (ex == null)
				return;

			LogEntry logEntry = new LogEntry();
			logEntry.EventId = 1;
			// GetBaseException reaches the innermost exception, so a wrapped failure is logged by
			// its root cause's message only.
			logEntry.Message = ex.GetBaseException().Message;
			logEntry.Category = "Error";
			logEntry.Severity = Severity.Error;
			Logger.Write(logEntry);
		}

		/// <summary>
		/// The first UsernameToken of the request's security header.
		/// </summary>
		internal static UsernameToken GetWseUserNameToken()
		{
			SoapContext requestContext = RequestSoapContext.Current;

			if (requestContext != null)
			{
				// Returns on the first pass, so only the first token counts; a missing context or
				// an empty token list reaches the throw.
				foreach (UsernameToken usernameToken in requestContext.Security.Tokens)
					return usernameToken;
			}

			throw new ApplicationException("Missing security token");
		}
	}
}
