// Stands in for MindFusion.Drawing (part of the commercial MindFusion.Diagramming for WinForms,
// which no package registry serves). Written from the calls in IXVIVAN.MindMap: items draw themselves
// through IGraphics in document millimetres. No type here may be named Brush (MindMapConstants
// imports System.Drawing and MindFusion.Drawing together).
using System.Drawing;

namespace MindFusion.Drawing
{
	public interface IGraphics
	{
		void DrawImage(Image image, float x, float y);
		void DrawImage(Image image, RectangleF rect);
		void DrawRectangle(System.Drawing.Pen pen, RectangleF rect);
		void FillRectangle(System.Drawing.Brush brush, RectangleF rect);
		void DrawString(string text, Font font, System.Drawing.Brush brush, RectangleF layout, StringFormat format);
		SizeF MeasureString(string text, Font font);
	}
}
