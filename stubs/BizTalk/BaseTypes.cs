// Stand-in for BizTalk Server (Microsoft.XLANGs.BaseTypes) for this project: the attributes,
// enumerations and base classes that generated schemas, maps, message and port types carry. The
// engine in this folder reads the attributes by reflection.
using System;
using System.Collections;
using System.Xml;

namespace Microsoft.XLANGs.BaseTypes
{
	/// <summary>
	/// Enumerations and attributes that the generated code carries. Some attribute constructors
	/// keep their arguments in readonly fields; others, such as PortTypeAttribute and
	/// ServiceAttribute, discard them and expose nothing.
	/// </summary>
	public enum EXLangSAccess { ePublic = 0, eInternal = 1 }

	[Flags]
	public enum EXLangSMessageInfo
	{
		eFirstKind = 1, eSecondKind = 2, eThirdKind = 4, eThirdParty = 8, eInputMessage = 16, eOutputMessage = 32,
		eRequest = 64, eResponse = 128, received = 256, sent = 512
	}

	[Flags]
	public enum EXLangSParameter { ePort = 1, eImplements = 2, eUses = 4 }

	public enum EXLangSServiceInfo { eNone = 0, eService = 1 }

	public enum EXLangSCallCompensationInfo { eNone = 0 }

	public enum SchemaTypeEnum { Document = 0, Property = 1, Envelope = 2 }

	public enum Polarity { implements = 0, uses = 1 }

	/// <summary>A schema: its XSD text and root elements, with its fields and properties as attributes.</summary>
	[Serializable]
	public abstract class SchemaBase
	{
		protected SchemaBase()
		{
		}

		public abstract string XmlContent { get; }
		public abstract string[] RootNodes { get; }
		protected abstract object RawSchema { get; set; }
	}

	/// <summary>A map: its XSLT and its source and target schemas.</summary>
	public abstract class TransformBase
	{
		protected TransformBase()
		{
		}

		public abstract string XmlContent { get; }
		public abstract string XsltArgumentListContent { get; }
		public abstract string[] SourceSchemas { get; }
		public abstract string[] TargetSchemas { get; }
	}

	/// <summary>A promoted property of a property schema.</summary>
	[Serializable]
	public abstract class MessageDataPropertyBase
	{
		protected MessageDataPropertyBase()
		{
		}

		public abstract XmlQualifiedName Name { get; }
		public abstract Type Type { get; }
	}

	/// <summary>A message as user code sees it: its parts.</summary>
	public abstract class XLANGMessage : IEnumerable
	{
		public abstract int Count { get; }
		public abstract XLANGPart this[int index] { get; }
		public abstract IEnumerator GetEnumerator();
	}

	/// <summary>A message part as user code sees it: an XML document.</summary>
	[Serializable]
	public abstract class XLANGPart
	{
		public abstract void LoadFrom(object source);
		public abstract object RetrieveAs(Type type);
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class SchemaTypeAttribute : Attribute
	{
		public SchemaTypeAttribute(SchemaTypeEnum type) { Type = type; }
		public readonly SchemaTypeEnum Type;
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class SchemaAttribute : Attribute
	{
		public SchemaAttribute(string targetNamespace, string rootElement) { TargetNamespace = targetNamespace; RootElement = rootElement; }
		public readonly string TargetNamespace;
		public readonly string RootElement;
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class SchemaRootsAttribute : Attribute
	{
		public SchemaRootsAttribute(string[] roots) { Roots = roots; }
		public readonly string[] Roots;
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class SchemaReferenceAttribute : Attribute
	{
		public SchemaReferenceAttribute(string name, Type type) { Name = name; Type = type; }
		public readonly string Name;
		public readonly Type Type;
	}

	/// <summary>A field of the message reached by a dotted name, at the XPath, of the given type.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
	public sealed class DistinguishedFieldAttribute : Attribute
	{
		public DistinguishedFieldAttribute() { }
		public DistinguishedFieldAttribute(Type fieldType, string dottedName) { FieldType = fieldType; DottedName = dottedName; }
		public readonly Type FieldType;
		public readonly string DottedName;
		public string XPath;
		public string XsdType;
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class PropertyAttribute : Attribute
	{
		public PropertyAttribute(Type propertyClass) { PropertyClass = propertyClass; }
		public readonly Type PropertyClass;
		public string XPath;
		public string XsdType;
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class PropertyTypeAttribute : Attribute
	{
		public PropertyTypeAttribute(string name, string ns, string xsdType, string clrType) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class PropertyGuidAttribute : Attribute
	{
		public PropertyGuidAttribute(string guid) { }
	}

	/// <summary>A message type: its parts' schemas, names and wrappers.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class MessageTypeAttribute : Attribute
	{
		public MessageTypeAttribute(EXLangSAccess access, EXLangSMessageInfo info, string name, Type[] partSchemaTypes,
			string[] partNames, Type[] partWrapperTypes, int bodyPartIndex, string messageType)
		{
			Name = name; PartSchemaTypes = partSchemaTypes; PartNames = partNames; BodyPartIndex = bodyPartIndex; MessageType = messageType;
		}
		public readonly string Name;
		public readonly Type[] PartSchemaTypes;
		public readonly string[] PartNames;
		public readonly int BodyPartIndex;
		public readonly string MessageType;
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class PortTypeAttribute : Attribute
	{
		public PortTypeAttribute(EXLangSAccess access, string name) { }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class PortTypeOperationAttribute : Attribute
	{
		public PortTypeOperationAttribute(string name, Type[] messageTypes, string[] faults) { }
	}

	/// <summary>The SOAP client class that describes a web port's operations.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Field, AllowMultiple = true)]
	public sealed class WSDLProxyNameAttribute : Attribute
	{
		public WSDLProxyNameAttribute(Type proxy) { Proxy = proxy; }
		public readonly Type Proxy;
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public ServiceAttribute(EXLangSAccess access, EXLangSServiceInfo info) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ServicePortsAttribute : Attribute
	{
		public ServicePortsAttribute(EXLangSParameter[] flags, Type[] portTypes, string[] portNames, Type[] unused) { }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class StaticSubscriptionAttribute : Attribute
	{
		public StaticSubscriptionAttribute(int portIndex, string portName, string operation, int a, int b, bool activate) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class BPELExportableAttribute : Attribute
	{
		public BPELExportableAttribute(bool exportable) { }
	}

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class CallCompensationAttribute : Attribute
	{
		public CallCompensationAttribute(EXLangSCallCompensationInfo info, string[] a, string[] b) { }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class PortAttribute : Attribute
	{
		public PortAttribute(EXLangSParameter flags) { }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class LogicalBindingAttribute : Attribute
	{
	}

	/// <summary>Where a port sends: the transport ("SOAP", "SMTP") and its address.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class PhysicalBindingAttribute : Attribute
	{
		public PhysicalBindingAttribute(string transport, string uri, Type pipeline) { Transport = transport; Uri = uri; }
		public readonly string Transport;
		public readonly string Uri;
		public Type Proxy;
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class TargetXmlNamespaceAttribute : Attribute
	{
		public TargetXmlNamespaceAttribute(string ns) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class WebServiceUrlAttribute : Attribute
	{
		public WebServiceUrlAttribute(string url) { }
	}
}
