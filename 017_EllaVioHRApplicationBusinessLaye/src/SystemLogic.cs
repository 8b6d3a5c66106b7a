/*
 * Tracks employee system changes in session state and reads possible and assigned systems from
 * remote SOAP services. UpdatedEmployeeSystems holds a per-session list that
 * SaveUpdatedEmployeeSystem toggles by system ID and ClearUpdatedEmployeeSystemsCache discards.
 * GetUnassignedPossibleSystems fetches every possible system and drops any whose ID appears in the
 * given list. Service calls carry a username token built from the caller's ID and auth token, and
 * SOAP faults become WebException.
 */
using System;
using System.Web;
using System.Net;
using System.Collections;

using EllaVio.HRApplication.ModelLayer;
using EllaVio.HRApplication.BusinessLayer.GetPossibleSystemsProxy;
using EllaVio.HRApplication.BusinessLayer.GetEmployeeSystemsProxy;
using Microsoft.Web.Services2.Security.Tokens;
using EllaVio.HRApplication.BusinessLayer.UpdateEmployeeRolesProxy;

namespace EllaVio.HRApplication.BusinessLayer
{
	public class SystemLogic
	{
		private static readonly SystemLogic instance = new SystemLogic();

		public static SystemLogic Instance
		{
			get { return instance; }
		}

        private SystemLogic() { }


		public ArrayList UpdatedEmployeeSystems
		{
			get
			{
				// The list is created lazily, so reading the property never returns null within a
				// session. It needs HttpContext.Current with session state enabled.
				if(HttpContext.Current.Session["UpdatedEmployeeSystems"] == null){
					HttpContext.Current.Session["UpdatedEmployeeSystems"] = new ArrayList();
				}
				return (ArrayList)HttpContext.Current.Session["UpdatedEmployeeSystems"];
			}
			set { HttpContext.Current.Session["UpdatedEmployeeSystems"] = value; }
		}

		public void ClearUpdatedEmployeeSystemsCache()
		{
			// Removing the key, rather than emptying the list, means the next read creates a new,
			// empty list.
			HttpContext.Current.Session.Remove("UpdatedEmployeeSystems");
		}

		public void SaveUpdatedEmployeeSystem(EmployeeSystem updatedEmployeeSystem)
		{
			// If an entry with the same ID exists, it is removed and the new object is not added,
			// so saving a system twice cancels out. Returning right after Remove also keeps the
			// foreach from going on over a changed list.
			foreach(EmployeeSystem es in Instance.UpdatedEmployeeSystems){
				if(es.ID == updatedEmployeeSystem.ID){
					Instance.UpdatedEmployeeSystems.Remove(es);
					return;
				}
			}
			Instance.UpdatedEmployeeSystems.Add(updatedEmployeeSystem);
		}


		public EmployeeSystem[] GetUnassignedPossibleSystems(EmployeeSystem[] employeeSystems, string authToken, int userID)
		{
			EmployeeSystem[] ret;
			EmployeeSystem[] possibles = GetPossibleSystems(authToken, userID);
			if(possibles == null || possibles.Length == 0){
				return new EmployeeSystem[0];
			}
			if(employeeSystems == null || employeeSystems.Length == 0){
				// When nothing is assigned, the service's own array is returned unfiltered.
				return possibles;
			}
			
			ArrayList sys = new ArrayList();
			foreach(EmployeeSystem possible in possibles){
				// Each possible system is added first and taken back out if any assigned system
				// shares its ID. E.g. possibles 1, 2 and 3 with system 2 assigned leave 1 and 3.
				sys.Add(possible);
				foreach(EmployeeSystem es in employeeSystems){
					if(possible.ID == es.ID){
						sys.Remove(possible);
						break;
					}
				}
			}
            
			if(sys.Count == 0){
				return new EmployeeSystem[0];
			}

			ret = new EmployeeSystem[sys.Count];
			ret = (EmployeeSystem[])sys.ToArray(typeof(EmployeeSystem));
			return ret;
		}

		public EmployeeSystem[] GetPossibleSystems(string authToken, int userID)
		{
            
			#region Use Web Service
			try
			{
                GetPossibleSystemsServiceWse service = new GetPossibleSystemsServiceWse();
                service.RequestSoapContext.Security.Tokens.Add(new UsernameToken(userID.ToString(), authToken, PasswordOption.SendPlainText));
                // No request body is sent; the token alone identifies the caller.
                GetPossibleSystemsResponse res = service.GetPossibleSystems();
				
				//Check if !=null or empty
				if(res == null || res.Systems == null || res.Systems.Length == 0){
					return new EmployeeSystem[0];
				}
				EmployeeSystem[] ret = new EmployeeSystem[res.Systems.Length];
				for(int i=0; i < res.Systems.Length; i++){
					// Only ID and Name are copied, so these systems come back with no roles
					// attached.
					ret[i] = new EmployeeSystem(res.Systems[i].ID, res.Systems[i].Name);
				}
				#endregion
				return ret;
			}
			catch(System.Web.Services.Protocols.SoapException ex)
			{
				#region Wrap Up
				throw new WebException("GetPossibleSystems Failed!", ex);
				#endregion
			}
		}

		public EmployeeSystem[] GetEmployeeSystems(int employeeID, string authToken, int userID)
		{
		
			#region Create Call Object
			GetEmployeeSystemsRequest req = new GetEmployeeSystemsRequest();
			req.ID = employeeID;
			#endregion

			#region Use Web Service
			try
			{
                GetEmployeeSystemsServiceWse service = new GetEmployeeSystemsServiceWse();
                service.RequestSoapContext.Security.Tokens.Add(new UsernameToken(userID.ToString(), authToken, PasswordOption.SendPlainText));
                GetEmployeeSystemsResponse res = service.GetEmployeeSystems(req);
				
				//Check if !=null or empty
				if(res == null || res.Systems == null || res.Systems.Length == 0){
					return new EmployeeSystem[0];
				}
				EmployeeSystem[] ret = new EmployeeSystem[res.Systems.Length];
				for(int i=0; i < res.Systems.Length; i++){
					ret[i] = new EmployeeSystem(res.Systems[i].ID, res.Systems[i].Name);
				}
				#endregion
				return ret;
			}
			catch(System.Web.Services.Protocols.SoapException ex)
			{
				#region Wrap Up
				throw new WebException("GetEmployeeSystems Failed!", ex);
				#endregion
			}
	
		}
    
	}
}
