using System;

namespace TalvaFen.Data.Objects.Exceptions
{
    /// <summary>
    /// A TimedLock was not had in time.
    /// </summary>
    public sealed class LockTimeoutException : Exception
    {
        public LockTimeoutException() : base(ErrorResource.lockTimeout)
        {
        }
    }
}
