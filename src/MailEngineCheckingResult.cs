/*
 * Carries the outcome of a mail check: the overall verdict, the URLs flagged with their own
 * verdicts, a silent-detect flag and whether a timeout occurred. The three-argument constructor
 * chains to the four-argument one with the timeout flag set to false, and GetCleanResult builds a
 * Clean verdict with an empty URL list.
 */
using Enterprise.Eka.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Antiphishing.Interfaces
{
    public class MailEngineCheckingResult
    {
        public MailEngineCheckingResult(AntiphishingEngineVerdict engineVerdict,
            IEnumerable<PhishingUrlEngineDescription> detectedUrls,
            bool hasSilentDetect)
            : this(engineVerdict, detectedUrls, hasSilentDetect, false)
        {
        }

        public MailEngineCheckingResult(AntiphishingEngineVerdict engineVerdict,
            IEnumerable<PhishingUrlEngineDescription> detectedUrls,
            bool hasSilentDetect,
            bool isTimeoutOccurred)
        {
            EngineVerdict = engineVerdict;
            HasSilentDetect = hasSilentDetect;
            // detectedUrls goes through Guard.GetNotNull, so pass an empty sequence rather than
            // null when no URL was flagged.
            DetectedUrls = Guard.GetNotNull(detectedUrls, nameof(detectedUrls));
            IsTimeoutOccurred = isTimeoutOccurred;
        }

        /// <summary>
        /// Even a clean result can have either flag set to true; for example, GetCleanResult(false,
        /// true) reports Clean together with a timeout.
        /// </summary>
        public static MailEngineCheckingResult GetCleanResult(bool hasSilentDetect, bool isTimeoutOccurred)
        {
            return new MailEngineCheckingResult(AntiphishingEngineVerdict.Clean, Enumerable.Empty<PhishingUrlEngineDescription>(),
                hasSilentDetect, isTimeoutOccurred);
        }

        public AntiphishingEngineVerdict EngineVerdict { get; }
        public IEnumerable<PhishingUrlEngineDescription> DetectedUrls { get; }
        public bool HasSilentDetect { get; }
        /// <summary>
        /// Unlike the other properties, this one has a public setter and can be changed after
        /// construction.
        /// </summary>
        public bool IsTimeoutOccurred { get; set; }
    }
}
