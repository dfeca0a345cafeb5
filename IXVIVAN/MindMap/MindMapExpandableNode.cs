/*
 * Small marker shape that shows whether its owning mind map node is expanded. Draw picks one of
 * two resource images by ParentNode.IsExpanded and draws it at the shape's top-left corner.
 * Shadow, anchor and handle drawing are overridden to do nothing, so only the image ever appears.
 * ParentNode must be set before the first draw, since it is read without a null check.
 */
using MindFusion.Diagramming;
using MindFusion.Drawing;

namespace IXVIVAN.MindMap
{
    public class MindMapExpandableNode : MindMapBasePropertyNode
    {
        public override void Draw(IGraphics graphics, RenderOptions options)
        {
            if (!ShouldRender())
                return;
            if (this.ParentNode.IsExpanded == true)
            {
                graphics.DrawImage(Properties.Resources.emoticon_grin, this.bounds.X, this.bounds.Y);
            }
            else
            {
                graphics.DrawImage(Properties.Resources.emoticon_unhappy, this.bounds.X, this.bounds.Y);
            }
        }

        public override void DrawShadow(IGraphics graphics, RenderOptions options)
        {
            return;
        }

        public override void DrawAnchors(IGraphics graphics)
        {
            return;
        }

        public override void DrawHandles(IGraphics graphics, System.Drawing.Color color)
        {
            return;
        }
    }
}
