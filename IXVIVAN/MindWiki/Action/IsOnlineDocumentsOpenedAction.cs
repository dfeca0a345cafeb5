/*
 * A client action carrying one Boolean flag, IsOpened. The flag starts false and changes only
 * through its setter, so a handler can fill it in.
 */
using System;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Action
{
	public class IsOnlineDocumentsOpenedAction : IClientAction
	{
		private Boolean mIsOpened;
		public Boolean IsOpened
		{
			get
			{
				return this.mIsOpened;
			}
			set
			{
				this.mIsOpened = value;
			}
		}

		public IsOnlineDocumentsOpenedAction()
		{
		}
	}
}
