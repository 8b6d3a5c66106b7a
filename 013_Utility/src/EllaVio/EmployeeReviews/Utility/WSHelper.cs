/*
 * Bridges orchestration messages to SOAP task and payroll services. Each public call turns an XML
 * credential wrapper into a user name and password. It then reads fields from the first part of an
 * XLANG message, fills a typed request and sends it with a WSE username token. DeleteTask,
 * UpdateTask, PayBonus and UpdateSalary find fields by local name through GetText, while AddTask
 * queries one fixed namespace and returns the new task's id. When the message has no parts, no
 * service is called. Two getters read callback URLs from values under a fixed registry key, and no
 * state is shared between calls.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Globalization;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.IO;
using System.Xml.Serialization;


using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security.X509;
using Microsoft.Web.Services2.Security.Tokens;
using Microsoft.Win32;
using Microsoft.XLANGs.BaseTypes;
using Utility.AddTask;


namespace EllaVio.EmployeeReviews.Utility
{
	/// <summary>
	/// Holds no fields, so each call stands alone; instances can be serialized along with whatever
	/// state holds them.
	/// </summary>
	[Serializable]
	public class WSHelper
	{	
		/*---------------------------------
		 *	DeleteTask
		 *---------------------------------*/
		public XmlDocument DeleteTask(string authToken, XLANGMessage inputMsg)
		{
			// authToken is XML whose first no-namespace element named string, in any letter case,
			// holds "user,password". A token without a comma makes info[1] throw
			// IndexOutOfRangeException, and text after a second comma is dropped.
			string token = GetTokenInfo(authToken);
			string[] info = token.Split(new char[] {','});
			string userName = info[0].Trim();
			string password = info[1].Trim();

			// The Task System's DeleteTask answers nothing.
			XmlDocument result = null;
			// Null only when the message has no parts; then no service call is made and null is
			// returned.
			XmlDocument inputDoc = ConvertXLANGMessage(inputMsg);
			if (inputDoc != null)
			{
				// call deleteTask web service to remove the review task
				global::Utility.DeleteTask.DeleteTaskServiceWse deleteTaskService = new global::Utility.DeleteTask.DeleteTaskServiceWse();

				// Employee/Id and Task/Id are matched by local name: the orchestration's
				// DeleteTask schema and the Task System name the same elements in different
				// namespaces.
				global::Utility.DeleteTask.DeleteTaskRequest request = new global::Utility.DeleteTask.DeleteTaskRequest();
				request.Employee = new global::Utility.DeleteTask.DeleteTaskRequestEmployee();
				request.Employee.Id = int.Parse(GetText(inputDoc, "Employee", "Id"), NumberFormatInfo.InvariantInfo);
				request.Task = new global::Utility.DeleteTask.DeleteTaskRequestTask();
				request.Task.Id = int.Parse(GetText(inputDoc, "Task", "Id"), NumberFormatInfo.InvariantInfo);

				// The credentials travel as a WS-Security UsernameToken in the SOAP header, with
				// the password sent as plain text.
				UsernameToken qToken = new UsernameToken(userName, password, PasswordOption.SendPlainText);
				deleteTaskService.RequestSoapContext.Security.Tokens.Add(qToken);

				deleteTaskService.DeleteTask(request);
			}
			return result;
		}
		/*---------------------------------
		 *	UpdateTask
		 *---------------------------------*/
		public XmlDocument UpdateTask(string authToken, XLANGMessage inputMsg)
		{
			string token = GetTokenInfo(authToken);
			string[] info = token.Split(new char[] {','});
			string userName = info[0].Trim();
			string password = info[1].Trim();

			// The Task System's UpdateTask answers nothing.
			XmlDocument result = null;
			XmlDocument inputDoc = ConvertXLANGMessage(inputMsg);
			if (inputDoc != null)
			{
				// call updateTask web service to change the review task (its status, when done)
				global::Utility.UpdateTask.UpdateTaskServiceWse updateTaskService = new global::Utility.UpdateTask.UpdateTaskServiceWse();

				global::Utility.UpdateTask.UpdateTaskRequest request = new global::Utility.UpdateTask.UpdateTaskRequest();
				request.Employee = new global::Utility.UpdateTask.UpdateTaskRequestEmployee();
				request.Employee.Id = int.Parse(GetText(inputDoc, "Employee", "Id"), NumberFormatInfo.InvariantInfo);
				request.Task = new global::Utility.UpdateTask.UpdateTaskRequestTask();
				request.Task.Id = int.Parse(GetText(inputDoc, "Task", "Id"), NumberFormatInfo.InvariantInfo);
				request.Task.Subject = GetText(inputDoc, "Task", "Subject");
				string date = GetText(inputDoc, "Task", "DueDate");
				// The Specified flag tells XmlSerializer whether to emit the optional DueDate;
				// left false, the element is omitted instead of sending DateTime.MinValue.
				request.Task.DueDateSpecified = (date != null);
				if (date != null)
					request.Task.DueDate = DateTime.Parse(date, DateTimeFormatInfo.InvariantInfo);
				date = GetText(inputDoc, "Task", "CompletedDate");
				request.Task.CompletedDateSpecified = (date != null);
				if (date != null)
					request.Task.CompletedDate = DateTime.Parse(date, DateTimeFormatInfo.InvariantInfo);
				// Subject, Status and Description pass through as text, null when absent.
				request.Task.Status = GetText(inputDoc, "Task", "Status");
				request.Task.Description = GetText(inputDoc, "Task", "Description");

				UsernameToken qToken = new UsernameToken(userName, password, PasswordOption.SendPlainText);
				updateTaskService.RequestSoapContext.Security.Tokens.Add(qToken);

				updateTaskService.UpdateTask(request);
			}
			return result;
		}
		/*---------------------------------
		 *	PayBonus
		 *---------------------------------*/
		public void PayBonus(string authToken, XLANGMessage inputMsg)
		{
			string token = GetTokenInfo(authToken);
			string[] info = token.Split(new char[] {','});

			XmlDocument inputDoc = ConvertXLANGMessage(inputMsg);
			if (inputDoc != null)
			{
				// call the Payroll System's payBonus web service; it calls back the access point
				global::Utility.PayBonus.PayBonusServiceWse payBonusService = new global::Utility.PayBonus.PayBonusServiceWse();

				global::Utility.PayBonus.PayBonusRequest request = new global::Utility.PayBonus.PayBonusRequest();
				request.UniqueID = int.Parse(GetText(inputDoc, null, "UniqueID"), NumberFormatInfo.InvariantInfo);
				request.Employee = new global::Utility.PayBonus.PayBonusRequestEmployee();
				request.Employee.ID = int.Parse(GetText(inputDoc, "Employee", "ID"), NumberFormatInfo.InvariantInfo);
				request.Employee.SSN = GetText(inputDoc, "Employee", "SSN");
				request.Employee.Address = new global::Utility.PayBonus.PayBonusRequestEmployeeAddress();
				request.Employee.Address.Street = GetText(inputDoc, "Address", "Street");
				request.Employee.Address.City = GetText(inputDoc, "Address", "City");
				request.Employee.Address.State = GetText(inputDoc, "Address", "State");
				request.Employee.Address.Zip = GetText(inputDoc, "Address", "Zip");
				// decimal.Parse uses NumberStyles.Number, so with invariant rules "1500.50" gives
				// 1500.50, while "1500,50" treats the comma as a group separator and gives 150050.
				request.BonusAmount = decimal.Parse(GetText(inputDoc, null, "BonusAmount"), NumberFormatInfo.InvariantInfo);
				request.BonusPaidServiceAccessPoint = GetText(inputDoc, null, "BonusPaidServiceAccessPoint");

				// Same credential handling as DeleteTask: info[0] is the user name, info[1] the
				// password, both trimmed.
				payBonusService.RequestSoapContext.Security.Tokens.Add(new UsernameToken(info[0].Trim(), info[1].Trim(), PasswordOption.SendPlainText));
				payBonusService.PayBonus(request);
			}
		}
		/*---------------------------------
		 *	UpdateSalary
		 *---------------------------------*/
		public void UpdateSalary(string authToken, XLANGMessage inputMsg)
		{
			string token = GetTokenInfo(authToken);
			string[] info = token.Split(new char[] {','});

			XmlDocument inputDoc = ConvertXLANGMessage(inputMsg);
			if (inputDoc != null)
			{
				// call the Payroll System's updateSalary web service; it calls back the access point
				global::Utility.UpdateSalary.UpdateSalaryServiceWse updateSalaryService = new global::Utility.UpdateSalary.UpdateSalaryServiceWse();

				global::Utility.UpdateSalary.UpdateSalaryRequest request = new global::Utility.UpdateSalary.UpdateSalaryRequest();
				request.UniqueID = int.Parse(GetText(inputDoc, null, "UniqueID"), NumberFormatInfo.InvariantInfo);
				request.Employee = new global::Utility.UpdateSalary.UpdateSalaryRequestEmployee();
				request.Employee.ID = int.Parse(GetText(inputDoc, "Employee", "ID"), NumberFormatInfo.InvariantInfo);
				request.Employee.SSN = GetText(inputDoc, "Employee", "SSN");
				// Here Address sits on the request itself rather than under Employee, though the
				// input is read with the same path.
				request.Address = new global::Utility.UpdateSalary.UpdateSalaryRequestAddress();
				request.Address.Street = GetText(inputDoc, "Address", "Street");
				request.Address.City = GetText(inputDoc, "Address", "City");
				request.Address.State = GetText(inputDoc, "Address", "State");
				request.Address.Zip = GetText(inputDoc, "Address", "Zip");
				request.SalaryChange = decimal.Parse(GetText(inputDoc, null, "SalaryChange"), NumberFormatInfo.InvariantInfo);
				request.SalaryUpdatedAccessPoint = GetText(inputDoc, null, "SalaryUpdatedAccessPoint");

				updateSalaryService.RequestSoapContext.Security.Tokens.Add(new UsernameToken(info[0].Trim(), info[1].Trim(), PasswordOption.SendPlainText));
				updateSalaryService.UpdateSalary(request);
			}
		}
		/*---------------------------------
		 *	AddTask
		 *---------------------------------*/
		public int AddTask(string authToken, XLANGMessage inputMsg)
		{
			// A managerId of 0 keeps the employee id taken from the message.
			return AddTask(authToken, inputMsg, 0);
		}
		public int AddTask(string authToken, XLANGMessage inputMsg, int managerId)
		{
			string token = GetTokenInfo(authToken);
			string[] info = token.Split(new char[] {','});
			string userName = info[0].Trim();
			string password = info[1].Trim();

			int newTaskId = 0;
			XmlDocument inputDoc = ConvertXLANGMessage(inputMsg);
			if (inputDoc != null)
			{
				// call addTask web service to add review task
				AddTaskServiceWse addTaskService = new AddTaskServiceWse();

				XmlNamespaceManager nsm = new XmlNamespaceManager(new NameTable());
				// Unlike GetText, these queries need elements in this exact namespace; "//" takes
				// the first match anywhere in document order.
				nsm.AddNamespace("ns0", "http://EllaVio.com/TaskSystem/AddTaskService");

				// Id and Subject are required: when absent, SelectSingleNode returns null and
				// InnerText throws NullReferenceException.
				string empId = inputDoc.SelectSingleNode("//ns0:Id",nsm).InnerText;
				string taskSubject = inputDoc.SelectSingleNode("//ns0:Subject",nsm).InnerText;
				XmlNode node;
				node = inputDoc.SelectSingleNode("//ns0:DueDate",nsm);
				string taskDueDate = (node == null ? null : node.InnerText);
				node = inputDoc.SelectSingleNode("//ns0:Type",nsm);
				string taskType = (node == null ? null : node.InnerText);
				node = inputDoc.SelectSingleNode("//ns0:Description",nsm);
				string taskDescription = (node == null ? null : node.InnerText);

				AddTaskRequest request = new AddTaskRequest();
				request.Employee = new AddTaskRequestEmployee();
				// Any positive managerId replaces the message's id, so managerId 17 assigns the
				// task to employee 17; zero or negative falls back to parsing empId.
				request.Employee.Id = (managerId > 0 ? managerId : int.Parse(empId, NumberFormatInfo.InvariantInfo));
				request.Task = new AddTaskRequestTask();
				request.Task.Subject = taskSubject;
				if (taskDueDate==null)
					request.Task.DueDateSpecified = false;
				else 
				{
					request.Task.DueDateSpecified = true;
					request.Task.DueDate = DateTime.Parse(taskDueDate, DateTimeFormatInfo.InvariantInfo);
				}
				// A missing Type defaults to ExpenseReport. Enum.Parse is case-sensitive here, so
				// "employeereview" throws ArgumentException while "EmployeeReview" or the numeric
				// string "2" parses.
				request.Task.Type = (taskType == null ? AddTaskRequestTaskType.ExpenseReport : (AddTaskRequestTaskType)Enum.Parse(typeof(AddTaskRequestTaskType), taskType));
				// New tasks always start as NotStarted, whatever the input says.
				request.Task.Status = AddTaskRequestTaskStatus.NotStarted;
				request.Task.Description = taskDescription;


				UsernameToken qToken = new UsernameToken(userName, password, PasswordOption.SendPlainText);
				addTaskService.RequestSoapContext.Security.Tokens.Add(qToken);

				AddTaskResponse response = addTaskService.AddTask(request);
				// The helper serializes the response into the StringWriter and closes it.
				AddTaskResponseHelper responseHelper = new AddTaskResponseHelper();
				responseHelper.Response = response;
				StringWriter sw = new StringWriter();
				responseHelper.OutputXml(sw);

				// The new id comes from the response; 0 is returned only when the message had no
				// parts.
				newTaskId = response.Task.Id;
			}
			return newTaskId;
		}
		/*---------------------------------
		 *	GetBonusPaidURL
		 *---------------------------------*/
		public string GetBonusPaidURL()
		{
			// Throws if the registry key or the named value is missing; see GetRegistryKeyValue.
			string regKeyValue = GetRegistryKeyValue("BonusPaidURL");
			return regKeyValue;
		}
		/*---------------------------------
		 *	GetSalaryUpdatedURL
		 *---------------------------------*/
		public string GetSalaryUpdatedURL()
		{
			string regKeyValue = GetRegistryKeyValue("SalaryUpdatedURL");
			return regKeyValue;
		}
		/*---------------------------------
		 *	ConvertXLANGMessage
		 *---------------------------------*/
		private XmlDocument ConvertXLANGMessage(XLANGMessage message)
		{
			XmlDocument xDoc = null;
			// XLANGMessage already has the .ToXmlDoc() method to perform this,
			// but the method is marked 'internal' instead of 'public',
			// so perform the conversion manually
			int length = message.Count;
			// Only the first part is read; any further parts of the message are ignored.
			if (length > 0)
			{
				XLANGPart part = message[0];
				// RetrieveAs loads that part's content as an XmlDocument.
				XmlDocument xdoc = (XmlDocument) part.RetrieveAs(typeof(XmlDocument));
				xDoc = xdoc;
			} 
			return xDoc;
		}

		/// <summary>
		/// The text of the element of that local name under the document element (or under its
		/// element of local name parent), whatever their namespaces; null when there is none.
		/// </summary>
		private static string GetText(XmlDocument doc, string parent, string name)
		{
			string path = "/*/" + (parent == null ? "" : "/*[local-name()='" + parent + "']/") + "*[local-name()='" + name + "']";
			XmlNode node = doc.SelectSingleNode(path);
			return (node == null ? null : node.InnerText);
		}

		private string GetTokenInfo(string token)
		{
			XmlDocument doc = new XmlDocument();
			// With XmlResolver null, LoadXml does not fetch external DTDs or entities.
			doc.XmlResolver = null;
			doc.LoadXml(token);
			// translate lowers only the letters S, T, R, I, N and G, so String or STRING match.
			// InnerXml keeps markup and escapes, so an & in the value comes back as &amp;.
			string outToken = doc.SelectSingleNode("//*[namespace-uri()='' and translate(local-name(),'STRING','string')='string']").InnerXml;
			
			return outToken;
		}
		/*---------------------------------
		 *	GetRegistryKeyValue
		 *---------------------------------*/
		public string GetRegistryKeyValue(string valueName)
		{
			// OpenSubKey opens the key read-only and returns null when the subkey is absent.
			RegistryKey regKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\ELLAVIO");
			
			if (regKey == null)
			{
				throw (new ApplicationException(String.Format("Registry key HKEY_LOCAL_MACHINE\\SOFTWARE\\ELLAVIO[{0}] not found.", valueName)));
			}

			// GetValue returns null for a missing value name, so ToString then throws
			// NullReferenceException; non-string values are turned into text by ToString.
			return regKey.GetValue(valueName).ToString();
		}
		public class AddTaskResponseHelper : IXmlSerializationHelper
		{
			private AddTaskResponse _response;

			// Serializes a AddTaskResponse object to an xml string
			// Return the string as output
			public string OutputXml(TextWriter writer) 
			{
				// Builds a new XmlSerializer on each call; the writer is closed before returning,
				// so the caller cannot write to it again.
				XmlSerializer serializer = new XmlSerializer( typeof( AddTaskResponse ) );
				serializer.Serialize( writer, _response );
				// Only a StringWriter yields the XML here; for other writers ToString returns the
				// type name.
				string xml = writer.ToString();
				writer.Close();

				return xml;
			}

			// Deserializes a AddTaskResponse object from an xml string
			public void ReadFromXml(TextReader reader) 
			{
				XmlSerializer serializer = new XmlSerializer( typeof( AddTaskResponse ) );
				// Assigns through the property, replacing any response held before; the reader is
				// closed afterward.
				Response = (AddTaskResponse)serializer.Deserialize( reader );
				reader.Close();
			}

			public AddTaskResponse Response
			{
				get{return _response;}
				set{_response = value;}
			}
		}

		public interface IXmlSerializationHelper
		{
			string OutputXml(TextWriter writer);
			void ReadFromXml(TextReader reader);
		}
	}
}
