/*
 * Writes exception messages to the Trace listeners, one line for each exception in the
 * InnerException chain, outermost first.
 */
using System;
using System.Diagnostics;
using System.Security.Principal;

namespace ApplicationSecurityLibrary
{
    internal class Logging
    {
        internal static void Log(Exception ex)
        {
            Exception innerEx = ex;
            // A null exception writes nothing.
            while (innerEx != null)
            {
                Log(innerEx.Message);
                innerEx = innerEx.InnerException;
            }
        }
        internal static void Log(string message)
        {
            Trace.WriteLine(message);
        }
    }
}
