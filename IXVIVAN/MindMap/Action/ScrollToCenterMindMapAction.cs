/*
 * Declares a mind-map action type whose only member is an empty parameterless constructor.
 */
using System;
using System.Windows.Forms;

using MindFusion.Diagramming;

using IXVIVAN.Common;
using IXVIVAN.Logging;

namespace IXVIVAN.MindMap.Action
{
	public class ScrollToCenterMindMapAction : IMindMapAction
	{
		public ScrollToCenterMindMapAction()
		{
		}
	}
}
