/*
 * Delegate for handlers of an editor being added, taking the sender and EditorAddedEventArgs.
 */
using System;

namespace IXVIVAN.MindWiki.Editor
{
	public delegate void EditorAddedEventHandler(Object sender, EditorAddedEventArgs e);
}
