using System;
using System.Configuration.Install;
using System.Collections;
using EllaVio.SetupActions;

namespace EllaVio.PayrollSystem.SetupActions
{
	[System.ComponentModel.RunInstallerAttribute(true)]
	public class WebSiteInstaller : BaseInstaller
	{
		public override void Install(IDictionary savedState)
		{		
			try 
			{
				base.Install (savedState);

				//Add digital certificates					
				AddCertificate ("My", string.Format ("{0}Setup\\EllaVio-Personal.pfx", 
					Context.Parameters["ApplicationFolder"]));
				// The root certificate goes into the Root store so that the personal certificate
				// added above can chain to it.
				AddCertificate ("Root", string.Format ("{0}Setup\\EllaVio-Root.pfx", 
					Context.Parameters["ApplicationFolder"]));

				//Create Web Site
				int webSiteId = FindNewWebSiteId ();
				// The site id is picked just before the site is created so that it does not clash
				// with an existing site.
				CreateWebSite (webSiteId,
					"EllaVio Payroll System", 
					int.Parse (Context.Parameters["WebSitePort"]),
					Context.Parameters["WebSiteFolder"]);

				//Save web site id for rollback and uninstall operations.
				savedState.Add ("WebSiteId", webSiteId);
			}
			catch(Exception exception)
			{
				LogEvent(exception.ToString());

				//Throw the exception back to the calling installer
				throw;
			}
		}

		public override void Rollback (IDictionary savedState) 
		{
			try 
			{
				//Perform the rollback from the last successful installer.
				base.Rollback (savedState);

				//Roll back web site
				CleanUp(savedState);
			}
			catch(Exception exception)
			{
				// Errors here are logged and not rethrown so that a failing rollback does not stop
				// the other installers from rolling back.
				LogEvent(exception.ToString());
			}
		}

		public override void Uninstall (IDictionary savedState) 
		{
			try 
			{
				//Perform the uninstall from the top of the stack.
				base.Uninstall (savedState);

				CleanUp(savedState);
			}
			catch(Exception exception)
			{
				LogEvent(exception.ToString());
			}
		}

		private void CleanUp (IDictionary savedState)
		{
			//Remove the web site
			try
			{
				// Each step has its own try block so that the certificates are still removed when
				// the site cannot be deleted.
				DeleteWebSite ((int)savedState["WebSiteId"]);
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}

			//Remove the digital certificates
			try
			{
				// Certificates are removed by subject name from both stores, matching the stores
				// used in Install.
				RemoveCertificate ("My", "CN=EllaVio");
				RemoveCertificate ("Root", "CN=EllaVio");
			}
			catch (Exception exception)
			{
				LogEvent(exception.ToString());
			}		
		}
	}
}
