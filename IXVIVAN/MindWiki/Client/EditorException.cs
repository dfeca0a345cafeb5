using System;

namespace IXVIVAN.MindWiki.Client
{
	/// <summary>
	/// A save that failed; the message is shown to the user as it is.
	/// </summary>
	public class EditorException : Exception
	{
		public EditorException(string message) : base(message)
		{
		}
	}
}
