using System;

namespace IXVIVAN.MindWiki.Forms
{
	/// <summary>
	/// Creates the input text dialog for a generic factory that is asked for CreatureType.
	/// </summary>
	public interface IInputTextDialogFactory
	{
		Object Create();
		Type CreatureType { get; }
	}
}
