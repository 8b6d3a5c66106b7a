using System;
using Microsoft.Win32;

namespace EllaVio.ExpenseReports.DAL
{
	public class RegistryHelper
	{
		/// <summary>
		/// Returns a value from HKEY_LOCAL_MACHINE\Software\ELLAVIO
		/// </summary>
		/// <param name="valueName">The registry value name.</param>
		/// <returns>The value of the registry value specified.</returns>
		public static string GetRegistryKeyValue(string valueName)
		{
			RegistryKey root = Registry.LocalMachine;
			// The key is opened read-only and is never disposed.
			RegistryKey key = root.OpenSubKey(@"SOFTWARE\ELLAVIO");

			if(key == null)
				throw new ApplicationException(String.Format("Registry key HKEY_LOCAL_MACHINE\\SOFTWARE\\ELLAVIO[{0}] not found.",valueName));

			// A missing value name gives a null from GetValue, so ToString throws instead of the
			// not-found message above.
			return key.GetValue(valueName).ToString();
		}
	}
}
