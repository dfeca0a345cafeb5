// Stands in for MindFusion.Diagramming (commercial, served by no registry): a node with text. The
// mind-map node classes derive from it and draw themselves; this base draws a frame and the text.
using System.Drawing;
using MindFusion.Drawing;

namespace MindFusion.Diagramming
{
	public class ShapeNode : DiagramNode
	{
		private string m_text = "";
		private StringFormat m_textFormat;

		public ShapeNode()
		{
			m_textFormat = new StringFormat();
			m_textFormat.Alignment = StringAlignment.Center;
			m_textFormat.LineAlignment = StringAlignment.Center;
		}

		public string Text
		{
			get { return m_text; }
			set
			{
				if (m_text != value)
				{
					m_text = value;
					OnChanged();
				}
			}
		}

		public StringFormat TextFormat
		{
			get { return m_textFormat; }
		}

		public override void Draw(IGraphics graphics, RenderOptions options)
		{
			if (!ShouldRender())
			{
				return;
			}

			using (System.Drawing.Pen pen = new System.Drawing.Pen(Color.Black, 0.2f))
			{
				graphics.DrawRectangle(pen, bounds);
			}
			graphics.DrawString(m_text, Font, Brushes.Black, bounds, m_textFormat);
		}
	}
}
