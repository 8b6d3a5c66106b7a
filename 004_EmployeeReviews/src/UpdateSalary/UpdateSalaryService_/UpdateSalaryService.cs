/*
 * Declares the request-response port type an orchestration uses to call the UpdateSalary
 * operation. The static UpdateSalary descriptor ties the operation name to this port type and to
 * its request and response message types, and OperationsInformation publishes that descriptor by
 * name. Clone copies a port through the copy constructor. An empty marker class carries the
 * service's target XML namespace and marks the module as exportable to BPEL.
 */
using System;       
using Microsoft.XLANGs.BaseTypes;
namespace EmployeeReviews.UpdateSalary.UpdateSalaryService_
{
    [WSDLProxyName(typeof(EmployeeReviews.UpdateSalary.UpdateSalaryService))]
    [PortTypeOperation("UpdateSalary", new System.Type[] { typeof(EmployeeReviews.UpdateSalary.UpdateSalaryService_.UpdateSalary_request), typeof(EmployeeReviews.UpdateSalary.UpdateSalaryService_.UpdateSalary_response) }, new string[] { })]
    [Serializable]
    [PortType(EXLangSAccess.ePublic, "")]
    public sealed class UpdateSalaryService : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase
    {
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        public UpdateSalaryService(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s)
        {
        }
        
        public UpdateSalaryService(EmployeeReviews.UpdateSalary.UpdateSalaryService_.UpdateSalaryService p) : 
                base(p)
        {
        }
        
        // Returns a new port built by the copy constructor, which hands this instance to the base
        // class.
        public override Microsoft.XLANGs.Core.PortBase Clone()
        {
            EmployeeReviews.UpdateSalary.UpdateSalaryService_.UpdateSalaryService p = new EmployeeReviews.UpdateSalary.UpdateSalaryService_.UpdateSalaryService(this);
            return p;
        }
        
        public static System.Collections.Hashtable OperationsInformation
        {
            get
            {
                // A fresh table is built on every read, holding one entry keyed by "UpdateSalary",
                // so changing the returned table does not affect later reads.
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                p["UpdateSalary"] = UpdateSalary;
                return p;
            }
        }
        // RequestResponse means each call sends an UpdateSalary_request and waits for an
        // UpdateSalary_response. A static field is initialised before any static member is used,
        // so OperationsInformation never stores an unset descriptor.
        public static Microsoft.XLANGs.Core.OperationInfo UpdateSalary = new Microsoft.XLANGs.Core.OperationInfo("UpdateSalary", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(EmployeeReviews.UpdateSalary.UpdateSalaryService_.UpdateSalaryService), typeof(EmployeeReviews.UpdateSalary.UpdateSalaryService_.UpdateSalary_request), typeof(EmployeeReviews.UpdateSalary.UpdateSalaryService_.UpdateSalary_response), new Type[] {}, new string[] {});
    }
    
    [TargetXmlNamespace("http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
    [BPELExportable(true)]
    public sealed class _MODULE_PROXY_
    {
    }
}
