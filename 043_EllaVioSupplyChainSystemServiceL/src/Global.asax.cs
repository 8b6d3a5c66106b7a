/*
 * Hooks the ASP.NET application, session and request lifecycle events and writes a trace entry for
 * each through the Enterprise Library Logger. It also offers static helpers that
 * GetInventoryService calls to record traces and errors. Traces go to the Trace category with
 * event id 4 and Information severity. Errors go to the Error category with event id 1 and Error
 * severity.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web;
using System.Web.Services;

using Microsoft.Practices.EnterpriseLibrary.Logging;

using EllaVio.SupplyChainSystem.BusinessLayer;
using EllaVio.SupplyChainSystem.ModelLayer;

namespace EllaVio.SupplyChainSystem.ServiceLayer {
    public class Global : System.Web.HttpApplication {
        protected void Application_Start(object sender, EventArgs e) {
            Global.LogTrace("Global.Application_Start");
        }

        protected void Session_Start(object sender, EventArgs e) {
            Global.LogTrace("Global.Session_Start");
        }

        protected void Application_BeginRequest(object sender, EventArgs e) {
            Global.LogTrace("Global.Application_BeginRequest");
        }

        protected void Application_EndRequest(object sender, EventArgs e) {
            Global.LogTrace("Global.Application_EndRequest");
        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e) {
            Global.LogTrace("Global.Application_AuthenticateRequest");
        }

        /// <summary>
        /// Logs unhandled request exceptions. Server.GetLastError can return null, and
        /// LogError(Exception) skips a null.
        /// </summary>
        protected void Application_Error(object sender, EventArgs e) {
            Global.LogTrace("Global.Application_Error");
            Global.LogError(Server.GetLastError());
        }

        protected void Session_End(object sender, EventArgs e) {
            Global.LogTrace("Global.Session_End");
        }

        protected void Application_End(object sender, EventArgs e) {
            Global.LogTrace("Global.Application_End");
        }

        /// <summary>
        /// Called by each lifecycle handler and by GetInventory, so a single request produces
        /// several trace entries.
        /// </summary>
        internal static void LogTrace(string message) {
            LogEntry entry = new LogEntry();
            entry.EventId = 4;
            entry.Message = message;
            entry.Category = "Trace";
            entry.Severity = Severity.Information;
            Logger.Write(entry);
        }

        /// <summary>
        /// Logs only the innermost exception's message: an outer exception that wraps an inner one
        /// records only the inner text. Null input writes nothing.
        /// </summary>
        internal static void LogError(Exception ex) {
            if (ex != null)
                Global.LogError(ex.GetBaseException().Message);
        }

        internal static void LogError(string message) {
            LogEntry entry = new LogEntry();
            entry.EventId = 1;
            entry.Message = message;
            entry.Category = "Error";
            entry.Severity = Severity.Error;
            Logger.Write(entry);
        }
    }
}
