/*
 * Writes a trace entry for each ASP.NET application, session and request lifecycle event. It also
 * holds the helpers the web services share: LogTrace and LogError write Enterprise Library log
 * entries, and GetWseUserNameToken takes the WSE username token from the current SOAP request.
 * Each service calls the token helper before it calls the business layer.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security.Tokens;

namespace EllaVio.SecuritySystem.ServiceLayer
{
    /// <summary>
    /// This class reacts to application start, stop, error events, etc.
    /// </summary>
    public class Global : System.Web.HttpApplication
    {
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

        protected void Application_AuthenticateRequest(Object sender, EventArgs e)
        {
            LogTrace("Global.Application_AuthenticateRequest");
        }

        protected void Application_Error(Object sender, EventArgs e)
        {
            LogTrace("Global.Application_Error");
            // Server.GetLastError can return null, and LogError(Exception) writes nothing in that
            // case.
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

        /// <summary>
        /// Trace and error entries differ only in EventId, Category and Severity; Category decides
        /// which configured Enterprise Library listeners receive the entry.
        /// </summary>
        internal static void LogTrace(string message)
        {
            LogEntry entry = new LogEntry();
            entry.EventId = 4;
            entry.Message = message;
            entry.Category = "Trace";
            entry.Severity = Severity.Information;

            Logger.Write(entry);
        }

        internal static void LogError(Exception ex)
        {
            if (ex != null)
            {
                // GetBaseException follows InnerException to the innermost exception, so a wrapper
                // around a FormatException logs the FormatException's message. Only the message is
                // logged, not the stack trace.
                LogError(ex.GetBaseException().Message);
            }
        }

        internal static void LogError(string message)
        {
            LogEntry entry = new LogEntry();
            entry.EventId = 1;
            entry.Message = message;
            entry.Category = "Error";
            entry.Severity = Severity.Error;

            Logger.Write(entry);
        }

        internal static UsernameToken GetWseUserNameToken()
        {
            SoapContext soapContext = RequestSoapContext.Current;

            // A missing SOAP context and an empty token collection both produce the same
            // exception.
            if (soapContext == null || soapContext.Security.Tokens.Count == 0)
            {
                throw new ApplicationException("Missing security token");
            }

            // The foreach casts each token to UsernameToken and returns the first one, so if the
            // first token is of another type an InvalidCastException is raised. The final throw is
            // reached only if enumeration yields nothing.
            foreach (UsernameToken userNameToken in soapContext.Security.Tokens)
            {
                return userNameToken;
            }

            throw new ApplicationException("Missing security token");
        }
    }
}
