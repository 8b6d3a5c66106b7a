/*
 * Prepares web site hosting for the HR system and undoes it. Install imports two certificates from
 * ApplicationFolder\Setup\, creates a site named EllaVio HR System on WebSitePort under a newly
 * found id, and records that id in savedState as WebSiteId. Rollback and Uninstall both hand
 * savedState to CleanUp, which deletes that site and then removes the certificates. Install logs
 * and rethrows failures, while the others only log them.
 */
namespace EllaVio.HRSystem.SetupActions
{
   #region Using Directives

   using System;
   using System.Collections;
   using System.ComponentModel;

   using EllaVio.SetupActions;

   #endregion Using Directives

   [RunInstaller(true)]
   public class WebSiteInstaller : BaseInstaller
   {
      #region Event Handlers

      public override void Install(IDictionary savedState)
      {
         try
         {
            base.Install(savedState);

            AddCertificate("My",
               String.Format(@"{0}Setup\EllaVio-Personal.pfx",
               Context.Parameters["ApplicationFolder"]));

            AddCertificate("Root",
               String.Format(@"{0}Setup\EllaVio-Root.pfx",
               Context.Parameters["ApplicationFolder"]));

            int webSiteId = FindNewWebSiteId();

            CreateWebSite(webSiteId,
               "EllaVio HR System",
               int.Parse(Context.Parameters["WebSitePort"]),
               Context.Parameters["WebSiteFolder"]);

            // The id is stored last, so it is present only if CreateWebSite returned. A rollback
            // after an earlier failure reaches CleanUp without it.
            savedState.Add("WebSiteId", webSiteId);
         }
         catch (Exception exception)
         {
            LogEvent(exception.ToString());

            throw;
         }
      }

      public override void Rollback(IDictionary savedState)
      {
         try
         {
            base.Rollback(savedState);

            CleanUp(savedState);
         }
         catch (Exception exception)
         {
            LogEvent(exception.ToString());
         }
      }

      public override void Uninstall(IDictionary savedState)
      {
         try
         {
            base.Uninstall(savedState);

            CleanUp(savedState);
         }
         catch (Exception exception)
         {
            LogEvent(exception.ToString());
         }
      }

      #endregion Event Handlers

      #region Utilities

      /// <summary>
      /// The two steps have separate try blocks. A missing or non-int WebSiteId makes the lookup or
      /// cast throw, which is only logged, and certificate removal still runs.
      /// </summary>
      private void CleanUp(IDictionary savedState)
      {
         try
         {
            DeleteWebSite((int)savedState["WebSiteId"]);
         }
         catch (Exception exception)
         {
            LogEvent(exception.ToString());
         }

         try
         {
            // The certificates are found by subject "CN=EllaVio", not by the file they came from.
            RemoveCertificate("My",
               "CN=EllaVio");

            RemoveCertificate("Root",
               "CN=EllaVio");
         }
         catch (Exception exception)
         {
            LogEvent(exception.ToString());
         }
      }

      #endregion Utilities
   }
}
