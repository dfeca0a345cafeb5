/*
 * Draws a property node as the world image at the top-left corner of its bounds. It skips drawing
 * when ShouldRender returns false, and draws no shadow, anchors or handles.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using MindFusion.Drawing;
using MindFusion.Diagramming;

using IXVIVAN.Images;

namespace IXVIVAN.MindMap
{
	public class MindMapUrlNode : MindMapBasePropertyNode
	{
		public override void Draw(IGraphics graphics, MindFusion.Diagramming.RenderOptions options)
		{
			if (!ShouldRender())
			{
				return;
			}

			graphics.DrawImage(Properties.Resources.world, bounds.X, bounds.Y);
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
