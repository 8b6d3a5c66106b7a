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
    /// Returns a list of departments based on various optional search criteria.
    /// 
    /// NOTE: the service team should not rely on the comments in this
    /// file - they may be out of date.  Instead, it is perfectly okay to
    /// generate a proxy class from the WSDL file and consult
    /// the the auto-generated class (proxy) to use this service.
    /// </summary>
    // ================================================================
    [System.Web.Services.WebService(Namespace="http://EllaVio.com/HRSystem/GetDepartmentsService")]
    public class GetDepartmentsService : System.Web.Services.WebService
    {
        // ----------------------------------------------------------------
        /// <summary>
        /// Returns details on a collection of departments, based on search parameters.
        /// </summary>
        /// <param name="request">
        /// Starting node for the XML request, contains optional search criteria:
        /// 
        /// 1. int ListOfDepartments.ParentID (optional)
        /// ID of entity to return subentries for.  To get back a list of all departments 
        /// in the system, omit this parameter or set to zero.
        /// </param>
        /// <returns>
        /// Starting node for the XML response, contains the following output parameters:
        /// 
        /// 1. Department
        /// For each department in the matching list:
        /// 
        /// 1a. int DepartmentDetails.Department.ID: ID of the department
        /// 1b. string DepartmentDetails.Department.Name: Name of the department
        /// 1c. string DepartmentDetails.Department.Description: Description of the department
        /// 1d. string DepartmentDetails.Department.CostCenter: Cost center of the department (generally the same as the dept ID)
        /// 1e. string DepartmentDetails.Department.StreetAddress1: First line of street address of the department's headquarters
        /// 1f. string DepartmentDetails.Department.StreetAddress2: Second line of street address of the department's headquarters
        /// 1g. string DepartmentDetails.Department.City: City of the department's headquarters
        /// 1h. string DepartmentDetails.Department.State: State of the department's headquarters
        /// 1i. string DepartmentDetails.Department.Zip: Zip code of the department's headquarters
        /// 1j. string DepartmentDetails.Department.Country: Country of the department's headquarters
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
        [WebMethod(Description="Returns a list of departments based on search criteria.")]
        [System.Web.Services.Protocols.SoapDocumentMethod(ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: XmlElement("DepartmentDetails")]
        public GetDepartmentsResponse GetDepartments([XmlElement("ListOfDepartments")] GetDepartmentsRequest request)
        {
            // The try block covers both query branches and the assembly step.
            try
            {
                // The request uses the bare SOAP parameter style, so ListOfDepartments is the
                // whole message body.
                Global.LogTrace("GetDepartmentsService.GetDepartments");

                // Any ParentID below 1 means no filter: a null request, an omitted ParentID
                // (deserialized as 0), 0 itself and negative values all return every department.
                if ((request == null) || (request.ParentID < 1))
                {
                    ModelLayer.DepartmentCollection allDepartments =
                        DepartmentLogic.Instance.GetAllDepartments();
                    return AssembleResponse(allDepartments);
                }

                // Returns only the direct children of ParentID. An unknown parent gives whatever
                // the business layer returns, which is mapped below.
                DepartmentCollection departments = DepartmentLogic.Instance.GetDepartmentsByParentDeptID(request.ParentID);
                return AssembleResponse(departments);
            }
            catch (Exception ex)
            {
                // Logged once here, then rethrown with the original stack trace.
                Global.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// Department is never null in the response. A null collection gives a zero-length array,
        /// and so does an empty one, through the loop.
        /// </summary>
        private static GetDepartmentsResponse AssembleResponse(DepartmentCollection departments)
        {
            GetDepartmentsResponse response = new GetDepartmentsResponse();

            //
            // If there are no departments, create an empty response and return it.
            // 
            if (departments == null)
            {
                // An empty array, rather than null, keeps the element present for clients that
                // iterate it.
                response.Department = new GetDepartmentsResponseDepartment[0];
                return response;
            }

            //
            // Otherwise build the response.
            //
            response.Department = new GetDepartmentsResponseDepartment[departments.Count];
            // The array is sized from Count before the loop, so the collection must not change
            // while it is copied.
            for (int i = 0; i < departments.Count; i++)
            {
                response.Department[i] = new GetDepartmentsResponseDepartment();
                response.Department[i].ID = departments[i].DeptID;
                response.Department[i].Name = departments[i].DeptName;
                response.Department[i].CostCenter = departments[i].CostCenter;
                response.Department[i].Description = departments[i].Description;
                response.Department[i].StreetAddress1 = departments[i].StreetAddress1;
                response.Department[i].StreetAddress2 = departments[i].StreetAddress2;
                response.Department[i].City = departments[i].City;
                response.Department[i].State = departments[i].State;
                response.Department[i].Zip = departments[i].Zip;
                response.Department[i].Country = departments[i].Country;
            }

            return response;
        }
    }
}
