// Stand-in for BizTalk Server (Microsoft.XLANGs.RuntimeTypes, Microsoft.XLANGs.Engine,
// Microsoft.BizTalk.DefaultPipelines and the SOAP and SMTP property schemas) for this project:
// tracking types the generated orchestrations fill, which this engine does not keep, and the
// names the orchestrations pass to it.
using System;
using System.Collections;
using System.Xml;

namespace Microsoft.XLANGs.RuntimeTypes
{
	[Flags]
	public enum Operation { Start = 1, End = 2, Body = 4, Receive = 8, Send = 16, Construct = 32, Expression = 64, If = 128, Delay = 256 }

	[Serializable]
	public class Location
	{
		public Location(int index, string shapeId, int a, bool isStart) { }
	}

	[Serializable]
	public class EventData
	{
		public EventData(Operation operation) { }
		public ArrayList Messages = new ArrayList();
		public string PortName;
	}

	/// <summary>An XmlDocument variable of an orchestration.</summary>
	[Serializable]
	public class XmlDocumentSerializationProxy
	{
		public XmlDocumentSerializationProxy() { }
		public XmlDocument UnderlyingXmlDocument { get; set; }
	}
}

namespace Microsoft.XLANGs.Engine
{
	/// <summary>The namespace the orchestrations import; this engine puts nothing of its own in it.</summary>
	internal static class EngineNamespace
	{
	}
}

namespace Microsoft.BizTalk.DefaultPipelines
{
	/// <summary>The send pipeline that sends a message's XML as it is.</summary>
	public sealed class XMLTransmit { }

	/// <summary>The send pipeline that sends a message's body as it is.</summary>
	public sealed class PassThruTransmit { }
}

namespace SOAP
{
	/// <summary>Message property: the principal a published web service was called with, as XML.</summary>
	public sealed class UserDefined { }
}

namespace SMTP
{
	/// <summary>Message property: the subject of a mail a send port writes.</summary>
	public sealed class Subject { }
}
