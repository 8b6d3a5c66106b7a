/*
 * Describes the startRolesTimerRequest document to BizTalk, a root that may be empty or hold one
 * element from any namespace, checked laxly. XmlContent gives the schema text, RootNodes the
 * single root name, and RawSchema a static slot shared by every instance.
 */
namespace LegacyRoleTimer
{
	using System;
    using Microsoft.XLANGs.BaseTypes;

	[SchemaType(SchemaTypeEnum.Document)]
	[Schema(@"http://LegacyRoleTimer.startRolesTimer",@"startRolesTimerRequest")]
	[SchemaRoots(new string[] {@"startRolesTimerRequest"})]
	[System.SerializableAttribute()]
	public sealed class startRolesTimer : Microsoft.XLANGs.BaseTypes.SchemaBase {
		
		[System.NonSerializedAttribute()]
		private static object _rawSchema;
		
		// minOccurs 0 makes an empty root valid; with lax processing a child is validated only
		// when its schema is known.
		[System.NonSerializedAttribute()]
		private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns=""http://www.w3.org/2001/XMLSchema"" xmlns:ns0=""http://LegacyRoleTimer.startRolesTimer"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""http://LegacyRoleTim" +
			@"er.startRolesTimer"">
  <xs:element name=""startRolesTimerRequest"">
    <xs:complexType>
      <xs:group minOccurs=""0"" ref=""ns0:FreeFormData"" />
    </xs:complexType>
  </xs:element>
  <xs:group name=""FreeFormData"">
    <xs:choice>
      <xs:any namespace=""##any"" processContents=""lax"" />
    </xs:choice>
  </xs:group>
</xs:schema>";
		
		public startRolesTimer() {
		}
		
		public override string XmlContent {
			get {
				return _strSchema;
			}
		}
		
		// A new array is built on each read, so a caller that changes it cannot change the type's
		// root list.
		public override string[] RootNodes {
			get {
				string[] _RootElements = new string [1];
				_RootElements[0] = "startRolesTimerRequest";
				return _RootElements;
			}
		}
		
		// The getter returns null until the setter has stored a value.
		protected override object RawSchema {
			get {
				return _rawSchema;
			}
			set {
				_rawSchema = value;
			}
		}
	}
}
