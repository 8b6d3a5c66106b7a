/*
 * Declares the typed ports and messages an orchestration uses to exchange broker data with the
 * messaging engine. There are six port types, each exposing one named operation, and two message
 * types, each wrapping a single XML part tied to a schema class. Each port type pairs an attribute
 * describing its operation with a static OperationInfo that names the operation, marks it
 * request-response or one-way, and fixes its request and response message types.
 * OperationsInformation hands that OperationInfo out by name. Message types build their part
 * wrapper in the constructor, and each wrapper resolves its schema through one shared static
 * instance.
 */
namespace MessageBroker {
    using System;
    using System.Collections;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// The PortTypeOperation attribute lists HRChange then SecurityStub, the same request and
    /// response pair the Publish OperationInfo below declares, so a change to the message types has
    /// to be made in both places.
    /// </summary>
    [PortType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic,"")]
    [PortTypeOperation("Publish", new System.Type[] {
            typeof(MessageBroker.__messagetype_MessageBroker_HRChange),
            typeof(MessageBroker.__messagetype_MessageBroker_SecurityStub)}, new string[] {})]
    [Serializable()]
    public sealed class WSMessageBrokerPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        // Repeats the public access level given in the PortType attribute as a static value on the
        // class.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = EXLangSAccess.ePublic;
        
        // Passes the port info and service proxy straight to the base; the class adds no instance
        // state of its own.
        public WSMessageBrokerPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        // Copy constructor used by Clone; only what the base copy constructor copies carries over.
        public WSMessageBrokerPortType(WSMessageBrokerPortType p) : 
                base(p) {
        }
        
        // Builds the copy through the copy constructor of this sealed type, so a cloned port keeps
        // its concrete port type rather than becoming a bare PortBase.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            Microsoft.XLANGs.Core.PortBase newPort = default(Microsoft.XLANGs.Core.PortBase);
            newPort = new WSMessageBrokerPortType(this);
            return newPort;
        }
        
        // Builds a new Hashtable on every read with one entry keyed by the operation name, so
        // edits a caller makes to the table never reach later reads. The key "Publish" must match
        // the name inside the OperationInfo and the PortTypeOperation attribute.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable opInfo = new System.Collections.Hashtable();
                opInfo["Publish"] = MessageBroker.WSMessageBrokerPortType.Publish;
                return opInfo;
            }
        }
        
        // Request-response operation with HRChange as the request and SecurityStub as the
        // response. The two empty arrays declare no fault types and no fault names. As a static
        // field initializer it is set before any static member of the class is read, so
        // OperationsInformation never sees it unset.
        public static Microsoft.XLANGs.Core.OperationInfo Publish = new Microsoft.XLANGs.Core.OperationInfo("Publish", global::System.Web.Services.Description.OperationFlow.RequestResponse, typeof(MessageBroker.WSMessageBrokerPortType), typeof(MessageBroker.__messagetype_MessageBroker_HRChange), typeof(MessageBroker.__messagetype_MessageBroker_SecurityStub), new System.Type[] {}, new string[] {});
    }
}
namespace MessageBroker {
    using System;
    using System.Collections;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    
    
    /// <summary>
    /// Part wrapper for the single part of a Subscription message; it links that part to the
    /// Subscription schema class.
    /// </summary>
    [Serializable()]
    public sealed class __MessageBroker_Subscription__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// One schema object is created when the type initialises and shared by every wrapper of
        /// this type.
        /// </summary>
        private static MessageBroker.Subscription _schema = new Subscription();

        /// <summary>
        /// The message type passes itself, the name "part" and index 0 here.
        /// </summary>
        public __MessageBroker_Subscription__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        /// <summary>
        /// Static, so callers can get the part's schema without a message instance.
        /// </summary>
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
}
namespace MessageBroker {
    using System;
    using System.Collections;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    
    
    /// <summary>
    /// Declares one part named "part" at index 0 with Subscription as its schema and the wrapper
    /// above as its class. The last argument is the document type as target namespace, "#", and
    /// root element name, here root Subscribe.
    /// </summary>
    [MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdParty, @"MessageBroker.Subscription", new System.Type[] {
            typeof(MessageBroker.Subscription)}, new string[] {
            "part"}, new System.Type[] {
            typeof(MessageBroker.__MessageBroker_Subscription__)}, 0, @"http://MessageBroker.Subscription#Subscribe")]
    [Serializable()]
    public sealed class __messagetype_MessageBroker_Subscription : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Null until __CreatePartWrappers runs in the constructor body.
        public MessageBroker.__MessageBroker_Subscription__ part;
        
        // Creates the wrapper and registers it under the same name and index the MessageType
        // attribute declares; the two must stay identical or the part would not line up with its
        // declared schema.
        private void __CreatePartWrappers() {
            this.part = new MessageBroker.__MessageBroker_Subscription__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        // The base constructor runs first, then the part is built, so part is set once
        // construction finishes.
        public __messagetype_MessageBroker_Subscription(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
namespace MessageBroker {
    using System;
    using System.Collections;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    
    
    /// <summary>
    /// Same shape as the Subscription wrapper, bound to the SubscriptionResponse schema.
    /// </summary>
    [Serializable()]
    public sealed class __MessageBroker_SubscriptionResponse__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// Shared schema instance returned by PartSchema.
        /// </summary>
        private static MessageBroker.SubscriptionResponse _schema = new SubscriptionResponse();

        public __MessageBroker_SubscriptionResponse__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
}
namespace MessageBroker {
    using System;
    using System.Collections;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    
    
    /// <summary>
    /// Single part "part" at index 0; the document type root here is SubscribeResponse.
    /// </summary>
    [MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdParty, @"MessageBroker.SubscriptionResponse", new System.Type[] {
            typeof(MessageBroker.SubscriptionResponse)}, new string[] {
            "part"}, new System.Type[] {
            typeof(MessageBroker.__MessageBroker_SubscriptionResponse__)}, 0, @"http://MessageBroker.SubscriptionResponse#SubscribeResponse")]
    [Serializable()]
    public sealed class __messagetype_MessageBroker_SubscriptionResponse : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public MessageBroker.__MessageBroker_SubscriptionResponse__ part;
        
        // Name and index must match the MessageType attribute above.
        private void __CreatePartWrappers() {
            this.part = new MessageBroker.__MessageBroker_SubscriptionResponse__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        // Part is built after the base constructor returns.
        public __messagetype_MessageBroker_SubscriptionResponse(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
namespace MessageBroker {
    using System;
    using System.Collections;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    
    
    /// <summary>
    /// Only HRChange is listed because this Publish operation is one-way and has no response
    /// message.
    /// </summary>
    [PortType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic,"")]
    [PortTypeOperation("Publish", new System.Type[] {
            typeof(MessageBroker.__messagetype_MessageBroker_HRChange)}, new string[] {})]
    [Serializable()]
    public sealed class WSHRChangePublishPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = EXLangSAccess.ePublic;
        
        public WSHRChangePublishPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public WSHRChangePublishPortType(WSHRChangePublishPortType p) : 
                base(p) {
        }
        
        // Clone keeps the concrete type by going through the copy constructor.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            Microsoft.XLANGs.Core.PortBase newPort = default(Microsoft.XLANGs.Core.PortBase);
            newPort = new WSHRChangePublishPortType(this);
            return newPort;
        }
        
        // Fresh table per read, keyed "Publish".
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable opInfo = new System.Collections.Hashtable();
                opInfo["Publish"] = MessageBroker.WSHRChangePublishPortType.Publish;
                return opInfo;
            }
        }
        
        // One-way: HRChange is the request and the response type is null. It shares the name
        // "Publish" with WSMessageBrokerPortType, but it belongs to a different port type class
        // and uses a different flow.
        public static Microsoft.XLANGs.Core.OperationInfo Publish = new Microsoft.XLANGs.Core.OperationInfo("Publish", global::System.Web.Services.Description.OperationFlow.OneWay, typeof(MessageBroker.WSHRChangePublishPortType), typeof(MessageBroker.__messagetype_MessageBroker_HRChange), null, new System.Type[] {}, new string[] {});
    }
}
namespace MessageBroker {
    using System;
    using System.Collections;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    
    
    /// <summary>
    /// Request-response pair: Subscription in, SubscriptionResponse out.
    /// </summary>
    [PortType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic,"")]
    [PortTypeOperation("Subscribe", new System.Type[] {
            typeof(MessageBroker.__messagetype_MessageBroker_Subscription),
            typeof(MessageBroker.__messagetype_MessageBroker_SubscriptionResponse)}, new string[] {})]
    [Serializable()]
    public sealed class WSSubscribePortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = EXLangSAccess.ePublic;
        
        public WSSubscribePortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public WSSubscribePortType(WSSubscribePortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            Microsoft.XLANGs.Core.PortBase newPort = default(Microsoft.XLANGs.Core.PortBase);
            newPort = new WSSubscribePortType(this);
            return newPort;
        }
        
        // Key "Subscribe" matches the operation name used in the attribute and OperationInfo.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable opInfo = new System.Collections.Hashtable();
                opInfo["Subscribe"] = MessageBroker.WSSubscribePortType.Subscribe;
                return opInfo;
            }
        }
        
        // Request-response operation carrying the two message types declared earlier in this file.
        public static Microsoft.XLANGs.Core.OperationInfo Subscribe = new Microsoft.XLANGs.Core.OperationInfo("Subscribe", global::System.Web.Services.Description.OperationFlow.RequestResponse, typeof(MessageBroker.WSSubscribePortType), typeof(MessageBroker.__messagetype_MessageBroker_Subscription), typeof(MessageBroker.__messagetype_MessageBroker_SubscriptionResponse), new System.Type[] {}, new string[] {});
    }
}
namespace MessageBroker {
    using System;
    using System.Collections;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    
    
    /// <summary>
    /// One-way operation whose only message is a Subscription, so the mail payload is the
    /// subscription document itself.
    /// </summary>
    [PortType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic,"")]
    [PortTypeOperation("SendAdminEmail", new System.Type[] {
            typeof(MessageBroker.__messagetype_MessageBroker_Subscription)}, new string[] {})]
    [Serializable()]
    public sealed class AdminSMTPPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = EXLangSAccess.ePublic;
        
        public AdminSMTPPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public AdminSMTPPortType(AdminSMTPPortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            Microsoft.XLANGs.Core.PortBase newPort = default(Microsoft.XLANGs.Core.PortBase);
            newPort = new AdminSMTPPortType(this);
            return newPort;
        }
        
        // Key "SendAdminEmail" matches the attribute and OperationInfo.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable opInfo = new System.Collections.Hashtable();
                opInfo["SendAdminEmail"] = MessageBroker.AdminSMTPPortType.SendAdminEmail;
                return opInfo;
            }
        }
        
        // One-way, so the response type is null.
        public static Microsoft.XLANGs.Core.OperationInfo SendAdminEmail = new Microsoft.XLANGs.Core.OperationInfo("SendAdminEmail", global::System.Web.Services.Description.OperationFlow.OneWay, typeof(MessageBroker.AdminSMTPPortType), typeof(MessageBroker.__messagetype_MessageBroker_Subscription), null, new System.Type[] {}, new string[] {});
    }
}
namespace MessageBroker {
    using System;
    using System.Collections;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    
    
    /// <summary>
    /// Uses exactly the message types of WSSubscribePortType; only the class and the operation name
    /// differ.
    /// </summary>
    [PortType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic,"")]
    [PortTypeOperation("Unsubscribe", new System.Type[] {
            typeof(MessageBroker.__messagetype_MessageBroker_Subscription),
            typeof(MessageBroker.__messagetype_MessageBroker_SubscriptionResponse)}, new string[] {})]
    [Serializable()]
    public sealed class WSUnsubscribePortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = EXLangSAccess.ePublic;
        
        public WSUnsubscribePortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public WSUnsubscribePortType(WSUnsubscribePortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            Microsoft.XLANGs.Core.PortBase newPort = default(Microsoft.XLANGs.Core.PortBase);
            newPort = new WSUnsubscribePortType(this);
            return newPort;
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable opInfo = new System.Collections.Hashtable();
                opInfo["Unsubscribe"] = MessageBroker.WSUnsubscribePortType.Unsubscribe;
                return opInfo;
            }
        }
        
        // Request-response with the same request and response types as Subscribe.
        public static Microsoft.XLANGs.Core.OperationInfo Unsubscribe = new Microsoft.XLANGs.Core.OperationInfo("Unsubscribe", global::System.Web.Services.Description.OperationFlow.RequestResponse, typeof(MessageBroker.WSUnsubscribePortType), typeof(MessageBroker.__messagetype_MessageBroker_Subscription), typeof(MessageBroker.__messagetype_MessageBroker_SubscriptionResponse), new System.Type[] {}, new string[] {});
    }
}
namespace MessageBroker {
    using System;
    using System.Collections;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    
    
    /// <summary>
    /// Same operation name and message type as AdminSMTPPortType, declared on a separate port type
    /// class.
    /// </summary>
    [PortType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic,"")]
    [PortTypeOperation("SendAdminEmail", new System.Type[] {
            typeof(MessageBroker.__messagetype_MessageBroker_Subscription)}, new string[] {})]
    [Serializable()]
    public sealed class AdminSMTPUnsubscribePortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = EXLangSAccess.ePublic;
        
        public AdminSMTPUnsubscribePortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public AdminSMTPUnsubscribePortType(AdminSMTPUnsubscribePortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            Microsoft.XLANGs.Core.PortBase newPort = default(Microsoft.XLANGs.Core.PortBase);
            newPort = new AdminSMTPUnsubscribePortType(this);
            return newPort;
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable opInfo = new System.Collections.Hashtable();
                opInfo["SendAdminEmail"] = MessageBroker.AdminSMTPUnsubscribePortType.SendAdminEmail;
                return opInfo;
            }
        }
        
        // One-way SendAdminEmail bound to this class; the response type is null.
        public static Microsoft.XLANGs.Core.OperationInfo SendAdminEmail = new Microsoft.XLANGs.Core.OperationInfo("SendAdminEmail", global::System.Web.Services.Description.OperationFlow.OneWay, typeof(MessageBroker.AdminSMTPUnsubscribePortType), typeof(MessageBroker.__messagetype_MessageBroker_Subscription), null, new System.Type[] {}, new string[] {});
    }
}
