// Stand-in for BizTalk Server (Microsoft.XLANGs.Core) for this project: segments, contexts,
// ports, messages and parts as the generated orchestrations use them. An orchestration runs in
// process (see BTXService.Run): its segments are called until the service is done, the
// activating message is delivered to its receive, a reply on its implemented port goes back to
// the published web service, and a send on a port it uses goes to the address the port is bound to.
using System;
using System.Collections;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.XLANGs.BaseTypes;

namespace Microsoft.XLANGs.Core
{
	[Flags]
	public enum StopConditions { Completed = 1, Paused = 2, Blocked = 4, InBreakpoint = 8, Initialized = 16, OutgoingRqst = 32, OutgoingResp = 64 }

	public enum ActivityFlags { None = 0, NextActivityPersists = 1 }

	/// <summary>An operation of a port type: its flow and its request and response message types.</summary>
	[Serializable]
	public class OperationInfo
	{
		public OperationInfo(string name, OperationFlow flow, Type portType, Type requestMsgType, Type responseMsgType, Type[] faultTypes, string[] faultNames)
		{
			Name = name;
			Flow = flow;
			RequestMessageType = requestMsgType;
			ResponseMessageType = responseMsgType;
		}

		public readonly string Name;
		public readonly OperationFlow Flow;
		public readonly Type RequestMessageType;
		public readonly Type ResponseMessageType;
	}

	/// <summary>A port of an orchestration: its operations, its field and its polarity.</summary>
	[Serializable]
	public class PortInfo
	{
		public PortInfo(OperationInfo[] operations, FieldInfo portField, Polarity polarity, bool a, Guid portHash, object b)
		{
			Operations = operations;
			Field = portField;
			Polarity = polarity;
		}

		public readonly OperationInfo[] Operations;
		public readonly FieldInfo Field;
		public readonly Polarity Polarity;

		public string Name
		{
			get { return Field.Name; }
		}
	}

	public static class HashHelper
	{
		public static Guid HashServiceType(Type type)
		{
			return Hash(type.AssemblyQualifiedName);
		}

		public static Guid HashPort(Type type, string portName)
		{
			return Hash(type.FullName + "/" + portName);
		}

		static Guid Hash(string text)
		{
			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
				return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(text)));
		}
	}

	/// <summary>
	/// A segment of an orchestration: its code, called again and again, and the case it has come
	/// to (Progress).
	/// </summary>
	[Serializable]
	public class Segment
	{
		public delegate StopConditions SegmentCode(StopConditions stopOn);

		internal readonly SegmentCode Code;
		internal bool Started;
		internal bool Done;

		public Segment(SegmentCode code, int index, int a, int b)
		{
			Code = code;
		}

		public int Progress { get; internal set; }

		public void SegmentDone()
		{
			Done = true;
		}

		public void PredecessorDone(Service service)
		{
		}
	}

	public interface IServiceProxy
	{
	}

	public interface IStateManager
	{
		Stream TrackDataStream { get; }
	}

	/// <summary>A message handed to a receive: the XML of its body and the context properties.</summary>
	[Serializable]
	public class Envelope
	{
		internal XmlDocument Body;
		internal Hashtable Properties = new Hashtable();
	}

	[Serializable]
	public class CorrelationType
	{
	}

	/// <summary>What a receive waits for: the activating message, or a delay's timeout.</summary>
	[Serializable]
	public class Subscription
	{
		internal bool Activation;
		internal DateTime Due;
	}

	[Serializable]
	public class CachedObject
	{
		public CachedObject(Guid id) { }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class UserVariableAttribute : Attribute
	{
		public UserVariableAttribute(string name) { }
	}

	/// <summary>A scope of an orchestration and the segment it runs.</summary>
	[Serializable]
	public abstract class Context : IStateManager
	{
		protected Service _service;

		protected Context(Service svc, string name)
		{
			_service = svc;
		}

		public bool PrologueCompleted { get; set; }

		public Stream TrackDataStream
		{
			get { return Stream.Null; }
		}

		public abstract int Index { get; }
		public abstract Segment InitialSegment { get; }
		public abstract Segment FinalSegment { get; }
		public abstract int CompensationSegment { get; }
		public abstract bool OnError();

		/// <summary>Starts the child scope: its segment runs from now on.</summary>
		public void StartContext(Segment segment, Context child)
		{
			child.InitialSegment.Started = true;
		}

		/// <summary>The root scope commits once every other segment is done.</summary>
		public bool CleanupAndPrepareToCommit(Segment segment)
		{
			if (Index != 0)
				return true;
			foreach (Segment other in _service._segments)
				if (other != segment && other.Started && !other.Done)
					return false;
			return true;
		}

		public bool PrepareToPendingCommit(Segment segment)
		{
			return true;
		}

		public void OnCommit()
		{
		}

		public void Finally()
		{
		}

		public void RefMessage(XMessage message)
		{
		}

		public void UnrefMessage(XMessage message)
		{
		}

		/// <summary>A delay: the timeout falls due at the time given (UTC).</summary>
		public Guid PostTimeout(DateTime utc)
		{
			Guid id = Guid.NewGuid();
			Subscription timeout = new Subscription();
			timeout.Due = utc;
			_service.Timeouts[id] = timeout;
			return id;
		}
	}

	[Serializable]
	public abstract class ServiceContext : Context
	{
		protected ServiceContext(Service svc, string name) : base(svc, name) { }
	}

	[Serializable]
	public abstract class ExceptionHandlingContext : Context
	{
		protected ExceptionHandlingContext(Service svc, string name) : base(svc, name) { }

		public virtual bool CombineParentCommit
		{
			get { return true; }
		}
	}

	[Serializable]
	public class SubscriptionWrapper
	{
		readonly Subscription subscription = new Subscription();

		public SubscriptionWrapper(Guid activationSubscriptionId, PortBase port, Service service)
		{
			subscription.Activation = true;
		}

		public Subscription getSubscription(Service service)
		{
			return subscription;
		}
	}

	/// <summary>
	/// An orchestration: its segments and the engine state of one run (the activating message,
	/// the reply, pending delays).
	/// </summary>
	[Serializable]
	public abstract class Service : IServiceProxy
	{
		public Segment[] _segments;

		internal Envelope Activation;
		internal XmlDocument Reply;
		internal bool Finished;
		internal Hashtable Timeouts = new Hashtable();

		public abstract Guid ServiceId { get; }
		protected abstract Guid[] ActivationSubGuids { get; set; }
		protected abstract bool HasActivation { get; }
		public abstract CorrelationType[] CorrelationTypes { get; }
		public abstract Guid[] ConvoySetGuids { get; set; }
		public abstract PortInfo[] PortInformation { get; }
		public abstract Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations { get; }
		public abstract int[][] ProgressLocations { get; }

		internal void EnsureActivationIds()
		{
			if (ActivationSubGuids == null)
				ActivationSubGuids = new Guid[] { Guid.NewGuid() };
		}
	}

	/// <summary>
	/// A port of a running orchestration. A receive takes the activating message; a send on the
	/// implemented port is the reply; a send on a used port goes to its physical binding: SOAP
	/// posts the message to the address (the appSetting named after the port overrides the one
	/// the binding gives), SMTP writes the mail as a file into the folder of appSetting MailFolder.
	/// </summary>
	[Serializable]
	public abstract class PortBase
	{
		readonly int portIndex;
		readonly Service service;

		protected PortBase(int portIndex, IServiceProxy service)
		{
			this.portIndex = portIndex;
			this.service = (Service) service;
		}

		protected PortBase(PortBase other)
		{
			portIndex = other.portIndex;
			service = other.service;
		}

		public abstract PortBase Clone();

		PortInfo Info
		{
			get { return service.PortInformation[portIndex]; }
		}

		public bool GetMessageId(Subscription subscription, Segment segment, Context context, out Envelope envelope)
		{
			envelope = null;
			if (!subscription.Activation || service.Activation == null)
				return false;
			envelope = service.Activation;
			service.Activation = null;
			return true;
		}

		public void ReceiveMessage(int operationIndex, Envelope envelope, XMessage message, object a, Context context, Segment segment)
		{
			message.BodyPart.LoadFrom(envelope.Body);
			foreach (DictionaryEntry property in envelope.Properties)
				message.SetPropertyValue((Type) property.Key, property.Value);
		}

		public void SendMessage(int operationIndex, XMessage message, object a, object b, Context context, Segment segment, ActivityFlags flags)
		{
			PortInfo info = Info;
			OperationInfo operation = info.Operations[operationIndex];
			if (info.Polarity == Polarity.implements)
			{
				service.Reply = message.BodyPart.TypedValue;
				return;
			}

			PhysicalBindingAttribute binding = (PhysicalBindingAttribute) Attribute.GetCustomAttribute(info.Field, typeof(PhysicalBindingAttribute));
			if (binding == null)
				throw new InvalidOperationException("The port " + info.Name + " is bound to no address.");
			string address = ConfigurationManager.AppSettings[info.Name];
			if (address == null || address.Length == 0)
				address = binding.Uri;
			if (binding.Transport == "SMTP")
				Mail(address, message);
			else
			{
				WSDLProxyNameAttribute proxy = (WSDLProxyNameAttribute) Attribute.GetCustomAttribute(info.Field, typeof(WSDLProxyNameAttribute));
				Post(address, proxy != null ? proxy.Proxy : binding.Proxy, operation, message);
			}
		}

		public void Close(Context context, Segment segment)
		{
		}

		/// <summary>A delay's timeout: there once it is due.</summary>
		public static bool GetMessageIdForSubscription(Subscription subscription, Segment segment, Context context, out Envelope envelope, CachedObject cached)
		{
			envelope = null;
			if (subscription == null || DateTime.UtcNow < subscription.Due)
				return false;
			envelope = new Envelope();
			return true;
		}

		/// <summary>Posts the message's body as the operation's request, as the web service's proxy class describes it.</summary>
		static void Post(string address, Type proxy, OperationInfo operation, XMessage message)
		{
			string action = "";
			XmlElement part = message.BodyPart.TypedValue.DocumentElement;
			string body = part.OuterXml;
			MethodInfo method = proxy == null ? null : proxy.GetMethod(operation.Name);
			SoapDocumentMethodAttribute soap = method == null ? null : (SoapDocumentMethodAttribute) Attribute.GetCustomAttribute(method, typeof(SoapDocumentMethodAttribute));
			if (soap != null)
			{
				action = soap.Action;
				if (soap.ParameterStyle != SoapParameterStyle.Bare)
				{
					// The part goes as the proxy method's parameter element, inside the operation's.
					ParameterInfo parameter = method.GetParameters()[0];
					XmlElementAttribute element = (XmlElementAttribute) Attribute.GetCustomAttribute(parameter, typeof(XmlElementAttribute));
					string name = element != null && element.ElementName.Length > 0 ? element.ElementName : parameter.Name;
					string ns = element != null && element.Namespace != null ? element.Namespace : soap.RequestNamespace;
					XmlElement renamed = part.OwnerDocument.CreateElement(name, ns);
					foreach (XmlNode child in part.ChildNodes)
						renamed.AppendChild(child.CloneNode(true));
					body = "<" + operation.Name + " xmlns=\"" + soap.RequestNamespace + "\">" + renamed.OuterXml + "</" + operation.Name + ">";
				}
			}
			using (WebClient client = new WebClient())
			{
				client.Headers.Add("Content-Type", "text/xml; charset=utf-8");
				client.Headers.Add("SOAPAction", "\"" + action + "\"");
				client.Encoding = Encoding.UTF8;
				try
				{
					client.UploadString(address, "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
						body + "</soap:Body></soap:Envelope>");
				}
				catch (WebException e)
				{
					if (e.Response == null)
						throw;
					using (StreamReader fault = new StreamReader(e.Response.GetResponseStream()))
						throw new WebException(address + " answered " + e.Message + " " + fault.ReadToEnd(), e);
				}
			}
		}

		static void Mail(string recipient, XMessage message)
		{
			string folder = ConfigurationManager.AppSettings["MailFolder"];
			folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder == null || folder.Length == 0 ? "mail" : folder);
			Directory.CreateDirectory(folder);
			object subject = message.Properties[typeof(SMTP.Subject)];
			File.WriteAllText(Path.Combine(folder, DateTime.UtcNow.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture) + "-" + Guid.NewGuid().ToString("N") + ".eml"),
				"To: " + recipient + "\r\nSubject: " + subject + "\r\nContent-Type: text/xml; charset=utf-8\r\n\r\n" + message.BodyPart.TypedValue.OuterXml);
		}
	}

	/// <summary>A message of an orchestration: its parts and context properties.</summary>
	[Serializable]
	public abstract class XMessage
	{
		readonly ArrayList parts = new ArrayList();
		internal readonly Hashtable Properties = new Hashtable();
		internal readonly string Name;

		protected XMessage(string name, Context context)
		{
			Name = name;
		}

		internal ArrayList Parts
		{
			get { return parts; }
		}

		/// <summary>The part its message type names as the body (the first when none).</summary>
		internal Part BodyPart
		{
			get
			{
				MessageTypeAttribute type = (MessageTypeAttribute) Attribute.GetCustomAttribute(GetType(), typeof(MessageTypeAttribute));
				int body = (type == null || type.BodyPartIndex < 0 || type.BodyPartIndex >= parts.Count) ? 0 : type.BodyPartIndex;
				return (Part) parts[body];
			}
		}

		public void AddPart(string name, int index, Part part)
		{
			parts.Add(part);
		}

		public void ConstructionCompleteEvent()
		{
		}

		public object GetPropertyValueThrows(Type propertyClass)
		{
			if (!Properties.ContainsKey(propertyClass))
				throw new InvalidOperationException("The message " + Name + " has no property " + propertyClass.FullName + ".");
			return Properties[propertyClass];
		}

		public void SetPropertyValue(Type propertyClass, object value)
		{
			Properties[propertyClass] = value;
		}
	}

	/// <summary>
	/// A part of a message: an XML document of the part's schema (the static PartSchema of the
	/// part's class), whose distinguished fields are read and written by their XPath.
	/// </summary>
	[Serializable]
	public abstract class Part : XLANGPart
	{
		XmlDocument document;

		public XmlDocument TypedValue
		{
			get
			{
				if (document == null)
					throw new InvalidOperationException("The message part has no value.");
				return document;
			}
		}

		public override void LoadFrom(object source)
		{
			document = new XmlDocument();
			if (source is XmlDocument)
				document.LoadXml(((XmlDocument) source).OuterXml);
			else if (source is Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy)
				document.LoadXml(((Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy) source).UnderlyingXmlDocument.OuterXml);
			else if (source is Stream)
				document.Load((Stream) source);
			else if (source is string)
				document.LoadXml((string) source);
			else
				throw new ArgumentException("A part loads from an XmlDocument, a stream or XML text.", "source");
		}

		public override object RetrieveAs(Type type)
		{
			if (type == typeof(XmlDocument))
			{
				XmlDocument copy = new XmlDocument();
				copy.LoadXml(TypedValue.OuterXml);
				return copy;
			}
			if (type == typeof(string))
				return TypedValue.OuterXml;
			return Deserialize(TypedValue, type);
		}

		/// <summary>The document as an object of the type, whatever its root element is named.</summary>
		internal static object Deserialize(XmlDocument document, Type type)
		{
			XmlElement root = document.DocumentElement;
			XmlRootAttribute rootAttribute = new XmlRootAttribute(root.LocalName);
			rootAttribute.Namespace = root.NamespaceURI;
			using (XmlNodeReader reader = new XmlNodeReader(document))
				return new XmlSerializer(type, rootAttribute).Deserialize(reader);
		}

		public object GetDistinguishedField(string dottedName)
		{
			DistinguishedFieldAttribute field = Field(dottedName);
			XmlNode node = TypedValue.SelectSingleNode(field.XPath);
			if (node == null)
				return null;
			return Convert(node.InnerText, field.FieldType);
		}

		public void SetDistinguishedField(string dottedName, object value)
		{
			XmlNode node = TypedValue.SelectSingleNode(Field(dottedName).XPath);
			if (node == null)
				throw new InvalidOperationException("The message part has no field " + dottedName + ".");
			node.InnerText = value is bool ? XmlConvert.ToString((bool) value)
				: value is DateTime ? XmlConvert.ToString((DateTime) value, XmlDateTimeSerializationMode.RoundtripKind)
				: System.Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		/// <summary>The value of an XPath expression over the part, as the type asked for.</summary>
		public static object XPathLoad(Part part, string xpath, Type resultType)
		{
			object value = part.TypedValue.CreateNavigator().Evaluate(xpath);
			if (value is XPathNodeIterator)
			{
				XPathNodeIterator nodes = (XPathNodeIterator) value;
				value = nodes.MoveNext() ? nodes.Current.Value : null;
			}
			if (value == null || resultType.IsInstanceOfType(value))
				return value;
			return System.Convert.ChangeType(value, resultType, CultureInfo.InvariantCulture);
		}

		DistinguishedFieldAttribute Field(string dottedName)
		{
			PropertyInfo schemaProperty = GetType().GetProperty("PartSchema", BindingFlags.Public | BindingFlags.Static);
			Type schema = schemaProperty == null ? null : schemaProperty.GetValue(null, null).GetType();
			if (schema != null)
				foreach (DistinguishedFieldAttribute field in schema.GetCustomAttributes(typeof(DistinguishedFieldAttribute), false))
					if (field.DottedName == dottedName)
						return field;
			throw new InvalidOperationException("The schema of the message part has no distinguished field " + dottedName + ".");
		}

		static object Convert(string text, Type type)
		{
			if (type == typeof(string))
				return text;
			if (type == typeof(bool))
				return XmlConvert.ToBoolean(text);
			if (type == typeof(DateTime))
				return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
			return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
		}
	}

	[Serializable]
	public abstract class XSDPart : Part
	{
		protected XSDPart(XMessage message, string name, int index)
		{
		}
	}
}
