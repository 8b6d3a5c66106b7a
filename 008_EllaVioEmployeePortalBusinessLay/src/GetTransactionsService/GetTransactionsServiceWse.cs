/*
 * Fetches a list of transactions from a SOAP service through a client built on the
 * Microsoft.Web.Services2 base. The endpoint comes from an appSettings key, with a local fallback.
 * GetTransactions can be called blocking or through a Begin/End pair, and the reply is
 * deserialized straight into an array of transaction records.
 */
namespace EllaVio.EmployeePortal.BusinessLayer.GetTransactionsService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The only client class in this namespace, so every call here goes through the
    /// Microsoft.Web.Services2 pipeline.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GetTransactionsServiceSoap", Namespace="http://EllaVio.com/PayrollSystem/GetTransactionsService")]
    public class GetTransactionsServiceWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        public GetTransactionsServiceWse() {
			// An absent key selects the local fallback, and any present value becomes Url
			// unchanged.
			string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.EmployeePortal.BusinessLayer.GetTransactionsService.GetTransactionsService"];
			if ((urlSetting != null)) {
				this.Url = urlSetting + "";
			}
			else {
				this.Url = "http://localhost:10004/GetTransactionsService.asmx";
			}
        }
        
        /// <summary>
        /// The reply is a ListOfTransactions wrapper of Transaction elements, read directly into an
        /// array with no response object around it.
        /// </summary>
        [return: System.Xml.Serialization.XmlArrayAttribute("ListOfTransactions")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Transaction", IsNullable=false)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/PayrollSystem/GetTransactionsService/GetTransactions", RequestNamespace="http://EllaVio.com/PayrollSystem/GetTransactionsService", ResponseNamespace="http://EllaVio.com/PayrollSystem/GetTransactionsService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTransactionsResponseTransaction[] GetTransactions(GetTransactionsRequest TransactionDetails) {
            // Blocks until the reply arrives; faults surface as exceptions, and slot 0 holds the
            // deserialized array.
            object[] results = this.Invoke("GetTransactions", new object[] {
                        TransactionDetails});
            return ((GetTransactionsResponseTransaction[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; pass the returned IAsyncResult to EndGetTransactions for the array.
        /// </summary>
        public System.IAsyncResult BeginGetTransactions(GetTransactionsRequest TransactionDetails, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTransactions", new object[] {
                        TransactionDetails}, callback, asyncState);
        }
        
        public GetTransactionsResponseTransaction[] EndGetTransactions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetTransactionsResponseTransaction[])(results[0]));
        }
    }
}
