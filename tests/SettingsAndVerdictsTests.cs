/*
 * Checks the log strings and Serializable mark of both settings types, and the default value and
 * member names of the verdict enums.
 */
using System;
using Xunit;

namespace Enterprise.Antiphishing.Interfaces.Tests
{
    public class SettingsAndVerdictsTests
    {
        [Fact]
        public void SettingsGiveTheirLogFormsAndAreSerializable()
        {
            Assert.Equal("AntiphishingKsnSettings (UseKsnForDetect: True, SendKsnStatistics: False)",
                new AntiphishingKsnSettings(true, false).ToString());
            // The timeout is printed in milliseconds, so 1.5 seconds shows as 1500 ms.
            Assert.Equal("WmufKsnSettings (UseKsnForDetect: False, KsnTimeout: 1500 ms)",
                new WmufKsnSettings(false, TimeSpan.FromSeconds(1.5)).ToString());
            Assert.True(Attribute.IsDefined(typeof(AntiphishingKsnSettings), typeof(SerializableAttribute)));
            Assert.True(Attribute.IsDefined(typeof(WmufKsnSettings), typeof(SerializableAttribute)));
        }

        [Fact]
        public void VerdictsHaveTheirDefaultsAndMembers()
        {
            Assert.Equal(AntiphishingEngineVerdict.Clean, default(AntiphishingEngineVerdict));
            // Zero in PhishingUrlEngineVerdict is a detection, not a clean state, because that
            // enum has no Clean member.
            Assert.Equal(PhishingUrlEngineVerdict.DatabaseDetectedThreat, default(PhishingUrlEngineVerdict));
            Assert.DoesNotContain("Clean", Enum.GetNames(typeof(PhishingUrlEngineVerdict)));
            // WmufEngineVerdict has a Clean member but no heuristic detection, unlike the other
            // verdict enums.
            Assert.Contains("Clean", Enum.GetNames(typeof(WmufEngineVerdict)));
            Assert.DoesNotContain("HeuristicDetectedThreat", Enum.GetNames(typeof(WmufEngineVerdict)));
        }
    }
}
