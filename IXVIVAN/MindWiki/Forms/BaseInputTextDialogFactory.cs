/*
 * Base for input text dialog factories. Subclasses supply Create, while CreatedType always reports
 * IInputTextDialog whatever Create returns.
 */
using System;

namespace IXVIVAN.MindWiki.Forms
{
	public  abstract class BaseInputTextDialogFactory : IInputTextDialogFactory
	{
		public abstract Object Create();
		public Type CreatedType
		{
			get { return typeof(IInputTextDialog); }
		}
	}
}
