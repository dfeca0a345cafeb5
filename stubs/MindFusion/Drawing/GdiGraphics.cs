// Stands in for MindFusion.Drawing (commercial, served by no registry): an IGraphics over a
// System.Drawing.Graphics whose page unit is the diagram's millimetre.
using System.Drawing;

namespace MindFusion.Drawing
{
	public class GdiGraphics : IGraphics
	{
		private Graphics m_graphics;

		public GdiGraphics(Graphics graphics)
		{
			m_graphics = graphics;
		}

		/// <summary>
		/// At the image's own size: pixels over its resolution, in millimetres.
		/// </summary>
		public void DrawImage(Image image, float x, float y)
		{
			m_graphics.DrawImage(image, x, y, image.Width / image.HorizontalResolution * 25.4f, image.Height / image.VerticalResolution * 25.4f);
		}

		public void DrawImage(Image image, RectangleF rect)
		{
			m_graphics.DrawImage(image, rect);
		}

		public void DrawRectangle(System.Drawing.Pen pen, RectangleF rect)
		{
			m_graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
		}

		public void FillRectangle(System.Drawing.Brush brush, RectangleF rect)
		{
			m_graphics.FillRectangle(brush, rect);
		}

		public void DrawString(string text, Font font, System.Drawing.Brush brush, RectangleF layout, StringFormat format)
		{
			m_graphics.DrawString(text, font, brush, layout, format);
		}

		public SizeF MeasureString(string text, Font font)
		{
			return m_graphics.MeasureString(text, font);
		}

		internal Graphics Graphics
		{
			get { return m_graphics; }
		}
	}
}
