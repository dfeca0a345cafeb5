using System;

namespace IXVIVAN.MindWiki.Action
{
	public class ShowHelpAction : IClientAction
	{
		public ShowHelpAction()
		{
		}
	}
}
