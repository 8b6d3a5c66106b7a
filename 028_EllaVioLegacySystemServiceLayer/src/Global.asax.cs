/*
 * Handles application, session and request lifecycle events by writing trace entries, and supplies
 * the static LogTrace and LogError helpers that the service classes call. Both helpers build a
 * LogEntry and pass it to Logger.Write, and differ only in event id, category and severity.
 */
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System;

namespace EllaVio.LegacySystem.ServiceLayer
{
  public class Global : System.Web.HttpApplication
  {
    protected void Application_Start(object sender, EventArgs e)
    {
      LogTrace("Global.Application_Start");
    }

    protected void Session_Start(object sender, EventArgs e)
    {
      LogTrace("Global.Session_Start");
    }

    protected void Application_BeginRequest(object sender, EventArgs e)
    {
      LogTrace("Global.Application_BeginRequest");
    }

    protected void Application_EndRequest(object sender, EventArgs e)
    {
      LogTrace("Global.Application_EndRequest");
    }

    protected void Application_AuthenticateRequest(object sender, EventArgs e)
    {
      LogTrace("Global.Application_AuthenticateRequest");
    }

    protected void Application_Error(object sender, EventArgs e)
    {
      LogTrace("Global.Application_Error");
      // Server.GetLastError holds the unhandled exception for this request, and LogError writes
      // nothing if it is null.
      LogError(Server.GetLastError());
    }

    protected void Session_End(object sender, EventArgs e)
    {
      LogTrace("Global.Session_End");
    }

    protected void Application_End(object sender, EventArgs e)
    {
      LogTrace("Global.Application_End");
    }

    internal static void LogTrace(string message)
    {
      LogEntry entry = new LogEntry();
      // Trace entries use event id 4 with Information severity, while errors use event id 1 with
      // Error severity.
      entry.EventId = 4;
      entry.Message = message;
      entry.Category = "Trace";
      entry.Severity = Severity.Information;
      Logger.Write(entry);
    }

    internal static void LogError(Exception ex)
    {
      // Only the innermost exception's message is logged, so outer wrapper messages and stack
      // traces are dropped.
      if (ex != null)
      {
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

  }
}
