using System;

namespace IXVIVAN.MindWiki.Action
{
	public class EditTagsAction : IEditorAction
	{
		public EditTagsAction() {}
	}
}
