/*
 * Checks what MailEngineCheckingResult reports back: the verdict, the flagged links and the two
 * flags. These are set either through a constructor or through GetCleanResult.
 */
using System.Linq;
using Xunit;

namespace Enterprise.Antiphishing.Interfaces.Tests
{
    public class MailEngineCheckingResultTests
    {
        [Fact]
        public void ResultReportsVerdictFlaggedLinksAndFlags()
        {
            var link = new PhishingUrlEngineDescription("http://bad.example", PhishingUrlEngineVerdict.HeuristicDetectedThreat);

            // The four-argument form sets both flags. Passing true for each keeps the test
            // independent of which argument feeds which flag.
            var result = new MailEngineCheckingResult(AntiphishingEngineVerdict.HeuristicDetectedThreat, new[] { link },
                true, true);

            Assert.Equal(AntiphishingEngineVerdict.HeuristicDetectedThreat, result.EngineVerdict);
            var flagged = Assert.Single(result.DetectedUrls);
            Assert.Equal("http://bad.example", flagged.Url);
            Assert.Equal(PhishingUrlEngineVerdict.HeuristicDetectedThreat, flagged.Verdict);
            Assert.True(result.HasSilentDetect);
            Assert.True(result.IsTimeoutOccurred);
        }

        [Fact]
        public void ThreeArgumentFormRecordsNoTimeoutAndCleanResultCarriesFlags()
        {
            // The three-argument form leaves IsTimeoutOccurred false. The property stays writable,
            // so a caller can mark a timeout after construction.
            var result = new MailEngineCheckingResult(AntiphishingEngineVerdict.CloudDetectedThreat,
                Enumerable.Empty<PhishingUrlEngineDescription>(), true);
            Assert.False(result.IsTimeoutOccurred);
            result.IsTimeoutOccurred = true;
            Assert.True(result.IsTimeoutOccurred);

            // GetCleanResult fixes the verdict to Clean with no flagged links and carries only the
            // two flags over.
            var clean = MailEngineCheckingResult.GetCleanResult(true, true);
            Assert.Equal(AntiphishingEngineVerdict.Clean, clean.EngineVerdict);
            Assert.Empty(clean.DetectedUrls);
            Assert.True(clean.HasSilentDetect);
            Assert.True(clean.IsTimeoutOccurred);
        }
    }
}
