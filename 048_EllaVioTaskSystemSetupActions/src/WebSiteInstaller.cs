/*
 * Sets up the task system's web site and removes it again. Install imports two certificates from
 * the application's Setup folder, creates a site with a new id on the given port, and stores that
 * id in savedState. Rollback and Uninstall both call CleanUp, which reads the id back to delete
 * the site and removes the certificates.
 */
using System;
using System.ComponentModel;
using System.Collections;

using T = EllaVio.SetupActions.BaseInstaller;

namespace EllaVio.TaskSystem.SetupActions
{
	[RunInstaller(true)]
	public class WebSiteInstaller : EllaVio.SetupActions.BaseInstaller
	{
		public override void Install(IDictionary savedState)
		{
			try
			{
				base.Install(savedState);
				AddCertificate("My", string.Format(@"{0}Setup\EllaVio-Personal.pfx", Context.Parameters["ApplicationFolder"]));
				AddCertificate("Root", string.Format(@"{0}Setup\EllaVio-Root.pfx", Context.Parameters["ApplicationFolder"]));
				int webSiteId = FindNewWebSiteId();
				CreateWebSite(webSiteId, "EllaVio Task System", int.Parse(Context.Parameters["WebSitePort"]), Context.Parameters["WebSiteFolder"]);
				// The id is stored so that a later Rollback or Uninstall can tell which site to
				// delete.
				savedState.Add("WebSiteId", webSiteId);
			}
			catch(Exception exceptionArgument)
			{
				T.LogEvent(exceptionArgument.ToString());
				throw;
			}
		}

		public override void Rollback(IDictionary savedState)
		{
			try
			{
				base.Rollback(savedState);
				// Unlike Install, teardown logs exceptions without rethrowing them.
				CleanUp(savedState);
			}
			catch(Exception exceptionArgument)
			{
				T.LogEvent(exceptionArgument.ToString());
			}
		}

		public override void Uninstall(IDictionary savedState)
		{
			try
			{
				base.Uninstall(savedState);
				CleanUp(savedState);
			}
			catch(Exception exceptionArgument)
			{
				T.LogEvent(exceptionArgument.ToString());
			}
		}
		
		private void CleanUp(IDictionary savedState)
		{
			try
			{
				DeleteWebSite((int)savedState["WebSiteId"]);
			}
			catch(Exception exceptionArgument)
			{
				T.LogEvent(exceptionArgument.ToString());
			}

			// This block is separate, so a failed site deletion still lets certificate removal
			// run.
			try
			{
				RemoveCertificate("My", "CN=EllaVio");
				RemoveCertificate("Root", "CN=EllaVio");
			}
			catch(Exception exceptionArgument)
			{
				T.LogEvent(exceptionArgument.ToString());
			}
		}
	}
}
