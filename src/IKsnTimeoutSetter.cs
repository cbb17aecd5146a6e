/*
 * Inherited by the mail and URL checker facades so that a KSN timeout can be set on each of them.
 */
using System;

namespace Enterprise.Antiphishing.Interfaces
{
    public interface IKsnTimeoutSetter
    {
        void SetKsnTimeout(TimeSpan timeSpan);
    }
}
