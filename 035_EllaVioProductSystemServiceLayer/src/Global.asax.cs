/*
 * Logs each ASP.NET application, session and request lifecycle event as a trace entry. On an
 * unhandled error it also writes an error entry. Its internal static helpers are the shared
 * logging path for the web services, which write through the Enterprise Library Logger with fixed
 * event ids, categories and severities.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace EllaVio.ProductSystem.ServiceLayer
{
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

		/// <summary>
		/// Server.GetLastError can return null. LogError(Exception) checks for that and then writes
		/// only the trace entry.
		/// </summary>
		protected void Application_Error(Object sender, EventArgs e)
		{
			LogTrace("Global.Application_Error");

			Exception exception = Server.GetLastError();
			LogError( exception );
		}

		protected void Session_End(Object sender, EventArgs e)
		{
			LogTrace("Global.Session_End");
		}

		protected void Application_End(Object sender, EventArgs e)
		{
			LogTrace("Global.Application_End");
		}

		#region Logging

		/// <summary>
		/// Trace entries use event id 4, category "Trace" and severity Information. Logger.Write
		/// routes them by category according to the Enterprise Library configuration.
		/// </summary>
		internal static void LogTrace(string message)
		{
			LogEntry l = new LogEntry();
			l.EventId = 4;
			l.Message = message;
			l.Category = "Trace";
			l.Severity = Severity.Information;

			Logger.Write( l );
		}

		/// <summary>
		/// GetBaseException walks to the innermost exception. Only that exception's message is
		/// logged, so outer messages and all stack traces are dropped.
		/// </summary>
		internal static void LogError( Exception ex)
		{
			if( ex != null )
			{
				LogError( ex.GetBaseException().Message );
			}
		}

		/// <summary>
		/// Error entries use event id 1, category "Error" and severity Error, so they can be routed
		/// apart from trace entries.
		/// </summary>
		internal static void LogError( string message )
		{
			LogEntry l = new LogEntry();
			l.EventId = 1;
			l.Message = message;
			l.Category = "Error";
			l.Severity = Severity.Error;

			Logger.Write( l );
		}

		#endregion
	}
}
