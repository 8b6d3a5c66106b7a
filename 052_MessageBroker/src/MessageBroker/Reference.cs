/*
 * Three SOAP entry points are published as BizTalk server proxies. Publish takes an HRChange
 * message, while Subscribe and Unsubscribe take a Subscribe message and return a
 * SubscribeResponse. Each method puts its single argument into a parameter array with matching
 * type info. It then calls the inherited ServerProxy.Invoke with an operation name and an
 * assembly-qualified message type string. Publish also reads the caller's username token from the
 * current WSE request context and passes it along as a "user,password" principal string.
 */
namespace MessageBroker {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Microsoft.BizTalk.WebServices.ServerProxy;

    /// <summary>
    /// Port that receives HRChange messages, a document/literal operation that returns nothing to
    /// the caller.
    /// </summary>
    [WebServiceBindingAttribute(Name="MessageBroker_Publish_WSHRChangePublishPort", Namespace="http://Ellavio.MessageBroker/")]
    [WebServiceAttribute(Name="MessageBroker_Publish_WSHRChangePublishPort", Namespace="http://Ellavio.MessageBroker/", Description="BizTalk assembly \"MessageBroker, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff" +
        "741913caceba2a\" published web service.")]
    public sealed class MessageBroker_Publish_WSHRChangePublishPort : ServerProxy {
        
        public MessageBroker_Publish_WSHRChangePublishPort() {
        }
        
        [WebMethodAttribute()]
        [SoapDocumentMethodAttribute("http://Ellavio.MessageBroker/MessageBroker_Publish_WSHRChangePublishPort/Publish", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Default, OneWay=false)]
        public void Publish([System.Xml.Serialization.XmlElementAttribute(Namespace="http://Ellavio.com/SecuritySystem", ElementName="HRChange")] MessageBroker.XsdTypes1.HRChange part) {
            // Empty defaults mean a request with no tokens still builds a principal, namely ",".
            string userName = "";
            string passWord = "";
            // When the token collection is null, the defaults above are kept.
            if ((Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens != null))
            {
                // Each token is cast to UsernameToken, so a token of another type throws
                // InvalidCastException here. With several tokens, the last one's values win.
                foreach(Microsoft.Web.Services2.Security.Tokens.UsernameToken utoken in Microsoft.Web.Services2.RequestSoapContext.Current.Security.Tokens )
                {
                    userName = utoken.Username;
                    passWord = utoken.Password;
                }
            }
            // inParams and inInfo must stay index-aligned: entry 0 is the HRChange body, described
            // as type HRChange with part name "part".
            Object[] inParams =new object[] {part};
            ParamInfo[] inInfo =new ParamInfo[] {new ParamInfo(typeof(MessageBroker.XsdTypes1.HRChange), "part")};
            // No output parameters are declared, which matches the void return; nothing from
            // Invoke is read.
            ParamInfo[] outInfo =null;
            // Example: username "7" and password "abc" give the principal "7,abc".
            object principal =string.Format("{0},{1}",userName,passWord);
            ArrayList headers =null;
            ArrayList inoutHeaders =null;
            ArrayList outHeaders =null;
            SoapUnknownHeader[] unKnown =null;
             // The type string names the BizTalk message type the body is submitted as. Unlike
             // Subscribe and Unsubscribe, this call passes the principal built above as its last
             // argument.
             Invoke("MessageBroker_Publish_WSHRChangePublishPort/Publish", inParams, inInfo, outInfo, 0, "MessageBroker.HRChange, MessageBroker, Version=1.0.0.0, Culture=neutral, PublicKeyToken" +
                        "=ff741913caceba2a", headers, inoutHeaders, ref inoutHeaders, ref outHeaders, null, null, null, ref unKnown, true, false,principal);
        }
    }
    
    /// <summary>
    /// Port for the Subscribe operation, which takes a Subscribe element and returns a
    /// SubscribeResponse element in the subscription-response namespace.
    /// </summary>
    [WebServiceBindingAttribute(Name="MessageBroker_Subscribe_WSSubscribePort", Namespace="http://Ellavio.MessageBroker/")]
    [WebServiceAttribute(Name="MessageBroker_Subscribe_WSSubscribePort", Namespace="http://Ellavio.MessageBroker/", Description="BizTalk assembly \"MessageBroker, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff" +
        "741913caceba2a\" published web service.")]
    public sealed class MessageBroker_Subscribe_WSSubscribePort : ServerProxy {
        
        [WebMethodAttribute()]
        [SoapDocumentMethodAttribute("http://Ellavio.MessageBroker/MessageBroker_Subscribe_WSSubscribePort/Subscribe", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Default, OneWay=false)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://MessageBroker.SubscriptionResponse", ElementName="SubscribeResponse")]
        public MessageBroker.XsdTypes1.SubscribeResponse Subscribe([System.Xml.Serialization.XmlElementAttribute(Namespace="http://MessageBroker.Subscription", ElementName="Subscribe")] MessageBroker.XsdTypes1.Subscribe part) {
            // Both header lists start as null; headers is also passed by ref as the output header
            // list.
            ArrayList headers =null;
            ArrayList inoutHeaders =null;
             Object[] fixParam;
             ParamInfo[] fixInfo;
             ParamInfo[] outInfo;
             string schemaInfo;
             SoapUnknownHeader[] unKnownOut = null;
             
            fixParam = new object[] {part};
            
            fixInfo = new ParamInfo[] {new ParamInfo(typeof(MessageBroker.XsdTypes1.Subscribe), "part")};
            
            // Declaring one output of type SubscribeResponse is what makes results[0] hold the
            // reply that is cast below.
            outInfo = new ParamInfo[] {new ParamInfo(typeof(MessageBroker.XsdTypes1.SubscribeResponse), "part")};
            
             schemaInfo = "MessageBroker.Subscription, MessageBroker, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913c" +
                        "aceba2a";
             // No principal argument is passed here, so this operation does not use the caller's
             // token the way Publish does.
             object[] results = Invoke("MessageBroker_Subscribe_WSSubscribePort/Subscribe", fixParam, fixInfo, outInfo, 0, schemaInfo, headers, inoutHeaders, ref inoutHeaders, ref headers, null, null, null, ref unKnownOut, false, false);
            // The cast assumes the first result is a SubscribeResponse; any other type would throw
            // InvalidCastException.
            return ((MessageBroker.XsdTypes1.SubscribeResponse)(results[0]));
        }
    }
    
    /// <summary>
    /// Port for Unsubscribe. It uses the same request and response element names and namespaces as
    /// Subscribe, so the two operations differ only in the operation name passed to Invoke.
    /// </summary>
    [WebServiceBindingAttribute(Name="MessageBroker_Unsubscribe_WSUnsubscribePort", Namespace="http://Ellavio.MessageBroker/")]
    [WebServiceAttribute(Name="MessageBroker_Unsubscribe_WSUnsubscribePort", Namespace="http://Ellavio.MessageBroker/", Description="BizTalk assembly \"MessageBroker, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff" +
        "741913caceba2a\" published web service.")]
    public sealed class MessageBroker_Unsubscribe_WSUnsubscribePort : ServerProxy {
        
        [WebMethodAttribute()]
        [SoapDocumentMethodAttribute("http://Ellavio.MessageBroker/MessageBroker_Unsubscribe_WSUnsubscribePort/Unsubscribe", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Default, OneWay=false)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://MessageBroker.SubscriptionResponse", ElementName="SubscribeResponse")]
        public MessageBroker.XsdTypes1.SubscribeResponse Unsubscribe([System.Xml.Serialization.XmlElementAttribute(Namespace="http://MessageBroker.Subscription", ElementName="Subscribe")] MessageBroker.XsdTypes1.Subscribe part) {
            ArrayList headers =null;
            ArrayList inoutHeaders =null;
         Object[] fixParam;
             ParamInfo[] fixInfo;
             ParamInfo[] outInfo;
             string schemaInfo;
             SoapUnknownHeader[] unKnownOut = null;
            fixParam = new object[] {part};
            
            fixInfo = new ParamInfo[] {new ParamInfo(typeof(MessageBroker.XsdTypes1.Subscribe), "part")};
            
            outInfo = new ParamInfo[] {new ParamInfo(typeof(MessageBroker.XsdTypes1.SubscribeResponse), "part")};
            
             schemaInfo = "MessageBroker.Subscription, MessageBroker, Version=1.0.0.0, Culture=neutral, PublicKeyToken=ff741913c" +
                        "aceba2a";
             // Same parameter setup as Subscribe; only the operation path differs.
             object[] results = Invoke("MessageBroker_Unsubscribe_WSUnsubscribePort/Unsubscribe", fixParam, fixInfo, outInfo, 0, schemaInfo, headers, inoutHeaders, ref inoutHeaders, ref headers, null, null, null, ref unKnownOut, false, false);
            return ((MessageBroker.XsdTypes1.SubscribeResponse)(results[0]));
        }
    }
}
