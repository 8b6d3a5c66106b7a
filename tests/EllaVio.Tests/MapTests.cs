/*
 * Runs the orchestrations' compiled maps without the orchestration engine. Map serializes a
 * request object under a chosen root element and namespace, and loads the map's XSLT text with
 * scripts and the document function enabled. It then transforms the message and parses the output
 * for the tests to check the root's name or namespace and the copied values.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using Microsoft.XLANGs.BaseTypes;
using Xunit;
using Broker = MessageBroker.XsdTypes1;
using Timer = LegacyRoleTimer.XsdTypes1;

namespace EllaVio.Tests
{
	/// <summary>
	/// The orchestrations' embedded maps, each over a message as its published web service builds
	/// it (the request object serialized under its schema's root), as the orchestration engine runs
	/// them (XSLT 1.0 with the maps' scripts allowed).
	/// </summary>
	public class MapTests
	{
		[Fact]
		public void TheTimerMapTakesTheSystemOfTheTimerRequest()
		{
			Timer.startRolesTimerRequest request = new Timer.startRolesTimerRequest();
			// System 7 must come through as the only text of the output root.
			request.SystemID = 7;
			XmlDocument result = Map(typeof(LegacyRoleTimer.Transform_2), request, "startRolesTimerRequest", "http://LegacyRoleTimer.startRolesTimer");
			Assert.Equal("UpdatePossibleLegacyRolesRequest", result.DocumentElement.LocalName);
			Assert.Equal("7", result.DocumentElement.InnerText);
		}

		[Fact]
		public void TheBrokerMapsTurnAnHRChangeIntoTheSecuritySystemsRequests()
		{
			Broker.HRChangeEmployeeDetails employee = new Broker.HRChangeEmployeeDetails();
			employee.ID = 40;
			employee.LastName = "Tester";
			employee.Address = new Broker.Address();
			employee.ContactInfo = new Broker.ContactInfo();
			Broker.HRChange change = new Broker.HRChange();
			// One HRChange wrapper carries either employee or roles details in Item. Maps 1 and 3
			// must both turn the employee case into an employee change.
			change.Item = employee;
			foreach (Type map in new Type[] { typeof(MessageBroker.Transform_1), typeof(MessageBroker.Transform_3) })
			{
				XmlDocument employeeChange = Map(map, change, "HRChange", "http://Ellavio.com/SecuritySystem");
				Assert.Equal("http://EllaVio.com/SecuritySystem/EmployeeChangeService", employeeChange.DocumentElement.NamespaceURI);
				Assert.Equal("40", employeeChange.SelectSingleNode("//*[local-name()='ID']").InnerText);
				Assert.Equal("Tester", employeeChange.SelectSingleNode("//*[local-name()='LastName']").InnerText);
			}

			Broker.HRChangeRolesDetails roles = new Broker.HRChangeRolesDetails();
			roles.EmployeeID = 40;
			change.Item = roles;
			// The same wrapper, now holding roles details, goes through map 4 to become a role
			// change.
			XmlDocument roleChange = Map(typeof(MessageBroker.Transform_4), change, "HRChange", "http://Ellavio.com/SecuritySystem");
			Assert.Equal("http://EllaVio.com/SecuritySystem/RoleChangeService", roleChange.DocumentElement.NamespaceURI);
			Assert.Equal("40", roleChange.SelectSingleNode("//*[local-name()='EmployeeID']").InnerText);

			Broker.Subscribe subscription = new Broker.Subscribe();
			subscription.EmployeeChangeURL = "http://a/";
			subscription.RolesChangeURL = "http://b/";
			foreach (Type map in new Type[] { typeof(MessageBroker.SubscribeTransform), typeof(MessageBroker.UnsubscribeTransform) })
				Assert.Equal("http://a/http://b/", Map(map, subscription, "Subscribe", "http://MessageBroker.Subscription").DocumentElement.InnerText);
		}

		private static XmlDocument Map(Type map, object request, string root, string ns)
		{
			// The root attribute replaces the type's own root, so the message carries the root
			// name and namespace the map matches on.
			XmlRootAttribute rootAttribute = new XmlRootAttribute(root);
			rootAttribute.Namespace = ns;
			StringWriter message = new StringWriter();
			new XmlSerializer(request.GetType(), rootAttribute).Serialize(message, request);

			XslCompiledTransform transform = new XslCompiledTransform();
			// The XSLT text comes from a new instance of the map type, read through
			// TransformBase.XmlContent.
			using (XmlReader xslt = XmlReader.Create(new StringReader(((TransformBase) Activator.CreateInstance(map)).XmlContent)))
				transform.Load(xslt, XsltSettings.TrustedXslt, new XmlUrlResolver());
			StringWriter result = new StringWriter();
			using (XmlReader input = XmlReader.Create(new StringReader(message.ToString())))
			using (XmlWriter output = XmlWriter.Create(result, transform.OutputSettings))
				transform.Transform(input, output);
			XmlDocument document = new XmlDocument();
			document.LoadXml(result.ToString());
			return document;
		}
	}
}
