/*
 * Wraps one EngineInterop.MAPIInterop instance for logging on, sending a subject and attachment to
 * listed recipients, and logging off. Dispose releases that interop object.
 */
using System;
using System.Collections.Generic;

namespace MonetEngine
{
    public class MAPI : IDisposable
    {
        EngineInterop.MAPIInterop _mapi;

        public MAPI()
        {
            _mapi = new EngineInterop.MAPIInterop();
        }

        public bool LogOn(ref bool bCancelled)
        {
            return _mapi.LogOn(ref bCancelled);
        }
        public bool LogOff()
        {
            return _mapi.LogOff();
        }

        /// <summary>
        /// The name and address lists are passed to the interop as given.
        /// </summary>
        public bool Send(string subject, List<string> names, List<string> addresses, string attachmentSourceFilepath)
        {
            return _mapi.Send(subject, names, addresses, attachmentSourceFilepath);
        }

        /// <summary>
        /// Static, so availability can be checked before any instance, and its interop object, is
        /// created.
        /// </summary>
        public static bool IsAvailable()
        {
            return EngineInterop.MAPIInterop.IsAvailable();
        }

        public void Dispose()
        {
            _mapi.Dispose();
        }
    }
}
