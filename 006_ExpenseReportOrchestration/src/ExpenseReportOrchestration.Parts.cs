namespace ExpenseReportOrchestration {
    using System;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// Part wrapper that binds the "part" part of the CheckCutRequest message type to the
    /// CheckCutRequest schema.
    /// </summary>
    [Serializable()]
    public sealed class __ExpenseReportOrchestration_CheckCutRequest__ : Microsoft.XLANGs.Core.XSDPart {
        
        // One schema instance is shared by every part of this type, so PartSchema always returns
        // the same object.
        private static CheckCutRequest _schema = new CheckCutRequest();
        
        public __ExpenseReportOrchestration_CheckCutRequest__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Part wrapper that binds the "part" part of the getItemTypes message type to the
    /// getItemTypes schema.
    /// </summary>
    [Serializable()]
    public sealed class __ExpenseReportOrchestration_getItemTypes__ : Microsoft.XLANGs.Core.XSDPart {
        
        // One schema instance is shared by every part of this type, so PartSchema always returns
        // the same object.
        private static getItemTypes _schema = new getItemTypes();
        
        public __ExpenseReportOrchestration_getItemTypes__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Part wrapper that binds the "part" part of the listOfItemTypes message type to the
    /// listOfItemTypes schema.
    /// </summary>
    [Serializable()]
    public sealed class __ExpenseReportOrchestration_listOfItemTypes__ : Microsoft.XLANGs.Core.XSDPart {
        
        // One schema instance is shared by every part of this type, so PartSchema always returns
        // the same object.
        private static listOfItemTypes _schema = new listOfItemTypes();
        
        public __ExpenseReportOrchestration_listOfItemTypes__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Part wrapper that binds the "part" part of the getReport message type to the
    /// getReport schema.
    /// </summary>
    [Serializable()]
    public sealed class __ExpenseReportOrchestration_getReport__ : Microsoft.XLANGs.Core.XSDPart {
        
        // One schema instance is shared by every part of this type, so PartSchema always returns
        // the same object.
        private static getReport _schema = new getReport();
        
        public __ExpenseReportOrchestration_getReport__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Part wrapper that binds the "part" part of the singleReport message type to the
    /// singleReport schema.
    /// </summary>
    [Serializable()]
    public sealed class __ExpenseReportOrchestration_singleReport__ : Microsoft.XLANGs.Core.XSDPart {
        
        // One schema instance is shared by every part of this type, so PartSchema always returns
        // the same object.
        private static singleReport _schema = new singleReport();
        
        public __ExpenseReportOrchestration_singleReport__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Part wrapper that binds the "part" part of the getReports message type to the
    /// getReports schema.
    /// </summary>
    [Serializable()]
    public sealed class __ExpenseReportOrchestration_getReports__ : Microsoft.XLANGs.Core.XSDPart {
        
        // One schema instance is shared by every part of this type, so PartSchema always returns
        // the same object.
        private static getReports _schema = new getReports();
        
        public __ExpenseReportOrchestration_getReports__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Part wrapper that binds the "part" part of the listOfReports message type to the
    /// listOfReports schema.
    /// </summary>
    [Serializable()]
    public sealed class __ExpenseReportOrchestration_listOfReports__ : Microsoft.XLANGs.Core.XSDPart {
        
        // One schema instance is shared by every part of this type, so PartSchema always returns
        // the same object.
        private static listOfReports _schema = new listOfReports();
        
        public __ExpenseReportOrchestration_listOfReports__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Part wrapper that binds the "part" part of the saveReport message type to the
    /// saveReport schema.
    /// </summary>
    [Serializable()]
    public sealed class __ExpenseReportOrchestration_saveReport__ : Microsoft.XLANGs.Core.XSDPart {
        
        // One schema instance is shared by every part of this type, so PartSchema always returns
        // the same object.
        private static saveReport _schema = new saveReport();
        
        public __ExpenseReportOrchestration_saveReport__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Part wrapper that binds the "part" part of the reportConfirmation message type to the
    /// reportConfirmation schema.
    /// </summary>
    [Serializable()]
    public sealed class __ExpenseReportOrchestration_reportConfirmation__ : Microsoft.XLANGs.Core.XSDPart {
        
        // One schema instance is shared by every part of this type, so PartSchema always returns
        // the same object.
        private static reportConfirmation _schema = new reportConfirmation();
        
        public __ExpenseReportOrchestration_reportConfirmation__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// Single-part reply for AuthorizeReport, SaveReport, SubmitReport and CutCheck. The part name
    /// and index in the attribute must match the ones passed to the part wrapper and to AddPart
    /// below.
    /// </summary>
    [Serializable()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "ExpenseReportOrchestration.reportConfirmation", new System.Type[] {
            typeof(reportConfirmation)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__ExpenseReportOrchestration_reportConfirmation__)}, 0, "http://EllaVio.HRSystem#reportConfirmation")]
    public sealed class __messagetype_ExpenseReportOrchestration_reportConfirmation : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __ExpenseReportOrchestration_reportConfirmation__ part;
        
        private void __CreatePartWrappers() {
            this.part = new __ExpenseReportOrchestration_reportConfirmation__(this, "part", 0);
            this.AddPart("part", 0, this.part);
        }
        
        public __messagetype_ExpenseReportOrchestration_reportConfirmation(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
