/*
 * Holds one drawable shape, either a path stroked in red or an image stretched into a rectangle,
 * and paints it onto a Graphics surface, optionally outlining its bounds in blue. The bounds
 * rectangle comes from the path's or image's own extent, or from the caller in the image
 * constructors that take one. Location and Size read and write that rectangle directly. For path
 * shapes, Draw recomputes it from the path each time.
 */
using System;
using System.Drawing;

using System.Drawing.Drawing2D;
using System.Windows.Forms;

using IXVIVAN.Logging;
using IXVIVAN.Images;

namespace IXVIVAN.Drawing
{
    public enum ShapeType {
        Pen,
        Ellipse,
        Image
    }

    public class CustomShape : ILoggable {
        private ILogger m_logger;
        private ShapeType m_type;
        private System.Drawing.Drawing2D.GraphicsPath m_gp;
        private System.Drawing.Image m_image;
        private System.Drawing.GraphicsUnit m_gu;
        private System.Drawing.Rectangle m_bounds;

        public ShapeType Type {
            get {
                return m_type;
            }
            set {
                m_type = value;
            }
        }
        public GraphicsPath Gp {
            get {
                return m_gp;
            }
            set {
                m_gp = value;
            }
        }
        public Image Image {
            get {
                return m_image;
            }
            set {
                m_image = value;
            }
        }
        public Point Location {
            get {
                return m_bounds.Location;
            }
            set {
                m_bounds.Location = value;
            }
        }
        public Size Size {
            get {
                return m_bounds.Size;
            }
            set {
                m_bounds.Size = value;
            }
        }        

        public CustomShape(GraphicsPath gp) {
            m_type = ShapeType.Pen;
            m_gp = gp;
            // Truncate drops each fraction toward zero, so path bounds of (1.7, 2.9, 10.5, 4.2)
            // become (1, 2, 10, 4).
            m_bounds = Rectangle.Truncate(m_gp.GetBounds());
        }
        public CustomShape(ShapeType type, GraphicsPath gp) {
            m_type = type;
            m_gp = gp;
            m_bounds = Rectangle.Truncate(m_gp.GetBounds());
        }
        public CustomShape(Image image) {
            m_type = ShapeType.Image;
            m_image = image;
            m_gu = GraphicsUnit.Pixel;
            // GetBounds reports the image's extent and writes the unit it used back into m_gu
            // through the ref argument.
            m_bounds = Rectangle.Truncate(image.GetBounds(ref m_gu));
        }
        public CustomShape(Image image, Rectangle bounds) {
            m_type = ShapeType.Image;
            m_image = image;
            m_gu = GraphicsUnit.Pixel;
            m_bounds = bounds;
        }
        public CustomShape(string filename, Rectangle bounds) {
            m_type = ShapeType.Image;
            m_image = ImageLoader.LoadFromFile(m_logger, filename);
            m_gu = GraphicsUnit.Pixel;
            m_bounds = bounds;
        }

        public void Draw(Graphics g, bool showBounds) {
            switch (m_type) {
                case ShapeType.Pen:
                    // Refreshing bounds here keeps the outline matching the path after it is
                    // changed through Gp, but it replaces any value set through Location or Size.
                    m_bounds = Rectangle.Truncate(m_gp.GetBounds());
                    g.DrawPath(Pens.Red, m_gp);
                    break;
                case ShapeType.Image:
                    // DrawImage scales the image to fill m_bounds, so a caller-given rectangle
                    // stretches it.
                    g.DrawImage(m_image, m_bounds);
                    break;
            }
            if (showBounds) {
                g.DrawRectangle(Pens.Blue, m_bounds);
            }
        }
        /// <summary>
        /// Write-only, so the logger can be supplied after construction.
        /// </summary>
        public ILogger Logger {
            set { m_logger = value; }
        }
    }
}
