using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using EllaVio.SetupActions;

namespace EllaVio.LegacySystem.SetupActions
{
	/// <summary>
	/// Contains the custom install action for the web site.
	/// </summary>
	[RunInstaller(true)]
	public class WebSiteInstaller : BaseInstaller
	{
		public override void Install(IDictionary savedState) 
		{
			try
			{
				// Call the base installer
				base.Install(savedState);

				// Add the EllaVio certificates
				AddCertificate("My", String.Format(@"{0}Setup\EllaVio-Personal.pfx", Context.Parameters["ApplicationFolder"]));
				AddCertificate("Root", String.Format(@"{0}Setup\EllaVio-Root.pfx", Context.Parameters["ApplicationFolder"]));

				// Create the web site
				int webSiteId = FindNewWebSiteId();
				// The id is found first because the new site needs one that no existing site uses.
				CreateWebSite(webSiteId, "EllaVio Legacy System", int.Parse(Context.Parameters["WebSitePort"]), Context.Parameters["WebSiteFolder"]);

				// Save the target web site id for Rollback, Uninstall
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
				// Call the base installer
				base.Rollback (savedState);

				// Delete the web site
				CleanUp(savedState);
			}
			catch (Exception exception)
			{
				// Errors are logged but not rethrown, so a failed removal does not stop the rest
				// of rollback or uninstall.
				LogEvent(exception.ToString());
			}
		}

		public override void Uninstall(IDictionary savedState)
		{
			try
			{
				// Call the base installer
				base.Uninstall (savedState);

				// Delete the web site
				CleanUp(savedState);
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}
		}

		private void CleanUp(IDictionary savedState)
		{
			// Ensure this function never throws

			try
			{
				// Delete the web site
				DeleteWebSite((int)savedState["WebSiteId"]);
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}

			try
			{
				// Remove the certificates
				RemoveCertificate("My", "CN=EllaVio");
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}

			try
			{
				// Both stores are cleaned by subject name, matching the two stores filled during
				// install.
				RemoveCertificate("Root", "CN=EllaVio");
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}
		}
	}
}
