// Message-part wrappers (XSDPart) for the message types of this project whose wrapper class no
// generated file holds. Each follows __EmployeeReviews_rateReview__ in EmployeeReviews.cs.
namespace EmployeeReviews {

    /// <summary>
    /// Typed wrapper for a message part of schema EmployeeReviews.getReviews. One static schema instance is
    /// shared by every part of this kind, so PartSchema always returns the same object.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_getReviews__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __EmployeeReviews_getReviews__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        private static EmployeeReviews.getReviews _schema = new EmployeeReviews.getReviews();
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Typed wrapper for a message part of schema EmployeeReviews.getReview. One static schema instance is
    /// shared by every part of this kind, so PartSchema always returns the same object.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_getReview__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __EmployeeReviews_getReview__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        private static EmployeeReviews.getReview _schema = new EmployeeReviews.getReview();
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Typed wrapper for a message part of schema EmployeeReviews.singleReviewType. One static schema instance is
    /// shared by every part of this kind, so PartSchema always returns the same object.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_singleReviewType__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __EmployeeReviews_singleReviewType__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        private static EmployeeReviews.singleReviewType _schema = new EmployeeReviews.singleReviewType();
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Typed wrapper for a message part of schema EmployeeReviews.listOfReviews. One static schema instance is
    /// shared by every part of this kind, so PartSchema always returns the same object.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_listOfReviews__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __EmployeeReviews_listOfReviews__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        private static EmployeeReviews.listOfReviews _schema = new EmployeeReviews.listOfReviews();
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Typed wrapper for a message part of schema EmployeeReviews.processReview. One static schema instance is
    /// shared by every part of this kind, so PartSchema always returns the same object.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_processReview__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __EmployeeReviews_processReview__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        private static EmployeeReviews.processReview _schema = new EmployeeReviews.processReview();
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Typed wrapper for a message part of schema EmployeeReviews.reviewConfirmationType. One static schema instance is
    /// shared by every part of this kind, so PartSchema always returns the same object.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_reviewConfirmationType__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __EmployeeReviews_reviewConfirmationType__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        private static EmployeeReviews.reviewConfirmationType _schema = new EmployeeReviews.reviewConfirmationType();
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Typed wrapper for a message part of schema EmployeeReviews.Email. One static schema instance is
    /// shared by every part of this kind, so PartSchema always returns the same object.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_Email__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __EmployeeReviews_Email__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        private static EmployeeReviews.Email _schema = new EmployeeReviews.Email();
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Typed wrapper for a message part of schema EmployeeReviews.BonusPaidMessage. One static schema instance is
    /// shared by every part of this kind, so PartSchema always returns the same object.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_BonusPaidMessage__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __EmployeeReviews_BonusPaidMessage__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        private static EmployeeReviews.BonusPaidMessage _schema = new EmployeeReviews.BonusPaidMessage();
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Typed wrapper for a message part of schema EmployeeReviews.verifyCriteriaDecision. One static schema instance is
    /// shared by every part of this kind, so PartSchema always returns the same object.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_verifyCriteriaDecision__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __EmployeeReviews_verifyCriteriaDecision__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        private static EmployeeReviews.verifyCriteriaDecision _schema = new EmployeeReviews.verifyCriteriaDecision();
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

}

namespace EmployeeReviews.AddTask.AddTaskService_ {

    /// <summary>
    /// Typed wrapper for a message part of schema EmployeeReviews.AddTask.Reference.AddTaskRequest. One static schema instance is
    /// shared by every part of this kind, so PartSchema always returns the same object.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_AddTask_Reference_AddTaskRequest__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __EmployeeReviews_AddTask_Reference_AddTaskRequest__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        private static EmployeeReviews.AddTask.Reference.AddTaskRequest _schema = new EmployeeReviews.AddTask.Reference.AddTaskRequest();
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

    /// <summary>
    /// Typed wrapper for a message part of schema EmployeeReviews.AddTask.Reference.AddTaskResponse. One static schema instance is
    /// shared by every part of this kind, so PartSchema always returns the same object.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_AddTask_Reference_AddTaskResponse__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __EmployeeReviews_AddTask_Reference_AddTaskResponse__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        private static EmployeeReviews.AddTask.Reference.AddTaskResponse _schema = new EmployeeReviews.AddTask.Reference.AddTaskResponse();
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

}

namespace EmployeeReviews.DeleteTask.DeleteTaskService_ {

    /// <summary>
    /// Typed wrapper for a message part of schema EmployeeReviews.DeleteTask.Reference.DeleteTaskRequest. One static schema instance is
    /// shared by every part of this kind, so PartSchema always returns the same object.
    /// </summary>
    [System.Serializable()]
    public sealed class __EmployeeReviews_DeleteTask_Reference_DeleteTaskRequest__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __EmployeeReviews_DeleteTask_Reference_DeleteTaskRequest__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        private static EmployeeReviews.DeleteTask.Reference.DeleteTaskRequest _schema = new EmployeeReviews.DeleteTask.Reference.DeleteTaskRequest();
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }

}
