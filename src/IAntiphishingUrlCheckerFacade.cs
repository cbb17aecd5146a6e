using System;

namespace Enterprise.Antiphishing.Interfaces
{
    /// <summary>
    /// Enables working with url checking engines
    /// </summary>
    public interface IAntiphishingUrlCheckerFacade : IDisposable, IKsnTimeoutSetter
    {
        /// <summary>
        /// Checks the url for phishing
        /// </summary>
        /// <param name="url">url defines the url to check</param>
        /// <param name="ksnSettings">defines KSN usage</param>
        /// <returns> url check engine verdict </returns>
        AntiphishingEngineVerdict CheckUrl(string url, AntiphishingKsnSettings ksnSettings);
    }
}
