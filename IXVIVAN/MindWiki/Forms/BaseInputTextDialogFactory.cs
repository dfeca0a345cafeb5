using System;

namespace IXVIVAN.MindWiki.Forms
{
	public  abstract class BaseInputTextDialogFactory : IInputTextDialogFactory
	{
		public abstract Object Create();
		public Type CreatureType
		{
			get { return typeof(IInputTextDialog); }
		}
	}
}
