using System;
using System.Threading;
using TalvaFen.Data.Objects.Exceptions;

namespace TalvaFen.Data.Objects
{
    /// <summary>
    /// A lock that gives up after a timeout (LockTimeoutException) instead of waiting for ever.
    /// </summary>
    public struct TimedLock : IDisposable
    {
        private readonly object target;

        private TimedLock(object target)
        {
            this.target = target;
        }

        public static TimedLock Lock(object target)
        {
            return Lock(target, TimeSpan.FromSeconds(10));
        }

        public static TimedLock Lock(object target, TimeSpan timeout)
        {
            if (!Monitor.TryEnter(target, timeout))
            {
                throw new LockTimeoutException();
            }
            return new TimedLock(target);
        }

        public void Dispose()
        {
            Monitor.Exit(target);
        }
    }

    public static class ErrorResource
    {
        public const string lockTimeout = "Timed out waiting for a lock";
    }

    /// <summary>
    /// Thrown when the index information that a load needs is not there.
    /// </summary>
    public sealed class DoNotLoadKeyException : Exception
    {
        public DoNotLoadKeyException(string message) : base(message)
        {
        }
    }
}
