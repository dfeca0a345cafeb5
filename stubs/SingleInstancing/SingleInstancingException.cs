// Stands in for the SingleInstancing library (SingleInstancingException), an outside library that
// no package registry serves. Written from the callers (014 ClientLauncher).
using System;

namespace SingleInstancing
{
    /// <summary>
    /// The tracker could not be created or could not reach the first instance.
    /// </summary>
    public class SingleInstancingException : Exception
    {
        public SingleInstancingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
