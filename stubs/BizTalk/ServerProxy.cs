// Stand-in for BizTalk Server's web-service publishing runtime
// (Microsoft.BizTalk.WebServices.ServerProxy) for this project: a published web method hands its
// request to the orchestration that the request activates, runs it in this process and answers
// with its reply.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;

namespace Microsoft.BizTalk.WebServices.ServerProxy
{
	public class ParamInfo
	{
		public ParamInfo(Type type, string name)
		{
			Type = type;
			Name = name;
		}

		public readonly Type Type;
		public readonly string Name;
	}

	public static class TransportProxySingleton
	{
		public static void Shutdown()
		{
		}
	}

	/// <summary>
	/// The base of the published web services. Invoke finds, among the orchestrations in the
	/// application's assemblies, the one whose activating receive takes this operation with a
	/// message of the body's schema, gives it the request (and the principal, as the SOAP.UserDefined
	/// property) and runs it: a one-way call on a thread of its own, answered at once; a
	/// request-response call to its end, answered with the message it sent back.
	/// </summary>
	public class ServerProxy : System.Web.Services.WebService
	{
		public ServerProxy()
		{
		}

		protected object[] Invoke(string functionName, object[] parameters, ParamInfo[] inParamInfos, ParamInfo[] outParamInfos,
			int bodyPartIndex, string bodyTypeAssemblyQualifiedName, ArrayList inHeaders, ArrayList inoutHeaders,
			ref ArrayList inoutHeaderResponses, ref ArrayList outHeaderResponses, Type[] outHeaderTypes, string[] outHeaderNamespaces,
			SoapUnknownHeader[] unknownHeaders, ref SoapUnknownHeader[] unknownHeaderResponses, bool oneWay, bool spsSsoEnabled)
		{
			return Invoke(functionName, parameters, inParamInfos, outParamInfos, bodyPartIndex, bodyTypeAssemblyQualifiedName, inHeaders,
				inoutHeaders, ref inoutHeaderResponses, ref outHeaderResponses, outHeaderTypes, outHeaderNamespaces, unknownHeaders,
				ref unknownHeaderResponses, oneWay, spsSsoEnabled, null);
		}

		protected object[] Invoke(string functionName, object[] parameters, ParamInfo[] inParamInfos, ParamInfo[] outParamInfos,
			int bodyPartIndex, string bodyTypeAssemblyQualifiedName, ArrayList inHeaders, ArrayList inoutHeaders,
			ref ArrayList inoutHeaderResponses, ref ArrayList outHeaderResponses, Type[] outHeaderTypes, string[] outHeaderNamespaces,
			SoapUnknownHeader[] unknownHeaders, ref SoapUnknownHeader[] unknownHeaderResponses, bool oneWay, bool spsSsoEnabled, object principal)
		{
			string operation = functionName.Substring(functionName.LastIndexOf('/') + 1);
			Type bodySchema = FindType(bodyTypeAssemblyQualifiedName);
			SchemaAttribute schema = (SchemaAttribute) Attribute.GetCustomAttribute(bodySchema, typeof(SchemaAttribute));
			Type orchestration = FindOrchestration(operation, bodySchema);

			Envelope request = new Envelope();
			request.Body = Serialize(parameters[bodyPartIndex], inParamInfos[bodyPartIndex].Type, schema.RootElement, schema.TargetNamespace);
			if (principal != null)
				request.Properties[typeof(SOAP.UserDefined)] = Serialize(principal, principal.GetType(), null, null).OuterXml;

			BTXService service = (BTXService) Activator.CreateInstance(orchestration, new object[] { Guid.NewGuid(), new BTXSession(), new BTXEvents() });
			if (oneWay)
			{
				ThreadPool.QueueUserWorkItem(delegate
				{
					try
					{
						service.Run(request);
					}
					catch (Exception e)
					{
						Console.Error.WriteLine("Orchestration " + orchestration.FullName + " failed: " + e);
					}
				});
				return new object[0];
			}

			service.Run(request);
			if (service.Reply == null)
				return new object[] { null };
			return new object[] { Part.Deserialize(service.Reply, outParamInfos[0].Type) };
		}

		static XmlDocument Serialize(object value, Type type, string root, string ns)
		{
			XmlSerializer serializer;
			if (root == null)
				serializer = new XmlSerializer(type);
			else
			{
				XmlRootAttribute rootAttribute = new XmlRootAttribute(root);
				rootAttribute.Namespace = ns;
				serializer = new XmlSerializer(type, rootAttribute);
			}
			StringWriter text = new StringWriter();
			serializer.Serialize(text, value);
			XmlDocument document = new XmlDocument();
			document.LoadXml(text.ToString());
			return document;
		}

		/// <summary>A type by its assembly-qualified name, looked up by the simple assembly name.</summary>
		static Type FindType(string assemblyQualifiedName)
		{
			string[] names = assemblyQualifiedName.Split(',');
			string assemblyName = names.Length > 1 ? names[1].Trim() : null;
			foreach (Assembly assembly in Assemblies())
				if (assemblyName == null || assembly.GetName().Name == assemblyName)
				{
					Type type = assembly.GetType(names[0].Trim());
					if (type != null)
						return type;
				}
			throw new InvalidOperationException("No assembly of this application holds the message schema " + assemblyQualifiedName + ".");
		}

		static Type FindOrchestration(string operation, Type bodySchema)
		{
			foreach (Assembly assembly in Assemblies())
			{
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = e.Types;
				}
				foreach (Type type in types)
				{
					if (type == null || type.IsAbstract || !typeof(BTXService).IsAssignableFrom(type))
						continue;
					PropertyInfo subscriptions = type.GetProperty("StaticSubscriptionsInformation", BindingFlags.Public | BindingFlags.Static);
					if (subscriptions == null)
						continue;
					foreach (object[] subscription in (object[]) subscriptions.GetValue(null, null))
					{
						OperationInfo activating = ((PortInfo) subscription[0]).Operations[(int) subscription[1]];
						if (activating.Name != operation)
							continue;
						MessageTypeAttribute message = (MessageTypeAttribute) Attribute.GetCustomAttribute(activating.RequestMessageType, typeof(MessageTypeAttribute));
						if (message != null && Array.IndexOf(message.PartSchemaTypes, bodySchema) >= 0)
							return type;
					}
				}
			}
			throw new InvalidOperationException("No orchestration of this application is activated by " + operation + " with a " + bodySchema.FullName + " message.");
		}

		/// <summary>The assemblies loaded, and those of the application's bin folder.</summary>
		static ArrayList Assemblies()
		{
			ArrayList assemblies = new ArrayList(AppDomain.CurrentDomain.GetAssemblies());
			string bin = AppDomain.CurrentDomain.RelativeSearchPath;
			bin = bin == null ? AppDomain.CurrentDomain.BaseDirectory : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, bin);
			if (Directory.Exists(bin))
				foreach (string file in Directory.GetFiles(bin, "*.dll"))
				{
					try
					{
						Assembly assembly = Assembly.Load(AssemblyName.GetAssemblyName(file));
						if (!assemblies.Contains(assembly))
							assemblies.Add(assembly);
					}
					catch (BadImageFormatException)
					{
					}
				}
			return assemblies;
		}
	}
}

namespace Microsoft.BizTalk.WebServices.ServerProxy.Design
{
	/// <summary>The namespace some published web services import; nothing of it is used.</summary>
	internal static class DesignNamespace
	{
	}
}
