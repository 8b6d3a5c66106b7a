using System.DirectoryServices;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;

namespace EllaVio.SecuritySystem.DataLayer
{
	/// <summary>
	/// The SystemStatusData encapsiulates the system status lookup table
	/// </summary>
	public class SystemStatusData : BaseData
	{
		/// <summary>
		/// Numbering starts at 1 and continues in order: LEGACY_UPDATE_SUCCESS is 2,
		/// UNDEFINED_SYSTEMADAPTOR 3 and LEGACY_UPDATE_FAILED 4. Reordering the members changes
		/// these values.
		/// </summary>
		public enum statusID {WAITING_FOR_LEGACY_UPDATE=1, 
			LEGACY_UPDATE_SUCCESS, 
			UNDEFINED_SYSTEMADAPTOR, 
			LEGACY_UPDATE_FAILED};
		
		private static readonly SystemStatusData instance = new SystemStatusData();

		/// <summary>
		/// Retrieves the singleton SystemStatusData instance.
		/// </summary>
		public static SystemStatusData Instance
		{
			get
			{
				return instance;
			}
		}

		private SystemStatusData()
		{
		}
	}
}
