/*
 * Declares the mail checking contract; through its base interfaces, callers can also set a KSN
 * timeout on the checker and dispose it.
 */
using System;

namespace Enterprise.Antiphishing.Interfaces
{
    public interface IAntiphishingMailCheckerFacade : IDisposable, IKsnTimeoutSetter
    {
        MailEngineCheckingResult CheckMail(MailData mailData, AntiphishingKsnSettings ksnSettings, TimeSpan timeout,
            bool useHeuristics);
    }
}
