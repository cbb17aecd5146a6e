/*
 * Pairs one URL with the verdict an engine gave it, in the form listed in a mail check result's
 * DetectedUrls.
 */
using Enterprise.Eka.Interfaces;

namespace Enterprise.Antiphishing.Interfaces
{
    public class PhishingUrlEngineDescription
    {
        public PhishingUrlEngineDescription(string url, PhishingUrlEngineVerdict verdict)
        {
            Url = Guard.GetNotNull(url, nameof(url));
            Verdict = verdict;
        }

        public string Url { get; }

        public PhishingUrlEngineVerdict Verdict { get; }
    }
}
