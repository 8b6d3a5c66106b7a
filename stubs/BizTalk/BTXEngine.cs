// Stand-in for BizTalk Server (Microsoft.BizTalk.XLANGs.BTXEngine) for this project: the base of
// the generated orchestrations, port types and message types, and the loop that runs an
// orchestration in process.
using System;
using System.Collections;
using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.Xsl;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;

namespace Microsoft.BizTalk.XLANGs.BTXEngine
{
	[Serializable]
	public class BTXSession
	{
	}

	/// <summary>Tracking events; this engine keeps none.</summary>
	[Serializable]
	public class BTXEvents
	{
		public void FireEvent(Microsoft.XLANGs.RuntimeTypes.Location location, Microsoft.XLANGs.RuntimeTypes.EventData data, Stream trackData)
		{
		}
	}

	[Serializable]
	public abstract class BTXPortBase : PortBase
	{
		protected BTXPortBase(int portIndex, IServiceProxy service) : base(portIndex, service) { }
		protected BTXPortBase(BTXPortBase other) : base(other) { }
	}

	[Serializable]
	public abstract class BTXMessage : XMessage
	{
		protected BTXMessage(string name, Context context) : base(name, context) { }
	}

	/// <summary>
	/// An orchestration. <see cref="Run"/> calls its segments in turn until the service is done:
	/// the root segment starts the body's, a receive takes the activating message, a delay waits
	/// for its timeout, and a segment that can go no further waits for the others.
	/// </summary>
	[Serializable]
	public abstract class BTXService : Service
	{
		protected long _Locks;
		protected Context _rootContext;
		protected IStateManager[] _stateMgrs;
		readonly BTXEvents tracker;

		protected BTXService(Guid instanceId, BTXSession session, string name, BTXEvents tracker)
		{
			this.tracker = tracker == null ? new BTXEvents() : tracker;
		}

		protected BTXService(int callIndex, Guid instanceId, BTXService parent, string name)
		{
			tracker = parent.tracker;
		}

		public static void CacheStaticState(Guid serviceId)
		{
		}

		public void FinalConstruct()
		{
		}

		public BTXEvents Tracker
		{
			get { return tracker; }
		}

		public bool IsDebugged
		{
			get { return false; }
		}

		public bool PostProgressInc(Segment segment, Context context, int progress)
		{
			segment.Progress = progress;
			return true;
		}

		public bool PreProgressInc(Segment segment, Context context, int progress)
		{
			segment.Progress = progress;
			return true;
		}

		public void ServiceDone(Segment segment, Context context)
		{
			Finished = true;
		}

		/// <summary>
		/// Runs the map's XSLT over the first input part into the first output part, with an instance
		/// of each class its argument list names as the extension object of that namespace.
		/// </summary>
		public void ApplyTransform(Type mapType, object[] outputParts, object[] inputParts)
		{
			TransformBase map = (TransformBase) Activator.CreateInstance(mapType);
			XslCompiledTransform transform = new XslCompiledTransform();
			using (XmlReader xslt = XmlReader.Create(new StringReader(map.XmlContent)))
				transform.Load(xslt, XsltSettings.TrustedXslt, new XmlUrlResolver());
			XsltArgumentList arguments = new XsltArgumentList();
			XmlDocument list = new XmlDocument();
			list.LoadXml(map.XsltArgumentListContent);
			foreach (XmlElement extension in list.SelectNodes("/ExtensionObjects/ExtensionObject"))
				arguments.AddExtensionObject(extension.GetAttribute("Namespace"), Activator.CreateInstance(
					Type.GetType(extension.GetAttribute("ClassName") + ", " + extension.GetAttribute("AssemblyName"), true)));
			StringWriter result = new StringWriter();
			using (XmlNodeReader input = new XmlNodeReader(((Part) inputParts[0]).TypedValue))
			using (XmlWriter output = XmlWriter.Create(result, transform.OutputSettings))
				transform.Transform(input, arguments, output);
			((Part) outputParts[0]).LoadFrom(result.ToString());
		}

		public XLANGMessage CreateMessageWrapperForUserCode(XMessage message, int index)
		{
			return new UserMessage(message);
		}

		public Subscription LookupSubscription(Guid timeout)
		{
			return (Subscription) Timeouts[timeout];
		}

		public void DeleteTimeout(Subscription timeout)
		{
			foreach (DictionaryEntry entry in new Hashtable(Timeouts))
				if (entry.Value == timeout)
					Timeouts.Remove(entry.Key);
		}

		/// <summary>
		/// Runs the orchestration with the activating message until it is done: each pass calls
		/// every started segment that is not done; when a pass moves nothing, the earliest pending
		/// delay is waited for, and without one the orchestration cannot go on.
		/// </summary>
		internal void Run(Envelope activation)
		{
			EnsureActivationIds();
			Activation = activation;
			_segments[0].Started = true;
			while (!Finished)
			{
				bool moved = false;
				foreach (Segment segment in _segments)
				{
					if (!segment.Started || segment.Done)
						continue;
					int progress = segment.Progress;
					StopConditions stop = segment.Code(StopConditions.Completed);
					if (stop == StopConditions.Completed)
						segment.Done = true;
					if (segment.Done || segment.Progress != progress || stop == StopConditions.Paused)
						moved = true;
				}
				if (moved || Finished)
					continue;
				DateTime due = DateTime.MaxValue;
				foreach (Subscription timeout in Timeouts.Values)
					if (timeout.Due < due)
						due = timeout.Due;
				if (due == DateTime.MaxValue)
					throw new InvalidOperationException("The orchestration " + GetType().FullName + " waits for something that does not come.");
				TimeSpan wait = due - DateTime.UtcNow;
				if (wait > TimeSpan.Zero)
					Thread.Sleep(wait);
			}
		}

		/// <summary>A message as user code sees it.</summary>
		sealed class UserMessage : XLANGMessage
		{
			readonly XMessage message;

			public UserMessage(XMessage message)
			{
				this.message = message;
			}

			public override int Count
			{
				get { return message.Parts.Count; }
			}

			public override XLANGPart this[int index]
			{
				get { return (XLANGPart) message.Parts[index]; }
			}

			public override IEnumerator GetEnumerator()
			{
				return message.Parts.GetEnumerator();
			}
		}
	}
}
