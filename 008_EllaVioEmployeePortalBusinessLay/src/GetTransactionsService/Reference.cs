/*
 * Calls a remote SOAP operation that returns dated, described amounts for one employee within a
 * date range. A caller fills a GetTransactionsRequest with an employee ID and a From/To pair and
 * passes it to GetTransactions or to the Begin/End pair. The client serializes the request to XML
 * and posts it to the address chosen at construction. It then turns the ListOfTransactions reply
 * into an array of GetTransactionsResponseTransaction. The request and response classes only shape
 * that XML and hold no logic.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.GetTransactionsService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetTransactionsServiceSoap", Namespace="http://EllaVio.com/PayrollSystem/GetTransactionsService")]
    public class GetTransactionsService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Reads the endpoint from appSettings under the full client class name. When that key is
        /// absent, AppSettings yields null and a localhost default is used, so a deployment must
        /// set the key to reach a real server; Url can still be changed after construction.
        /// </summary>
        public GetTransactionsService()
        {
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetTransactionsService.GetTransactionsService"];
            if ((urlSetting != null)) {
                this.Url = (urlSetting + "");
            }
            else {
                this.Url = "http://localhost:10004/GetTransactionsService.asmx";
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/PayrollSystem/GetTransactionsService/GetTransactions", RequestNamespace="http://EllaVio.com/PayrollSystem/GetTransactionsService", ResponseNamespace="http://EllaVio.com/PayrollSystem/GetTransactionsService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("ListOfTransactions")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Transaction", IsNullable=false)]
        public GetTransactionsResponseTransaction[] GetTransactions(GetTransactionsRequest TransactionDetails) {
            // Invoke sends the request and blocks until the reply arrives, and a SOAP fault comes
            // back as an exception rather than a result. results[0] holds the deserialized return
            // value, cast to the array type that the return attributes describe.
            object[] results = this.Invoke("GetTransactions", new object[] {
                        TransactionDetails});
            return ((GetTransactionsResponseTransaction[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTransactions(GetTransactionsRequest TransactionDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTransactions", new object[] {
                        TransactionDetails}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetTransactions; it waits if the call is
        /// still running and rethrows any failure raised during it.
        /// </summary>
        public GetTransactionsResponseTransaction[] EndGetTransactions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetTransactionsResponseTransaction[])(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/GetTransactionsService")]
    public class GetTransactionsRequest {
        
        public GetTransactionsRequestEmployee Employee;
        
        public GetTransactionsRequestDates Dates;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/GetTransactionsService")]
    public class GetTransactionsRequestEmployee {
        
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/GetTransactionsService")]
    public class GetTransactionsResponseTransaction {
        
        /// <summary>
        /// DataType date reads and writes only the calendar date, so any time-of-day part is lost
        /// in transit.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Description;
        
        public decimal Amount;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/GetTransactionsService")]
    public class GetTransactionsRequestDates {
        
        /// <summary>
        /// From and To carry no DataType, so unlike the response Date they travel as full date-time
        /// values.
        /// </summary>
        public System.DateTime From;
        
        public System.DateTime To;
    }
}
