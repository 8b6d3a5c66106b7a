using System.Xml.Serialization;

/// <summary>
/// Enumeration for Criteria Verification Decisions.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EmployeeReviews.verifyCriteriaDecision")]
public enum VerifyCriteriaDecisionEnum
{
    
    /// <summary>
    /// Constant NotifyManager
    /// </summary>
    NotifyManager = 0,
    
    /// <summary>
    /// Constant NotifyHR
    /// </summary>
    NotifyHR = 1,
    
    /// <summary>
    /// Constant StartTimer
    /// </summary>
    StartTimer = 2,
}
