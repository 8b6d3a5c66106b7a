using System;
using System.ComponentModel;
using System.Collections;
using System.Configuration.Install;
using System.DirectoryServices;
using System.Security.AccessControl;
using System.Data.SqlClient;

using EllaVio.SetupActions;

namespace EllaVio.ProductSystem.SetupActions
{
    /// <summary>
    /// Adds the local web site on the chosen port at install and removes it again on rollback or
    /// uninstall.
    /// </summary>
    [RunInstaller(true)]
    public class WebSiteInstaller : BaseInstaller
    {
        public override void Install(IDictionary savedState)
        {
            try
            {
                // 
                // run the base version of Install
                // 
                base.Install(savedState);

                // 
                // add the web site to IIS
                // 
                int webSiteId = FindNewWebSiteId();
                // The site ID is stored in savedState only after CreateWebSite succeeds, so a
                // failed create leaves no ID for cleanup.
                CreateWebSite(webSiteId, "EllaVio Product System", int.Parse(Context.Parameters["WebSitePort"]), Context.Parameters["WebSiteFolder"]);

                // save the web site ID
                savedState.Add("WebSiteId", webSiteId);
            }
            catch (Exception e)
            {
                // log the error
                LogEvent(e.ToString());
                throw;
            }
        }

        /// <summary>
        /// Errors are logged and not rethrown, so a failed cleanup does not stop the rollback.
        /// </summary>
        public override void Rollback(IDictionary savedState)
        {
            try
            {
                // 
                // run the base version of Rollback
                // 
                base.Rollback(savedState);

                // cleanup
                CleanUp(savedState);
            }
            catch (Exception e)
            {
                // log the error
                LogEvent(e.ToString());
            }
        }

        public override void Uninstall(IDictionary savedState)
        {
            try
            {
                // 
                // run the base version of Uninstall
                // 
                base.Uninstall(savedState);

                // 
                // cleanup
                // 
                CleanUp(savedState);
            }
            catch (Exception e)
            {
                // log the error
                LogEvent(e.ToString());
            }
        }
        /// <summary>
        /// If no WebSiteId was saved, the cast throws; that error is caught and logged here, so
        /// uninstall and rollback still complete.
        /// </summary>
        private void CleanUp(IDictionary savedState)
        {
            try
            {
                // delete the web site
                DeleteWebSite((int)savedState["WebSiteId"]);
            }
            catch (Exception e)
            {
                // log the error
                LogEvent(e.ToString());
            }
        }

    }
}
