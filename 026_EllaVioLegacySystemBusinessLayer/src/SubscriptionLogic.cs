/*
 * Registers this legacy system with a remote subscription service and removes it again, both
 * through WSE web service proxies. Subscribe builds its request from appSettings, passes on the
 * current caller's security tokens, and writes the returned system ID back into the application's
 * own config file. Unsubscribe reads that stored SystemId setting, so it relies on what Subscribe
 * saved.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Configuration;
using EllaVio.LegacySystem.BusinessLayer.UnsubscribeProxy;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security.Tokens;

namespace EllaVio.LegacySystem.BusinessLayer
{
	public class SubscriptionLogic
	{
		public static int Subscribe()
		{
			SubscribeProxy.SubscribeRequest request = new SubscribeProxy.SubscribeRequest();

			request.AccessPoints = new SubscribeProxy.SubscribeRequestAccessPoints();
			// Each service file name is appended directly to LegacySystemUrl, so that base value
			// needs a trailing slash to form a valid path.
			request.AccessPoints.GetPossibleRoles = string.Format("{0}GetPossibleRolesService.asmx", ConfigurationSettings.AppSettings["LegacySystemUrl"]);
			request.AccessPoints.UpdateEmployee = string.Format("{0}UpdateEmployeeService.asmx", ConfigurationSettings.AppSettings["LegacySystemUrl"]);
			request.AccessPoints.UpdateEmployeeRoles = string.Format("{0}UpdateEmployeeRolesService.asmx", ConfigurationSettings.AppSettings["LegacySystemUrl"]);

			request.System = new SubscribeProxy.SubscribeRequestSystem();
			request.System.Name = ConfigurationSettings.AppSettings["SystemName"];
			request.System.Description = ConfigurationSettings.AppSettings["SystemDescription"];

			SubscribeProxy.SubscribeServiceWse service = new SubscribeProxy.SubscribeServiceWse();
			HandOnTokens(service);

			SubscribeProxy.SubscribeResponse response = service.Subscribe(request);

			int systemId = response.System.Id;
			// Storing the ID in the config file is what lets Unsubscribe find it later.
			SaveAppSetting("SystemId", systemId.ToString());

			return systemId;
		}

		public static void Unsubscribe()
		{
			string systemId = ConfigurationSettings.AppSettings["SystemId"];
			// An empty SystemId means no subscription has been stored, and a non-numeric value
			// makes int.Parse below throw.
			if (systemId.Length == 0)
				throw new Exception("System ID does not exist");

			UnsubscribeRequest request = new UnsubscribeRequest();

			request.System = new UnsubscribeRequestSystem();
			request.System.Id = int.Parse(systemId);
			request.System.Name = ConfigurationSettings.AppSettings["SystemName"];

			UnsubscribeServiceWse service = new UnsubscribeServiceWse();
			HandOnTokens(service);
			service.Unsubscribe(request);
		}

		// The Security System takes a subscription only from a user it authenticated: the caller's
		// tokens go on with the call.
		static void HandOnTokens(WebServicesClientProtocol service)
		{
			// The tokens are read from the incoming request's SOAP context and copied onto the
			// outgoing proxy.
			foreach (SecurityToken token in RequestSoapContext.Current.Security.Tokens)
				service.RequestSoapContext.Security.Tokens.Add(token);
		}

		static readonly string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
		static void SaveAppSetting(string key, string val)
		{
			string config = ReadFile(configFile);
			// Rewrites the value of the matching add element: key SystemId with val 42 yields
			// value="42". If no element matches, the text is written back unchanged.
			string count = Regex.Replace(config, string.Format("<add key=\"{0}\" value=\".*\" />", key), string.Format("<add key=\"{0}\" value=\"{1}\" />", key, val));
			WriteFile(configFile, count);
		}
		static string ReadFile(string file)
		{
			StreamReader reader = null;
			try
			{
				reader = new StreamReader(file);
				return reader.ReadToEnd();
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
		}
		static void WriteFile(string file, string content)
		{
			StreamWriter writer = null;
			try
			{
				// CreateText replaces the whole config file with the edited text.
				writer = File.CreateText(file);
				writer.Write(content);
			}
			finally
			{
				if (writer!=null)
					writer.Close();
			}
		}
	}
}
