using System;
using System.Web.Services;
using System.Xml.Serialization;

using EllaVio.HRSystem.BusinessLayer;
using EllaVio.HRSystem.ModelLayer;
using EllaVio.HRSystem.ServiceLayer.DataTransferObjects;


namespace EllaVio.HRSystem.ServiceLayer
{
    // ================================================================
    /// <summary>
    /// Returns details for a department.
    /// 
    /// NOTE: the service team should not rely on the comments in this
    /// file - they may be out of date.  Instead, it is perfectly okay to
    /// generate a proxy class from the WSDL file and consult
    /// the the auto-generated class (proxy) to use this service.
    /// </summary>
    // ================================================================
    [System.Web.Services.WebService(Namespace="http://EllaVio.com/HRSystem/GetDepartmentService")]
    public class GetDepartmentService : System.Web.Services.WebService
    {
        // ----------------------------------------------------------------
        /// <summary>
        /// Returns detailed information on a specified department.
        /// </summary>
        /// <param name="request">
        /// Starting node for the XML request, contains the following input parameters:
        /// 
        /// 1. int Department.ID
        ///   ID of the department to be retrieved.
        /// </param>
        /// <returns>
        /// Starting node for the XML response, contains the following output parameters:
        /// 
        /// 1. int DepartmentDetails.ID: ID of the requested department.
        /// 
        /// 2. string DepartmentDetails.Name: Name of the requested department.
        /// 
        /// 3. string DepartmentDetails.Description: Description of the requested department.
        /// 
        /// 4. string DepartmentDetails.CostCenter: Cost center of the requested department.  
        ///   Generally the same as the ID of the department as maintained by the Finance Department at EllaVio.
        /// 
        /// 5. string DepartmentDetails.StreetAddress1: First line of street address for the department's headquarters.
        ///   
        /// 6. string DepartmentDetails.StreetAddress2: Second line of street address for the department's headquarters.
        ///   
        /// 7. string DepartmentDetails.City: City of the department's headquarters.
        /// 
        /// 8. string DepartmentDetails.State: State of the department's headquarters.
        /// 
        /// 9. string DepartmentDetails.Zip: Zip code of the department's headquarters.
        /// 
        /// 10. string DepartmentDetails.Country: Country of the department's headquarters.
        /// 
        /// 11. Contact (null if none was found)
        /// 11a int DepartmentDetails.Contact.ID: ID of the department's designated contact employee.
        /// 11b string DepartmentDetails.Contact.FirstName: First name of the department's designated contact employee.
        /// 11c string DepartmentDetails.Contact.LastName: Last name of the department's designated contact employee.
        /// 11d string DepartmentDetails.Contact.BusinessPhone: Business phone of the department's designated contact employee.
        /// 11e string DepartmentDetails.Contact.Email: Business email of the department's designated contact employee.
        /// 
        /// 12. Manager (null if none was found)
        /// 12a int DepartmentDetails.Manager.ID: ID of the department's designated manager employee.
        /// 12b string DepartmentDetails.Manager.FirstName: First name of the department's designated manager employee.
        /// 12c string DepartmentDetails.Manager.LastName: Last name of the department's designated manager employee.
        /// 12d string DepartmentDetails.Manager.BusinessPhone: Business phone of the department's designated manager employee.
        /// 12e string DepartmentDetails.Manager.Email: Business email of the department's designated manager employee.
        /// 
        /// 13. ParentDepartment (null if none was found)
        /// 13a int DepartmentDetails.ParentDepartment.ID: ID of the parent department.
        ///   
        /// 13b string DepartmentDetails.ParentDepartment.Name: Name of the parent department.
        /// 
        /// 14. SubDepartments
        /// 14a int DepartmentDetails.SubDepartments.ID[i]: ID of i'th subdepartment.
        /// 14b string DepartmentDetails.SubDepartments.Name[i]: Name of i'th subdepartment.
        /// 14c .
        /// 14d .
        /// 14e .
        /// 14f int DepartmentDetails.SubDepartments.ID[n]: ID of n'th subdepartment.
        /// 14g string DepartmentDetails.SubDepartments.Name[n]: Name of n'th subdepartment.
        /// </returns>
        /// <remarks>
        /// HTTP POST request must include an XML SOAP header whose internals look like:
        /// <SOAP-ENV:Header>
        ///   <wsse:Security>
        ///     <wsse:UsernameToken>
        ///       <wsse:Username>numeric employee ID of calling user</wsse:Username>
        ///       <wsse:Password>password from database of calling user</wsse:Password>
        ///     </wsse:UsernameToken>
        ///   </wsse:Security>
        /// </SOAP-ENV:Header> 
        /// </remarks>
        [WebMethod(Description="Returns details for a department.")]
        [return: XmlElement("DepartmentDetails")]
        public GetDepartmentResponse GetDepartment([XmlElement("DepartmentDetails")] GetDepartmentRequest request)
        {
            // The try block covers the fetch and the four related lookups made during assembly.
            try
            {
                Global.LogTrace("GetDepartmentService.GetDepartment");

                // Only the request is checked. ID is an int, so an omitted element deserializes as
                // 0 and is passed on as-is.
                if (request == null)
                    throw new ArgumentNullException("request");

                // The result may be null; AssembleResponse maps that to an empty response.
                Department dept = DepartmentLogic.Instance.GetDepartment(request.ID);
                return AssembleResponse(dept);
            }
            catch (Exception ex)
            {
                // Logged once here, then rethrown with the original stack trace.
                Global.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// An unknown department gives a response whose Department is null, not a fault. When the
        /// department is found, its related employees and departments are looked up and attached.
        /// </summary>
        private static GetDepartmentResponse AssembleResponse(Department department)
        {
            GetDepartmentResponse response = new GetDepartmentResponse();

			//
			// If department is null, create an empty response and return it.
			// 
			response.Department = null;
			// Returning early here skips all four related lookups for an unknown department.
			if (department == null)
				return response;

			//
			// Otherwise build the response.
			//
			response.Department = new GetDepartmentResponseDepartment();
			response.Department.ID = department.DeptID;
            response.Department.Name = department.DeptName;
            response.Department.Description = department.Description;
            response.Department.CostCenter = department.CostCenter;
            response.Department.StreetAddress1 = department.StreetAddress1;
            response.Department.StreetAddress2 = department.StreetAddress2;
            response.Department.City = department.City;
            response.Department.State = department.State;
            response.Department.Zip = department.Zip;
            response.Department.Country = department.Country;
            
            // Contact and manager may be the same employee. In that case that employee is looked
            // up twice and appears in both elements.
            Employee contact = EmployeeLogic.Instance.GetEmployee(department.DeptContactID);
            Employee manager = EmployeeLogic.Instance.GetEmployee(department.DeptHeadID);
            // A top-level department carries parent ID 0. A null lookup result becomes a null
            // ParentDepartment rather than an error.
            Department parent = DepartmentLogic.Instance.GetDepartment(department.ParentDeptID);
            // Only direct children are listed, i.e. departments whose parent is this one;
            // grandchildren are not included.
            DepartmentCollection subDepts = DepartmentLogic.Instance.GetDepartmentsByParentDeptID(department.DeptID);

            // Each missing related record becomes a null element. One missing contact does not
            // fail the whole response.
            if (contact == null)
                response.Department.Contact = null;
            else
            {
                response.Department.Contact = new GetDepartmentResponseDepartmentContact();
                response.Department.Contact.ID = contact.EmployeeID;
                response.Department.Contact.FirstName = contact.FirstName;
                response.Department.Contact.LastName = contact.LastName;
                response.Department.Contact.BusinessPhone = contact.BusinessPhone;
                response.Department.Contact.Email = contact.Email;
            }

            if (manager == null)
                response.Department.Manager = null;
            else
            {
                response.Department.Manager = new GetDepartmentResponseDepartmentManager();
                response.Department.Manager.ID = manager.EmployeeID;
                response.Department.Manager.FirstName = manager.FirstName;
                response.Department.Manager.LastName = manager.LastName; ;
                response.Department.Manager.BusinessPhone = manager.BusinessPhone;
                response.Department.Manager.Email = manager.Email;
            }

            if (parent == null)
                response.Department.ParentDepartment = null;
            else
            {
                response.Department.ParentDepartment = new GetDepartmentResponseDepartmentParentDepartment();
                response.Department.ParentDepartment.ID = parent.DeptID;
                response.Department.ParentDepartment.Name = parent.DeptName;
            }

            // A null child list becomes an empty array, so SubDepartments is always present, even
            // when it has no entries.
            if (subDepts == null)
                response.Department.SubDepartments = new GetDepartmentResponseDepartmentDepartment[0];
            else
            {
                // Only the ID and name of each child are returned; their addresses are not
                // included.
                response.Department.SubDepartments = new GetDepartmentResponseDepartmentDepartment[subDepts.Count];
                for (int i = 0; i < subDepts.Count; i++)
                {
                    response.Department.SubDepartments[i] = new GetDepartmentResponseDepartmentDepartment();
                    response.Department.SubDepartments[i].ID = subDepts[i].DeptID;
                    response.Department.SubDepartments[i].Name = subDepts[i].DeptName;
                }
            }
            

            // Both the early return above and this one return the same response instance.
            return response;
        }
    }
}
