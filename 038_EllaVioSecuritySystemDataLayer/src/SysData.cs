using System;
using System.DirectoryServices;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;

namespace EllaVio.SecuritySystem.DataLayer
{
    /// <summary>
    /// The SysData class encapsulates systems on EllaVio. 
    /// </summary>
    public class SysData : BaseData
    {
        private class consts
        {
            public const string ADD_ERROR_MESSAGE = "Cannot add a system: ";
            public const string REMOVE_ERROR_MESSAGE = "Cannot delete the system: ";
            public const string LOOKUP_ERROR_MESSAGE = "Cannot check whether the system exists: ";
            public const string GET_ERROR_MESSAGE = "Cannot get the system: ";
            public const string SET_ERROR_MESSAGE = "Cannot set the system: ";
            public const string NULL_URL = "null";
            public const string NULL_KEY = "null";
            public const string DEFAULT_HTTP_USERNAME = "username";
            public const string DEFAULT_HTTP_PASSWORD = "password";
        }

        private static readonly SysData instance = new SysData();
        /// <summary>
        /// This is static, so the system OU entry is looked up once and shared by all later
        /// searches.
        /// </summary>
        private static DirectoryEntry ellaVioSystemOU;

        /// <summary>
        /// Retrieves the singleton SysData instance.
        /// </summary>
        public static SysData Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Returns the DirectoryEntry object that represents the EllaVioSystem
        /// organizational unit in the Active Directory.
        /// </summary>
        private DirectoryEntry EllaVioSystemOU
        {
            get
            {
                if (ellaVioSystemOU == null)
                {

                    // This searches below the EllaVio root for "OU=SYSTEM" and takes the first
                    // match.
                    DirectorySearcher searcher = new DirectorySearcher(EllaVioOU, "OU=SYSTEM");
                    SearchResult result = searcher.FindOne();
                    if (result == null)
                    {
                        throw new NullReferenceException("the EllaVioSystem OU was not created");
                    }
                    ellaVioSystemOU = new DirectoryEntry(result.Path, AdminUserName, AdminPassword);
                }
                return ellaVioSystemOU;
            }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to get a SysData.
        /// </summary>
        private SysData()
        { }


        /// <summary>
        /// Add a new system. We will determine a random 32-bit signed system integer. 
        /// Then we set the LocalSystem object with the SetSystem method
        /// </summary>
        /// <param name="system">
        /// the LocalSystem object to add
        /// </param>
        /// <returns>
        /// the ID of the new system
        /// </returns>
        public int AddSystem(LocalSystem system)
        {
            if (system == null)
            {
                throw new ArgumentNullException("system");
            }
            try
            {
                int randomSysID = 0;
                do
                {
                    // The loop draws until no system carries the ID, and the ID it settles on is
                    // returned to the caller. Values run from 0 to Int32.MaxValue - 1.
                    randomSysID = new Random().Next();
                }
                while (SystemExistsBySysID(randomSysID));
                string sysName = system.Name;
                // The CN is the system name as given, so names must be unique under the system OU.
                // A duplicate name fails at commit and is reported as ApplicationException.
                DirectoryEntry newSystemEntry = EllaVioSystemOU.Children.Add("CN=" + sysName, "EllaVioSystem");
                newSystemEntry.Properties["objectClass"].Value = "EllaVioSystem";
                SetSystem(newSystemEntry, system, randomSysID);
                return randomSysID;
            }
            catch (Exception e)
            {
                throw new ApplicationException("Cannot add a system: ", e);
            }
        }

        /// <summary>
        /// Remove the system object and everything below it.
        /// </summary>
        /// <param name="system">the LocalSystem object to remove</param>
        public void RemoveSystem(LocalSystem system)
        {
            if (system == null)
            {
                throw new ArgumentNullException("system");
            }
            // The lookup runs outside the try block, so a missing system surfaces as the lookup's
            // own NullReferenceException.
            DirectoryEntry systemEntry = GetSystemEntryBySysID(system.ID);
            if (systemEntry == null)
            {
                throw new NullReferenceException("Cannot delete the system: the system does not exist");
            }
            try
            {
                // DeleteTree removes the system entry together with every object below it.
                systemEntry.DeleteTree();
            }
            catch (Exception e)
            {
                throw new ApplicationException("Cannot delete the system: ", e);
            }
            finally
            {
                // This closes the search's directory connection, which the entry holds.
                systemEntry.Dispose();
            }
        }

        /// <summary>
        /// Get all the systems on EllaVio. There might be no systems, in which case
        /// we just return null. We then iterate through the system entries found under the
        /// EllaVioSystem OU in order to create a system object for each of them.
        /// </summary>
        public LocalSystem[] GetAllSystems()
        {
            DirectoryEntry[] systemEntries = GetAllSystemEntries();
            // No systems gives null, not an empty array.
            if (systemEntries == null || systemEntries.Length == 0)
            {
                return null;
            }
            LocalSystem[] systems = new LocalSystem[systemEntries.Length];
            try
            {
                for (int i = 0; i < systemEntries.Length; i++)
                {
                    // SystemID is written as an int and read back by parsing its text form.
                    int sysID = int.Parse(systemEntries[i].Properties["SystemID"].Value.ToString());
                    string name = systemEntries[i].Properties["name"].Value.ToString();
                    string description = systemEntries[i].Properties["description"].Value.ToString();
                    systems[i] = new LocalSystem(sysID, name, description);
                }
                return systems;
            }
            catch (Exception e)
            {
                throw new ApplicationException("Cannot get the system: ", e);
            }
            finally
            {
                DisposeEntries(systemEntries);
            }
        }
        /// <summary>
        /// Get a specific system. We first get the DirectoryEntry of the system object.
        /// We then populate an Object from the attributes on the DirectoryEntry.
        /// </summary>
        /// <param name="sysID">System ID</param>
        /// <returns>Object of the local system</returns>
        public LocalSystem GetSystemBySysID(int sysID)
        {
            DirectoryEntry systemEntry = GetSystemEntryBySysID(sysID);
            if (systemEntry == null)
            {
                throw new NullReferenceException("Cannot get the system: the system does not exist");
            }
            try
            {
                LocalSystem system = null;
                string name = systemEntry.Properties["name"].Value.ToString();
                string description = systemEntry.Properties["description"].Value.ToString();
                // UseAdaptor decides which constructor runs. Text that bool.Parse rejects is
                // reported as ApplicationException.
                bool useAdaptor = bool.Parse(systemEntry.Properties["UseAdaptor"].Value.ToString());
                if (useAdaptor)
                {
                    // The adaptor attributes are read only when UseAdaptor is true. Otherwise
                    // SetSystem leaves them holding the placeholder text "null".
                    string criticalAP = systemEntry.Properties["APUpdateEmployee"].Value.ToString();
                    string noncriticalAP = systemEntry.Properties["APUpdateEmployeeRoles"].Value.ToString();
                    string getAllRolesAP = systemEntry.Properties["APGetPossibleRoles"].Value.ToString();
                    // The arguments go in a different order from the reads: possible roles first,
                    // then update employee, then update employee roles.
                    system = new LocalSystem(sysID, name, description, getAllRolesAP, criticalAP, noncriticalAP);
                }
                else
                {
                    system = new LocalSystem(sysID, name, description);
                }
                return system;
            }
            catch (Exception e)
            {
                throw new ApplicationException("Cannot get the system: ", e);
            }
            finally
            {
                // This closes the search's directory connection, which the entry holds.
                systemEntry.Dispose();
            }
        }

        /// <summary>
        /// Retrieves whether a system makes use of adaptors or not.
        /// </summary>
        /// <param name="sysID">system ID</param>
        /// <returns>true if the system uses adaptors</returns>
        public bool SystemUsesAdaptor(int sysID)
        {
            // Instance is this same object, because the class is a singleton.
            DirectoryEntry systemEntry = Instance.GetSystemEntryBySysID(sysID);
            if (systemEntry == null)
            {
                throw new NullReferenceException("Cannot get the system: the system does not exist");
            }
            try
            {
                return bool.Parse(systemEntry.Properties["UseAdaptor"].Value.ToString());
            }
            catch (Exception e)
            {
                throw new ApplicationException("Cannot check whether the system exists: ", e);
            }
            finally
            {
                // This closes the search's directory connection, which the entry holds.
                systemEntry.Dispose();
            }
        }

        /// <summary>
        /// Determine if a specific system exists.
        /// </summary>
        /// <param name="sysID">System ID</param>
        /// <returns>true if the system exists</returns>
        public bool SystemExistsBySysID(int sysID)
        {
            try
            {
                DirectorySearcher searcher = new DirectorySearcher(EllaVioSystemOU);
                string searchString = string.Format("(&(objectCategory=EllaVioSystem)(SystemID={0}))", sysID);
                searcher.Filter = searchString;
                using (SearchResultCollection resultCollection = searcher.FindAll())
                {
                    if (resultCollection == null || resultCollection.Count == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                throw new ApplicationException("Cannot check whether the system exists: ", e);
            }
        }

        /// <summary>
        /// Do the actual setting of the system attributes on the system DirectoryEntry object.
        /// </summary>
        /// <param name="systemEntry">the system entry, must not be null</param>
        /// <param name="system">the LocalSystem object</param>
        /// <param name="systemId">the ID of the system</param>
        public void SetSystem(DirectoryEntry systemEntry, LocalSystem system, int systemId)
        {
            if (systemEntry == null)
            {
                throw new ArgumentNullException("systemEntry");
            }
            if (system == null)
            {
                throw new ArgumentNullException("system");
            }
            try
            {
                systemEntry.Properties["SystemID"].Value = systemId.ToString();
                systemEntry.Properties["name"].Value = system.Name;
                systemEntry.Properties["description"].Value = system.Description;
                systemEntry.Properties["UseAdaptor"].Value = system.UseAdaptor.ToString();
                // Both attributes get 1 whenever SetSystem runs, whatever they held before.
                systemEntry.Properties["SubscriptionDate"].Value = 1.ToString();
                systemEntry.Properties["LastRefreshRoles"].Value = 1.ToString();
                if (system.UseAdaptor)
                {
                    systemEntry.Properties["APGetPossibleRoles"].Value = system.GetPossibleRolesAP;
                    systemEntry.Properties["APUpdateEmployee"].Value = system.UpdateEmployeeAP;
                    systemEntry.Properties["APUpdateEmployeeRoles"].Value = system.UpdateEmployeeRolesAP;
                }
                else
                {
                      // When adaptors are off, the attributes hold the literal text "null" rather
                      // than being left empty. Readers must compare against that text.
                      systemEntry.Properties["APGetPossibleRoles"].Value = consts.NULL_URL;
                    systemEntry.Properties["APUpdateEmployee"].Value = consts.NULL_URL;
                    systemEntry.Properties["APUpdateEmployeeRoles"].Value = consts.NULL_URL;
                }
                // The public key and HTTP credentials are reset to the fixed defaults on every
                // call to SetSystem.
                systemEntry.Properties["PublicKey"].Value = consts.NULL_KEY; 
                systemEntry.Properties["HTTPUserName"].Value = consts.DEFAULT_HTTP_USERNAME;
                systemEntry.Properties["HTTPPassword"].Value = consts.DEFAULT_HTTP_PASSWORD;
                // A single commit writes every staged attribute. For a new entry this is also when
                // the object is created in the directory.
                systemEntry.CommitChanges();         
            }
            catch (Exception e)
            {
                throw new ApplicationException("Cannot set the system: ", e);
            }
        }

        /// <summary>
        /// Retrieves the DirectoryEntry representation of all the systems. 
        /// Find and save all the systems
        /// </summary>
        /// <returns>
        /// null if no system exists
        /// or the system entries
        /// </returns>
        public DirectoryEntry[] GetAllSystemEntries()
        {
            SearchResultCollection resultCollection = null;
            try
            {
                DirectorySearcher searcher = new DirectorySearcher(EllaVioSystemOU);
                string searchString = "(objectCategory=EllaVioSystem)";
                searcher.Filter = searchString;
                resultCollection = searcher.FindAll();
            }
            catch (Exception e)
            {
                throw new ApplicationException("Cannot get the system: ", e);
            }
            using (resultCollection)
            {
                if (resultCollection == null || resultCollection.Count == 0)
                {
                    // No systems gives null, not an empty array.
                    return null;
                }
                DirectoryEntry[] systemEntries = new DirectoryEntry[resultCollection.Count];
                for (int i = 0; i < resultCollection.Count; i++)
                {
                    systemEntries[i] = resultCollection[i].GetDirectoryEntry();
                }
                return systemEntries;
            }
        }

        /// <summary>
        /// Retrieves the DirectoryEntry of a system object in the AD so it can be
        /// easily modified or viewed. To get the system we search the systemObject
		/// under the EllaVioSystem OU.
        /// </summary>
        /// <param name="sysID">System ID</param>
        /// <returns>the system entry</returns>
        /// <exception cref="NullReferenceException">the system does not exist</exception>
        public DirectoryEntry GetSystemEntryBySysID(int sysID)
        {
            SearchResultCollection resultCollection = null;
            try
            {
                DirectorySearcher searcher = new DirectorySearcher(EllaVioSystemOU);
                string searchString = string.Format("(&(objectCategory=EllaVioSystem)(SystemID={0}))", sysID);
                searcher.Filter = searchString;
                resultCollection = searcher.FindAll();
            }
            catch (Exception e)
            {
                // Search failures are thrown as Exception, not ApplicationException.
                throw new Exception("Cannot get the system: ", e);
            }
            using (resultCollection)
            {
                if (resultCollection == null || resultCollection.Count == 0)
                {
                    // A missing system throws here instead of returning null.
                    throw new NullReferenceException("Cannot get the system: the system does not exist");
                }
                if (resultCollection.Count != 1)
                {
                    // SystemID is expected to be unique, which the retry loop in AddSystem maintains.
                    throw new ApplicationException("Cannot get the system: There exists more then one system with the same ID");
                }
                return resultCollection[0].GetDirectoryEntry();
            }
        }
    }
}
