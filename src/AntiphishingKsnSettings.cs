/*
 * Immutable pair of flags passed to the URL and mail checkers, telling whether to use KSN for
 * detection and whether to send KSN statistics.
 */
using System;

namespace Enterprise.Antiphishing.Interfaces
{
    [Serializable]
    public class AntiphishingKsnSettings
    {
        public AntiphishingKsnSettings(bool useKsnForDetect, bool sendKsnStatistics)
        {
            UseKsnForDetect = useKsnForDetect;
            SendKsnStatistics = sendKsnStatistics;
        }

        public bool UseKsnForDetect { get; }
        public bool SendKsnStatistics { get; }

        /// <summary>
        /// Renders both flags as text, e.g. AntiphishingKsnSettings (UseKsnForDetect: True,
        /// SendKsnStatistics: False).
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(AntiphishingKsnSettings)} ({nameof(UseKsnForDetect)}: {UseKsnForDetect}, " +
                $"{nameof(SendKsnStatistics)}: {SendKsnStatistics})";
        }
    }
}
