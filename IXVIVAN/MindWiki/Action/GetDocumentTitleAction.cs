/*
 * An editor action typed to carry a String through GetPropertyAction, adding no members of its
 * own.
 */
using System;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Action
{
	public class GetDocumentTitleAction : GetPropertyAction<String>, IEditorAction
	{
		public GetDocumentTitleAction() {}
	}
}
