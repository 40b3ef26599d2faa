/*
 * Logs each service failure to the trace, then passes the exception and the user-initiated flag to
 * any handlers subscribed to ServiceCommError on the one shared instance.
 */
using System;
using System.Diagnostics;

namespace DranoTor.WinClient.Utility
{
    /// <summary>One place where failed service calls are reported; the main form listens to ServiceCommError.</summary>
    public class ServiceExceptionHelper
    {
        public delegate void ServiceCommErrorEventHandler(Exception ex, bool UserInitiated);

        public event ServiceCommErrorEventHandler ServiceCommError;

        private static readonly ServiceExceptionHelper _Instance = new ServiceExceptionHelper();

        public static ServiceExceptionHelper GetInstance()
        {
            return _Instance;
        }

        public void ProcessError(Exception ex, bool UserInitiated)
        {
            Trace.TraceError("Service communication error: {0}", ex.Message);
            // Copied to a local so that a handler removed on another thread between the check and
            // the call cannot leave a null to invoke.
            ServiceCommErrorEventHandler h = ServiceCommError;
            if (h != null)
                h(ex, UserInitiated);
        }
    }
}
