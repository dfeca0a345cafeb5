/*
 * A ShapeNode that draws only a gray rectangle outline at its bounds and draws no shadow, anchors
 * or handles. It shows as a bare frame.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using MindFusion.Drawing;
using MindFusion.Diagramming;

using IXVIVAN.Images;

namespace IXVIVAN.MindMap
{
	public class MindMapGhostNode : ShapeNode
	{
		public override void Draw(IGraphics graphics, MindFusion.Diagramming.RenderOptions options)
		{
			// Rectangle.Truncate drops the fractional parts of the float bounds before drawing.
			graphics.DrawRectangle(Pens.Gray, Rectangle.Truncate(Bounds));
		}

		public override void DrawShadow(IGraphics graphics, MindFusion.Diagramming.RenderOptions options)
		{
		}

		public override void DrawAnchors(IGraphics graphics)
		{
		}

		public override void DrawHandles(IGraphics graphics, Color color)
		{
		}
	}
}
