using System;
using System.Windows.Forms;

using MindFusion.Diagramming;


namespace IXVIVAN.MindMap.Action
{
	/// <summary>
	/// Has no fields or members; an instance carries no data.
	/// </summary>
	public class ScrollToCenterMindMapAction : IMindMapAction
	{
		public ScrollToCenterMindMapAction()
		{
		}
	}
}
