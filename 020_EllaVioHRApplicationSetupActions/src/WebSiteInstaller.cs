using System;
using System.Collections;
using System.ComponentModel;

using EllaVio.SetupActions;

namespace EllaVio.HRApplication.SetupActions
{
	/// <summary>
	/// Summary description for WebSiteInstaller.
	/// </summary>
	[RunInstaller(true)]
	public class WebSiteInstaller : EllaVio.SetupActions.BaseInstaller
	{
		public WebSiteInstaller()
		{
		}

		public override void Install(IDictionary savedState)
		{
			try
			{
				// Call the base class method to install the system
				base.Install (savedState);

				// Install the certificates
				AddCertificate("My", string.Format("{0}Setup\\EllaVio-Personal.pfx", Context.Parameters["ApplicationFolder"]));
				// The personal certificate goes to the "My" store and the root certificate to the
				// "Root" store. CleanUp removes both by the subject "CN=EllaVio".
				AddCertificate("Root", string.Format("{0}Setup\\EllaVio-Root.pfx", Context.Parameters["ApplicationFolder"]));

				// Create a new web site
				int webSiteId = FindNewWebSiteId();

				// The site id is only recorded in savedState after CreateWebSite returns. If
				// creation throws, CleanUp later finds no "WebSiteId" entry.
				CreateWebSite(webSiteId,
					 "EllaVio HR Application",
					 int.Parse(Context.Parameters["WebSitePort"]),
					 Context.Parameters["WebSiteFolder"]);

				// Save the web site ID to clean up resources created above
				savedState.Add("WebSiteId", webSiteId);
			}
			catch (Exception ex)
			{
				LogEvent(ex.ToString());
				throw;
			}
		}

		public override void Rollback(IDictionary savedState)
		{
			try
			{
				// Call the base class method to roll the installation back
				base.Rollback (savedState);

				CleanUp(savedState);
			}
			catch (Exception ex)
			{
				// The exception is logged but not rethrown, so a failed cleanup does not stop
				// rollback.
				LogEvent(ex.ToString());
			}
		}

		public override void Uninstall(IDictionary savedState)
		{
			try
			{
				// Call the base class method to uninstall the system
				base.Uninstall (savedState);

				CleanUp(savedState);
			}
			catch (Exception ex)
			{
				// The exception is logged but not rethrown, so a failed cleanup does not stop
				// uninstall.
				LogEvent(ex.ToString());
			}
		}

		private void CleanUp(IDictionary savedState)
		{
			// Delete the web site
			try
			{
				// If "WebSiteId" was never saved, the unboxing cast throws. That is caught here,
				// so certificate removal below still runs.
				DeleteWebSite((int)savedState["WebSiteId"]);
			}
			catch (Exception ex)
			{
				LogEvent(ex.ToString());
			}

			// Delete the certificates
			try
			{
				RemoveCertificate("My", "CN=EllaVio");
				RemoveCertificate("Root", "CN=EllaVio");
			}
			catch (Exception ex)
			{
				LogEvent(ex.ToString());
			}

		}
	}
}
