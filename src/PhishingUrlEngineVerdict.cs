namespace Enterprise.Antiphishing.Interfaces
{
    /// <summary>
    /// Has no Clean member, because it only describes links that were flagged;
    /// DatabaseDetectedThreat is the default value.
    /// </summary>
    public enum PhishingUrlEngineVerdict
    {
        /// <summary>
        /// Url associated with identity theft (phishing) attack was detected.
        /// </summary>        
        DatabaseDetectedThreat,

        /// <summary>
        /// Module detected url as possible identity theft (phishing) attack.
        /// </summary>        
        HeuristicDetectedThreat,

        /// <summary>
        /// Url associated with identity theft (phishing) attack was detected.
        /// </summary>  
        /// <remarks>
        /// To get this result requires the cloud security network service
        /// </remarks>
        CloudDetectedThreat
    }
}
