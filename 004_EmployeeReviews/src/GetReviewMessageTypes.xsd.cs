/*
 * Defines the two message types used by the GetReview orchestration: the request, whose part is a
 * getReview object, and the response, whose part is a singleReviewType object. Each type has one
 * constructor that takes a service context and one that does not. All four constructors create a
 * new part and pass GetReview, the port type name and the message role (Request or Response) to
 * the base Message.
 */
namespace EmployeeReviews {
    using EllaVio.EmployeeReviews.Schemas;
    using Microsoft.XLANGs.Core;
    
    
    public sealed class __messagetype_EmployeeReviews_getReview : Microsoft.XLANGs.Core.Message {
        
        /// <summary>
        /// segment1 uses this constructor to create InputMessage in the child context.
        /// </summary>
        public __messagetype_EmployeeReviews_getReview(string strId, ServiceContext svc) : 
                base(strId, "GetReview", "EmployeeReview.GetReviewPortType", "Request", false, svc) {
            part = new EllaVio.EmployeeReviews.Schemas.getReview();
        }
        
        public __messagetype_EmployeeReviews_getReview(string strId) : 
                base(strId, "GetReview", "EmployeeReview.GetReviewPortType", "Request", false) {
            part = new EllaVio.EmployeeReviews.Schemas.getReview();
        }
    }

    public sealed class __messagetype_EmployeeReviews_singleReviewType : Microsoft.XLANGs.Core.Message {
        
        public __messagetype_EmployeeReviews_singleReviewType(string strId, ServiceContext svc) : 
                base(strId, "GetReview", "EmployeeReview.GetReviewPortType", "Response", false, svc) {
            part = new EllaVio.EmployeeReviews.Schemas.singleReviewType();
        }
        
        public __messagetype_EmployeeReviews_singleReviewType(string strId) : 
                base(strId, "GetReview", "EmployeeReview.GetReviewPortType", "Response", false) {
            part = new EllaVio.EmployeeReviews.Schemas.singleReviewType();
        }
    }
}
