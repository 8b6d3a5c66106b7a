/*
 * Turns orchestration messages into calls on the task and check-cutting web services, signing each
 * call with a username and password taken from an XML token string. AddTask and CutCheck follow
 * the same path: GetTokenInfo pulls the credentials, ConvertXLANGMessage turns the message's first
 * part into an XmlDocument, XPath reads the fields into a typed request, and a WSE proxy sends it
 * with a username token attached. DeleteTask and UpdateTask hand their arguments to another
 * helper. The only shared state is the static check-cut address.
 */
namespace EllaVio.ExpenseReports.Utility
{
	using System;
	using System.Net;
	using System.Configuration;
	using System.Xml;
	using System.Xml.XPath;
	using Microsoft.XLANGs.BaseTypes;
	using System.IO;
	using System.Xml.Serialization;
	using System.Net.Sockets;
	using Microsoft.Win32;
	using EllaVio.ExpenseReports.DAL;

	[Serializable]
	public class WSHelper
	{
		#region Constructor

		const string checkCutUrlFormat = "http://{0}:{1}/ExpenseReportOrchestration_CheckCut_WSCutCheckPort.asmx";
		static string checkCutUrl;
		/// <summary>
		/// Runs once per AppDomain before first use: the local host name and the ExpenseReportPort
		/// app setting fill {0} and {1}; a missing setting formats as empty, leaving nothing after
		/// the colon.
		/// </summary>
		static WSHelper()
		{
			string port = System.Configuration.ConfigurationSettings.AppSettings["ExpenseReportPort"];
			checkCutUrl = string.Format(
							WSHelper.checkCutUrlFormat,
							System.Net.Dns.GetHostName(),
							port);
		}

	#endregion

		#region Pubic Methods
		
		/// <summary>The Task System's DeleteTask, as the Employee Reviews helper sends it.</summary>
		public XmlDocument DeleteTask(string authToken,XLANGMessage inputMsg)
		{
			return new EllaVio.EmployeeReviews.Utility.WSHelper().DeleteTask( authToken, inputMsg );
		}

		/// <summary>
		/// The Task System's UpdateTask, as the Employee Reviews helper sends it: the task of Task/Id is
		/// now Employee/Id's, with the subject, dates, status and description the message gives.
		/// </summary>
		public XmlDocument UpdateTask(string authToken,XLANGMessage inputMsg)
		{
			return new EllaVio.EmployeeReviews.Utility.WSHelper().UpdateTask( authToken, inputMsg );
		}


		/// <summary>
		/// Passes managerId 0, so the employee id is taken from the message.
		/// </summary>
		public int AddTask(string authToken, XLANGMessage inputMsg)
		{
			return this.AddTask( authToken,inputMsg,0);
		}

		/// <summary>
		/// Returns the new task's id from the service, or 0 when the message has no parts; a
		/// positive managerId replaces the message's employee id as the task owner.
		/// </summary>
		public int AddTask(string authToken, XLANGMessage inputMsg,int managerId)
		{
			// The token text is expected as user,password: " name , pw " gives userName "name" and
			// password "pw", while text with no comma throws IndexOutOfRangeException.
			string tokenInfo = GetTokenInfo( authToken );
			string[] info = tokenInfo.Split(',');
			string userName = info[0].Trim();
			string password = info[1].Trim();
			int returnVal = 0;

			XmlDocument doc = this.ConvertXLANGMessage(inputMsg);

			if(doc != null)
			{
				global::Utility.AddTask.AddTaskServiceWse task = new global::Utility.AddTask.AddTaskServiceWse();

				XmlNamespaceManager xnm = new XmlNamespaceManager(new NameTable());
				xnm.AddNamespace("ns0", "http://EllaVio.com/TaskSystem/AddTaskService");
				// Id and Subject are required, and a missing one throws NullReferenceException,
				// while DueDate, Type and Description may be absent; //ns0:Id takes the first Id
				// in document order anywhere in the message.
				string employeeId = doc.SelectSingleNode( "//ns0:Id", xnm ).InnerText;
				string subject = doc.SelectSingleNode( "//ns0:Subject", xnm ).InnerText;
				XmlNode node = doc.SelectSingleNode( "//ns0:DueDate", xnm );
				string dueDate = ( node == null ) ? null : node.InnerText;
				node = doc.SelectSingleNode( "//ns0:Type", xnm );
				string type = ( node == null ) ? null : node.InnerText;
				node = doc.SelectSingleNode( "//ns0:Description", xnm );
				string description = ( node == null ) ? null : node.InnerText;

				global::Utility.AddTask.AddTaskRequest taskRequest = new global::Utility.AddTask.AddTaskRequest();

				taskRequest.Employee = new global::Utility.AddTask.AddTaskRequestEmployee();
				// The conditional evaluates only the chosen branch, so int.Parse runs only when
				// managerId is 0 or less, and a bad Id text is never parsed when a manager id is
				// given.
				taskRequest.Employee.Id = (managerId>0)?managerId:int.Parse( employeeId, System.Globalization.NumberFormatInfo.InvariantInfo );
				taskRequest.Task = new global::Utility.AddTask.AddTaskRequestTask(); 
				taskRequest.Task.Subject = subject;
				// Leaving DueDateSpecified false makes the serializer omit DueDate, so the service
				// receives no due date rather than DateTime.MinValue.
				if ( dueDate == null )
				{
					taskRequest.Task.DueDateSpecified = false;
				}
				else
				{
					taskRequest.Task.DueDateSpecified = true;
					taskRequest.Task.DueDate = DateTime.Parse( dueDate, System.Globalization.DateTimeFormatInfo.InvariantInfo );
				}
				// A missing Type defaults to ExpenseReport; Enum.Parse is case-sensitive here, so
				// the text must match a member name exactly, though a numeric text such as "2"
				// maps to EmployeeReview.
				taskRequest.Task.Type = ( type == null ) ? global::Utility.AddTask.AddTaskRequestTaskType.ExpenseReport : (global::Utility.AddTask.AddTaskRequestTaskType) Enum.Parse( typeof(global::Utility.AddTask.AddTaskRequestTaskType), type );
				// Status is never read from the message; new tasks always start as NotStarted.
				taskRequest.Task.Status = global::Utility.AddTask.AddTaskRequestTaskStatus.NotStarted;
				taskRequest.Task.Description = description;

				// The token must be in RequestSoapContext before AddTask runs, or the call goes
				// out without these credentials.
				Microsoft.Web.Services2.Security.Tokens.SecurityToken security = new Microsoft.Web.Services2.Security.Tokens.UsernameToken(
					userName, password, 
					Microsoft.Web.Services2.Security.Tokens.PasswordOption.SendPlainText);
				//
				// Send the request
				//
				task.RequestSoapContext.Security.Tokens.Add(security);

				global::Utility.AddTask.AddTaskResponse taskResponse = task.AddTask( taskRequest );

				AddTaskResponseHelper helper = new AddTaskResponseHelper();
				helper.Response = taskResponse;
				StringWriter sw = new StringWriter();
				helper.OutputXml( sw );
				returnVal = taskResponse.Task.Id;

			}
			return returnVal;
		}

		/// <summary>
		/// Returns the address built once by the static constructor; every instance shares it.
		/// </summary>
		public string GetCheckCutURL()
		{
			return checkCutUrl;
		}
		

		public XmlDocument CutCheck(string authToken, XLANGMessage inputMsg)
		{
			// get user name and password
			string methodName = "CutCheck";

			string tokenInfo = GetTokenInfo( authToken );
			string[] info = tokenInfo.Split(',');
			string userName = info[0].Trim();
			string password = info[1].Trim();
			XmlDocument result = null;

			XmlDocument inputXml = this.ConvertXLANGMessage(inputMsg);

			if(inputXml != null)
			{
				global::Utility.CutCheck.CutCheckServiceWse cutCheck = new global::Utility.CutCheck.CutCheckServiceWse();

				XmlNamespaceManager xnm = new XmlNamespaceManager(new NameTable());
				xnm.AddNamespace("ns0", "http://EllaVio.com/PayrollSystem/CutCheckService");
				// Paths here are relative to the root element, so Payee, Amount,
				// CheckCutServiceAccessPoint and Report must be its direct children, unlike the
				// descendant search AddTask uses.
				XmlNode node = inputXml.DocumentElement; 
				int payee_iD = XmlConvert.ToInt32( 
					node.SelectSingleNode( "ns0:Payee/ns0:ID", xnm ).InnerText );
				string amountMoney = node.SelectSingleNode( "ns0:Amount", xnm ).InnerText;
				string accessPoint = node.SelectSingleNode( "ns0:CheckCutServiceAccessPoint", xnm ).InnerText;
				global::Utility.CutCheck.CutCheckRequest request = new global::Utility.CutCheck.CutCheckRequest();
				request.Payee = new global::Utility.CutCheck.CutCheckRequestPayee();
				request.Payee.ID= payee_iD;
				global::Utility.CutCheck.CutCheckRequestAddress address = request.Address = new global::Utility.CutCheck.CutCheckRequestAddress();
				EllaVio.ExpenseReports.DAL.DAO dao = new EllaVio.ExpenseReports.DAL.DAO();
				// Name and address come from the data layer, keyed by the payee id, not from the
				// message, so the id must be read before this call.
				dao.GetEmployeeAddress( payee_iD, out request.Payee.FullName, out address.Street, out address.City, out address.State, out address.Zip );


				// XmlConvert reads XSD lexical forms regardless of culture: "12.50" gives 12.50m,
				// while "1,250.00" throws FormatException.
				request.Amount = XmlConvert.ToDecimal( amountMoney );
				request.Report = new global::Utility.CutCheck.CutCheckRequestReport();
				request.Report.ID = XmlConvert.ToInt32( 
																								node.SelectSingleNode( "ns0:Report/ns0:ID", xnm ).InnerText );
				request.CheckCutServiceAccessPoint = accessPoint;
				
				Microsoft.Web.Services2.Security.Tokens.SecurityToken security = new Microsoft.Web.Services2.Security.Tokens.UsernameToken(
					userName, password, 
					Microsoft.Web.Services2.Security.Tokens.PasswordOption.SendPlainText);
				//
				// Send the request
				//
				cutCheck.RequestSoapContext.Security.Tokens.Add(security);

				cutCheck.CutCheck( request );
			}
			return result;
		}
		#endregion // Pubic Methods

		#region Private Methods
		/// <summary>
		/// Returns null for a message with no parts, so callers skip the service call; otherwise
		/// only part 0 is used, retrieved as an XmlDocument.
		/// </summary>
		private XmlDocument ConvertXLANGMessage(Microsoft.XLANGs.BaseTypes.XLANGMessage message)
		{
			XmlDocument doc = null;

			int partCount = message.Count;
			if (partCount > 0)
			{
				foreach (Microsoft.XLANGs.BaseTypes.XLANGPart part in message) 
				{
				}

				Microsoft.XLANGs.BaseTypes.XLANGPart part1 = message[0];
				object val1 = (XmlDocument) part1.RetrieveAs(typeof(XmlDocument));
				doc = (XmlDocument) val1;
			}
			return doc;
		}
		private string GetTokenInfo( string token )
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml( token );
			// translate lowercases only the letters S, T, R, I, N and G, so <string>, <String> or
			// <STRING> in no namespace all match; the first match's InnerXml is returned, and a
			// token without one throws NullReferenceException.
			string returnVal = doc.SelectSingleNode( "//*[namespace-uri()='' and translate(local-name(),'STRING','string')='string']" ).InnerXml;
			return returnVal;
		}
		#endregion

		#region Registry Methods
		public string GetRegistryKeyValue(string valueName)
		{
			// Opens the subkey read-only and throws ApplicationException naming the requested
			// value when the subkey is absent.
			RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\ELLAVIO" );
			if( key == null )
			{
				throw new System.ApplicationException(
					string.Format(
					"Registry key HKEY_LOCAL_MACHINE\\SOFTWARE\\ELLAVIO[{0}] not found."
					,valueName));
			}
			return key.GetValue(valueName).ToString();
		}
		#endregion

	#region Xml Serialization Helpers
		#region Inner Classes
		#region The IXmlSerializationHelper interface
		/// <summary>
		/// Interface to help build Xml Serialization
		/// </summary>
		public interface IXmlSerializationHelper
		{
			string OutputXml( TextWriter writer);
			void ReadFromXml(TextReader reader);
		}
		#endregion

		#region The AddTaskResponseHelper class
		public class AddTaskResponseHelper : IXmlSerializationHelper
		{
			private global::Utility.AddTask.AddTaskResponse _response;

			public AddTaskResponseHelper(){}

			/// <summary>
			/// Serializes Response with XmlSerializer, then closes writer; the returned text is the
			/// written XML only when writer is a StringWriter.
			/// </summary>
			public string OutputXml( TextWriter writer)
			{
				XmlSerializer s = new XmlSerializer(typeof(global::Utility.AddTask.AddTaskResponse));
				//Use the Serialize method to write the XML for the AddTaskResponse
				s.Serialize(writer, _response);
				string val = writer.ToString();
				writer.Close();
				return val;
			}

			/// <summary>
			/// Replaces Response with the deserialized AddTaskResponse and closes reader, so the
			/// reader cannot be reused.
			/// </summary>
			public void ReadFromXml(TextReader reader)
			{
				XmlSerializer s = new XmlSerializer(typeof(global::Utility.AddTask.AddTaskResponse));
				//Use the Deserialize method to read the XML and create a new response.
				this.Response = (global::Utility.AddTask.AddTaskResponse)s.Deserialize(reader);
				reader.Close();
			}

			public global::Utility.AddTask.AddTaskResponse Response
			{
				get{ return _response;}
				set{ _response = value;}
			}
		}

		#endregion
		#endregion
		#endregion
	}
}
