namespace EllaVio.EmployeePortal.BusinessLayer.VerifyRatingService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyRating")]
    public enum RatingReviewEnum {
        
        /// <remarks/>
        Accepted,
        
        /// <remarks/>
        Disputed,
    }
}
