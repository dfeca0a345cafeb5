// Stands in for MindFusion.Diagramming.Layout (commercial, served by no registry; IXVIVAN.MindMap
// imports the namespace). Holds only the anchor positions that attached nodes follow.
using System.Drawing;

namespace MindFusion.Diagramming.Layout
{
	internal static class AnchorPoints
	{
		public static PointF Get(RectangleF r, AttachToNode at)
		{
			switch (at)
			{
				case AttachToNode.TopRight:
					return new PointF(r.Right, r.Top);
				case AttachToNode.MiddleLeft:
					return new PointF(r.Left, r.Top + r.Height / 2);
				case AttachToNode.MiddleRight:
					return new PointF(r.Right, r.Top + r.Height / 2);
				case AttachToNode.BottomLeft:
					return new PointF(r.Left, r.Bottom);
				default:
					return new PointF(r.Right, r.Bottom);
			}
		}
	}
}
