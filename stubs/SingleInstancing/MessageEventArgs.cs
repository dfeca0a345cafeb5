// Stands in for the SingleInstancing library (MessageEventArgs), an outside library that no
// package registry serves. Written from the callers (015 FormMain.OnMessageReceived).
using System;

namespace SingleInstancing
{
    public class MessageEventArgs : EventArgs
    {
        private object m_message;

        public MessageEventArgs(object message)
        {
            m_message = message;
        }

        public object Message
        {
            get { return m_message; }
        }
    }
}
