/*
 * Exposes a SOAP web method that accepts a request of two integers, a system ID and a duration,
 * and forwards it to a BizTalk orchestration through the ServerProxy base class. The request is
 * deserialized into startRolesTimerRequest, packed into parallel value and type arrays, and passed
 * to Invoke together with the message schema name.
 */
namespace LegacyRoleTimer.XsdTypes1 {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://LegacyRoleTimer.startRolesTimer")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://LegacyRoleTimer.startRolesTimer", IsNullable=false)]
    public class startRolesTimerRequest {
        /// <summary>
        /// Unqualified form writes SystemID and Duration without the namespace, which only the root
        /// element carries. A missing element leaves its field at 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SystemID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Duration;
    }
}


namespace LegacyRoleTimer {
    
    
    /// <summary>
    ///Server process proxy.
    ///</summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="LegacyRoleTimer_Timer_LegacyRoleTimerPort", Namespace=@"http://Ellavio.LegacyRoleTimer/")]
    [System.Web.Services.WebServiceAttribute(Name="LegacyRoleTimer_Timer_LegacyRoleTimerPort", Namespace=@"http://Ellavio.LegacyRoleTimer/", Description=@"BizTalk assembly ""LegacyRoleTimer, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913caceba2a"" published web service.")]
    public sealed class LegacyRoleTimer_Timer_LegacyRoleTimerPort : Microsoft.BizTalk.WebServices.ServerProxy.ServerProxy {
        
        /// <summary>
        /// The orchestration runs one-way: Invoke answers at once with nothing, so failures inside
        /// the orchestration are not reported back to the sender. The method itself is not marked
        /// one-way, because ASP.NET on Mono never runs a one-way web method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Ellavio.LegacyRoleTimer/LegacyRoleTimer_Timer_LegacyRoleTimerPort/StartTim" +
            "er", OneWay=false, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute()]
        public void StartTimer([System.Xml.Serialization.XmlElementAttribute(Namespace="http://LegacyRoleTimer.startRolesTimer", ElementName="startRolesTimerRequest")] LegacyRoleTimer.XsdTypes1.startRolesTimerRequest part) {
            // No SOAP headers go in or come back, so every header list passed to Invoke is null.
            System.Collections.ArrayList inHeaders = null;
            System.Collections.ArrayList inoutHeaders = null;
            // paramValues and paramInfos are parallel arrays. Entry 0 of each describes the same
            // argument, so their lengths and order must stay in step.
            object[] paramValues = new object[1];
            paramValues[0] = part;
            Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] paramInfos = new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[1];
            paramInfos[0] = new Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo(typeof(LegacyRoleTimer.XsdTypes1.startRolesTimerRequest), "part");
            // Null because the method returns no values.
            Microsoft.BizTalk.WebServices.ServerProxy.ParamInfo[] resultInfos = null;
            // Names the message schema as an assembly-qualified type name, so the version and
            // public key token are part of what it refers to.
            string schemaTypeName = "LegacyRoleTimer.startRolesTimer, LegacyRoleTimer, Version=1.0.0.0, Culture=neutral, " +
                "PublicKeyToken=ff741913caceba2a";
            // These holders are passed by ref to Invoke. Nothing reads them afterwards, because no
            // headers are returned.
            System.Collections.ArrayList inoutHeaderResponses = null;
            System.Collections.ArrayList outHeaderResponses = null;
            System.Web.Services.Protocols.SoapUnknownHeader[] unknownHeaderResponses = null;
            // The operation name passed here, StartTimer, is the same as this method's name.
            base.Invoke("StartTimer", paramValues, paramInfos, resultInfos, 0, schemaTypeName, inHeaders, inoutHeaders, ref inoutHeaderResponses, ref outHeaderResponses, null, null, null, ref unknownHeaderResponses, true, false);
        }
    }
}
