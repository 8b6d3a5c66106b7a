/*
 * Provides the logging and header-token helpers used by each web service class in this layer, plus
 * ASP.NET lifecycle handlers that each write a trace entry. Trace and error messages go through
 * the Enterprise Library Logger with fixed categories, event IDs and severities, so the logging
 * configuration decides where they are written. GetWseUserNameToken reads the WSE request context
 * of the current SOAP call; the services that change data call it to require a token.
 */
using System;
using System.Web;
using System.Web.SessionState;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security.Tokens;

namespace EllaVio.HRSystem.ServiceLayer
{
	public class Global : System.Web.HttpApplication
	{
        #region Protected Methods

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
			// Server.GetLastError can return null. The LogError(Exception) overload skips logging
			// in that case.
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

        #region Internal Methods

        internal static void LogTrace(string message)
        {
            LogEntry logEntry = new LogEntry();
            // Event ID 4, category "Trace" and Information severity keep these entries apart from
            // error entries, which use ID 1 and category "Error".
            logEntry.EventId = 4;
            logEntry.Message = message;
            logEntry.Category = "Trace";
            logEntry.Severity = Severity.Information;
            Logger.Write(logEntry);
        }

        internal static void LogError(Exception ex)
        {
            // Only the innermost exception's message is logged. For a wrapper around a data-access
            // error, just the inner error's text is recorded, and outer messages and stack traces
            // are dropped.
            if (ex != null)
                LogError(ex.GetBaseException().Message);
        }

        internal static void LogError(string message)
        {
            LogEntry logEntry = new LogEntry();
            logEntry.EventId = 1;
            logEntry.Message = message;
            logEntry.Category = "Error";
            logEntry.Severity = Severity.Error;
            Logger.Write(logEntry);
        }

        /// <summary>
        /// Throws ApplicationException when there is no SOAP context or when its security header
        /// holds no tokens. Otherwise it returns the first token, cast to UsernameToken.
        /// </summary>
        internal static UsernameToken GetWseUserNameToken()
        {
            SoapContext requestContext = RequestSoapContext.Current;

            //validate for existing username token
            if (requestContext == null ||
                requestContext.Security.Tokens.Count == 0)
                throw new ApplicationException("Missing security token");

            //loop collection of all username tokens
            foreach (UsernameToken usernameToken in requestContext.Security.Tokens)
            {
                //use the first username token in the soap header
                return usernameToken;
            }

            //no username tokens were found
            throw new ApplicationException("Missing security token");
        }

        #endregion
    }
}
