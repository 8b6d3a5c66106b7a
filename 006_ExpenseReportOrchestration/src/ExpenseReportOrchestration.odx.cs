/*
 * Defines three port types for an expense report orchestration. SaveReport and SubmitReport are
 * request-response operations that each take the saveReport message type and answer with
 * reportConfirmation. SendEmail is a one-way operation that takes the Email message type. Each
 * class follows one pattern: its static constructor fills a static OperationInfo for its single
 * operation, OperationsInformation exposes that descriptor under the operation's name, and Clone
 * copies an instance through the copy constructor. The attributes on each class repeat the
 * operation name and message types given to that constructor.
 */
namespace ExpenseReportOrchestration {
    using System;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.BaseTypes;
    /// <summary>
    /// The type array lists the request message first and the response second, the same order
    /// passed to OperationInfo in the static constructor.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("SaveReport", new System.Type[] {
            typeof(__messagetype_ExpenseReportOrchestration_saveReport),
            typeof(__messagetype_ExpenseReportOrchestration_reportConfirmation)}, new string[] {
            })]
    [Serializable()]
    public sealed class WSSaveReportPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        // Being static readonly, it can only be assigned in the static constructor, which sets it
        // to public access.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        // Null until the static constructor runs; it is public and not readonly, so any code can
        // replace the descriptor that OperationsInformation returns.
        public static Microsoft.XLANGs.Core.OperationInfo SaveReport;
        
        public WSSaveReportPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public WSSaveReportPortType(WSSaveReportPortType p) : 
                base(p) {
        }
        
        // Returns a new port made by the copy constructor; what state the copy carries over is
        // left to the base copy constructor.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            WSSaveReportPortType p = new WSSaveReportPortType(this);
            return p;
        }
        
        // Builds a new one-entry Hashtable on every read, so a caller that edits the table affects
        // no other caller; the entry holds whatever SaveReport refers to at the time of the read.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                p["SaveReport"] = WSSaveReportPortType.SaveReport;
                return p;
            }
        }
        // Runs once before the type is first used, so SaveReport is set before
        // OperationsInformation can read it.
        static WSSaveReportPortType() {
            WSSaveReportPortType.__access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
            WSSaveReportPortType.SaveReport = new Microsoft.XLANGs.Core.OperationInfo("SaveReport", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(WSSaveReportPortType), typeof(__messagetype_ExpenseReportOrchestration_saveReport), typeof(__messagetype_ExpenseReportOrchestration_reportConfirmation), new System.Type[] {
                        }, new string[] {
                        });
        }
    }
    /// <summary>
    /// Same shape as WSSaveReportPortType, with the same saveReport request and reportConfirmation
    /// reply types; only the operation name, which is also the OperationsInformation key, differs.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("SubmitReport", new System.Type[] {
            typeof(__messagetype_ExpenseReportOrchestration_saveReport),
            typeof(__messagetype_ExpenseReportOrchestration_reportConfirmation)}, new string[] {
            })]
    [Serializable()]
    public sealed class WSSubmitReportPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        public static Microsoft.XLANGs.Core.OperationInfo SubmitReport;
        
        public WSSubmitReportPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public WSSubmitReportPortType(WSSubmitReportPortType p) : 
                base(p) {
        }
        
        // As with the other port types, the copy is built through the copy constructor.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            WSSubmitReportPortType p = new WSSubmitReportPortType(this);
            return p;
        }
        
        // A fresh table per read, keyed by "SubmitReport".
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                p["SubmitReport"] = WSSubmitReportPortType.SubmitReport;
                return p;
            }
        }
        static WSSubmitReportPortType() {
            WSSubmitReportPortType.__access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
            // RequestResponse pairs the saveReport request with the reportConfirmation reply,
            // exactly as for SaveReport.
            WSSubmitReportPortType.SubmitReport = new Microsoft.XLANGs.Core.OperationInfo("SubmitReport", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(WSSubmitReportPortType), typeof(__messagetype_ExpenseReportOrchestration_saveReport), typeof(__messagetype_ExpenseReportOrchestration_reportConfirmation), new System.Type[] {
                        }, new string[] {
                        });
        }
    }
    /// <summary>
    /// Lists a single message type, since this operation has a request and no reply.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("SendEmail", new System.Type[] {
            typeof(__messagetype_ExpenseReportOrchestration_Email)}, new string[] {
            })]
    [Serializable()]
    public sealed class SendEmailPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        public static Microsoft.XLANGs.Core.OperationInfo SendEmail;
        
        public SendEmailPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public SendEmailPortType(SendEmailPortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            SendEmailPortType p = new SendEmailPortType(this);
            return p;
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable p = new System.Collections.Hashtable();
                p["SendEmail"] = SendEmailPortType.SendEmail;
                return p;
            }
        }
        static SendEmailPortType() {
            SendEmailPortType.__access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
            // OneWay flow with null as the response type, so only the Email message is declared
            // and no reply type exists for callers to expect.
            SendEmailPortType.SendEmail = new Microsoft.XLANGs.Core.OperationInfo("SendEmail", System.Web.Services.Description.OperationFlow.OneWay, typeof(SendEmailPortType), typeof(__messagetype_ExpenseReportOrchestration_Email), null, new System.Type[] {
                        }, new string[] {
                        });
        }
    }
}
