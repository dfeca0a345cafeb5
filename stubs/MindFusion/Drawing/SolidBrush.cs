// Stands in for MindFusion.Drawing (commercial, served by no registry): the diagram's background
// fill. Deliberately not derived from a type named Brush (see IGraphics.cs).
using System.Drawing;

namespace MindFusion.Drawing
{
	public class SolidBrush
	{
		private Color m_color;

		public SolidBrush(Color color)
		{
			m_color = color;
		}

		public Color Color
		{
			get { return m_color; }
		}
	}
}
