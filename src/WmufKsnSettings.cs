/*
 * Immutable WMUF KSN settings that state whether to use KSN for detection and how long the KSN
 * timeout is.
 */
using System;

namespace Enterprise.Antiphishing.Interfaces
{
    [Serializable]
    public class WmufKsnSettings
    {
        public WmufKsnSettings(bool useKsnForDetect, TimeSpan ksnTimeout)
        {
            UseKsnForDetect = useKsnForDetect;
            KsnTimeout = ksnTimeout;
        }

        public bool UseKsnForDetect { get; }
        public TimeSpan KsnTimeout { get; }

        /// <summary>
        /// Prints the timeout in milliseconds; for example, a 2-second timeout shows as KsnTimeout:
        /// 2000 ms.
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(WmufKsnSettings)} ({nameof(UseKsnForDetect)}: {UseKsnForDetect}, " +
                $"{nameof(KsnTimeout)}: {KsnTimeout.TotalMilliseconds} ms)";
        }
    }
}
