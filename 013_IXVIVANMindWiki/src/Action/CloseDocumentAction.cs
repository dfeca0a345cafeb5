using System;

namespace IXVIVAN.MindWiki.Action
{
	public class CloseDocumentAction : IClientAction
	{
		public CloseDocumentAction()
		{
		}
	}
}
