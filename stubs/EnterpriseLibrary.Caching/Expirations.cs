// Stand-in for the Enterprise Library caching block's expirations, written from the desktop client's (006) calls.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Caching.Expirations
{
    /// <summary>Decides when a cached item has expired.</summary>
    public interface ICacheItemExpiration
    {
        /// <summary>Called when the item is added.</summary>
        void Initialize(DateTime added);
        bool HasExpired(DateTime now);
    }

    /// <summary>Expires a fixed time after the item is added, whether read or not.</summary>
    public class AbsoluteTime : ICacheItemExpiration
    {
        private readonly TimeSpan _Span;
        private DateTime _ExpiresAt;

        public AbsoluteTime(TimeSpan timeFromNow)
        {
            _Span = timeFromNow;
            _ExpiresAt = DateTime.Now + timeFromNow;
        }

        public void Initialize(DateTime added)
        {
            _ExpiresAt = added + _Span;
        }

        public bool HasExpired(DateTime now)
        {
            return now >= _ExpiresAt;
        }
    }
}
