// Stands in for the SingleInstancing library (ISingleInstanceEnforcer), an outside library that
// no package registry serves. Written from the callers (014 ClientLauncher, 015 FormMain).
using System;

namespace SingleInstancing
{
    /// <summary>
    /// Implemented by the first instance's main form; the tracker calls it when another instance
    /// hands over its argument.
    /// </summary>
    public interface ISingleInstanceEnforcer
    {
        void OnMessageReceived(MessageEventArgs e);
        void OnNewInstanceCreated(EventArgs e);
    }
}
