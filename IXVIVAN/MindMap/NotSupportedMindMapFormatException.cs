/*
 * Exception type that adds nothing beyond the message it passes to the base Exception.
 */
using System;

namespace IXVIVAN.MindMap
{
    public class NotSupportedMindMapFormatException : Exception
    {
        public NotSupportedMindMapFormatException(string message)
            : base(message)
        {
        }
    }
}
