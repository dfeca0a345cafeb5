using System;

namespace IXVIVAN.MindWiki.Forms
{
	/// <summary>
	/// Creates the input text dialog for a generic factory that is asked for CreatedType.
	/// </summary>
	public interface IInputTextDialogFactory
	{
		Object Create();
		Type CreatedType { get; }
	}
}
