/*
 * A Windows Forms control where the user draws freehand pen strokes, ellipses and placed images
 * onto a picture box, can pan everything at once, and can export the result as a bitmap or PNG
 * file. Mouse down, move and up form one gesture: down starts a stroke or records a corner, move
 * extends the stroke, resizes the rubber band or shifts every shape, and up commits the shape.
 * Each committed shape goes into the shape list, and its extent also goes into a bounds path. That
 * path is outlined on screen and sets the size and offset of any exported image. SetImage must run
 * before an image gesture, because it loads the preview image and stores the file name that
 * AddImage uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using IXVIVAN.Images;
using IXVIVAN.Logging;

namespace IXVIVAN.Drawing
{
    public class DrawingControl : UserControl, ILoggable
    {
        private IContainer components = null;
        private PictureBox pictureBoxDrawing;

        ILogger m_logger;
        
        /// <summary>
        /// Shapes in the order they were added; DrawFigures paints them in this order, so later
        /// shapes appear on top.
        /// </summary>
        List<CustomShape> m_shapes = new List<CustomShape>();

        /// <summary>
        /// Chooses what the mouse gesture builds; it starts as Pen, and SetImage switches it to
        /// Image.
        /// </summary>
        ShapeType m_shapeMode = ShapeType.Pen;

        /// <summary>
        /// Last mouse position; pen strokes add a segment from here to the current point, and
        /// panning moves everything by the difference from it.
        /// </summary>
        Point m_prevLocation;
        /// <summary>
        /// True from mouse down to mouse up; MouseMove does nothing otherwise, and the live ellipse
        /// or image preview is drawn only while it is set.
        /// </summary>
        bool m_isDrawing = false;

        /// <summary>
        /// The stroke being drawn; the CustomShape added at mouse down holds this same path, so
        /// lines added during the drag show up in that shape.
        /// </summary>
        GraphicsPath m_pen;

        /// <summary>
        /// Rubber-band rectangle for ellipse and image gestures; its location is set at mouse down
        /// and its size, which may be negative, during move and up.
        /// </summary>
        Rectangle m_selectBounds;

        Image m_image;
        string m_imageFile;

        /// <summary>
        /// Collects the extent of every committed shape; its bounds give the pink outline and the
        /// area that GetDrawingBitmap and Save export.
        /// </summary>
        GraphicsPath m_boundsPath;
        bool m_isPanning;
        bool m_showBounds;

        public DrawingControl()
        {
            InitializeComponent();

            m_boundsPath = new GraphicsPath();
            m_boundsPath.StartFigure();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBoxDrawing = new PictureBox();
            ((ISupportInitialize)(this.pictureBoxDrawing)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxDrawing
            // 
            this.pictureBoxDrawing.Dock = DockStyle.Fill;
            this.pictureBoxDrawing.Location = new Point(0, 0);
            this.pictureBoxDrawing.Name = "pictureBoxDrawing";
            this.pictureBoxDrawing.Size = new Size(540, 346);
            this.pictureBoxDrawing.TabIndex = 0;
            this.pictureBoxDrawing.TabStop = false;
            this.pictureBoxDrawing.MouseMove += new MouseEventHandler(this.pictureBoxDrawing_MouseMove);
            this.pictureBoxDrawing.MouseDown += new MouseEventHandler(this.pictureBoxDrawing_MouseDown);
            this.pictureBoxDrawing.Paint += new PaintEventHandler(this.pictureBoxDrawing_Paint);
            this.pictureBoxDrawing.MouseUp += new MouseEventHandler(this.pictureBoxDrawing_MouseUp);
            // 
            // DrawingControl
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pictureBoxDrawing);
            this.Name = "DrawingControl";
            this.Size = new Size(540, 346);
            ((ISupportInitialize)(this.pictureBoxDrawing)).EndInit();
            this.ResumeLayout(false);
        }

        private void pictureBoxDrawing_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_isPanning)
            {
                m_prevLocation = e.Location;
            }
            else
            {
                switch (m_shapeMode)
                {
                    case ShapeType.Pen:
                        {
                            // Each stroke gets a new path, so each stroke becomes a separate
                            // shape.
                            m_pen = new GraphicsPath();

                            CustomShape shape = new CustomShape(m_pen);
                            shape.Logger = m_logger;
                            m_shapes.Add(shape);

                            m_prevLocation = e.Location;
                        }
                        break;

                    case ShapeType.Ellipse:
                    case ShapeType.Image:
                        m_selectBounds.Location = e.Location;
                        break;
                }
            }

            m_isDrawing = true;
        }

        private void pictureBoxDrawing_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_isDrawing)
            {
                if (m_isPanning)
                {
                    // The offset is the movement since the last event: previous (10,10) and
                    // current (13,8) give a translation of (3,-2).
                    Matrix trans = new Matrix();
                    trans.Translate(e.X - m_prevLocation.X, e.Y - m_prevLocation.Y);

                    foreach (CustomShape shape in m_shapes)
                    {
                        switch(shape.Type)
                        {
                            // Shapes whose Type is neither Pen nor Image are not moved by this
                            // switch.
                            case ShapeType.Pen:
                                shape.Gp.Transform(trans);
                                break;

                            case ShapeType.Image:
                                shape.Location = new Point(shape.Location.X + (e.X - m_prevLocation.X), shape.Location.Y + (e.Y - m_prevLocation.Y));
                                break;
                        }
                    }

                    // The bounds path moves by the same offset, so the outline and the export area
                    // stay over the shapes.
                    m_boundsPath.Transform(trans);

                    m_prevLocation = e.Location;
                }
                else
                {
                    switch (m_shapeMode)
                    {
                        case ShapeType.Pen:
                            {
                                m_pen.AddLine(m_prevLocation, e.Location);
                                m_prevLocation = e.Location;
                            }
                            break;

                        case ShapeType.Ellipse:
                        case ShapeType.Image:
                            // Size is the current point minus the start corner, so dragging up or
                            // left gives a negative width or height; the preview uses this raw
                            // rectangle.
                            m_selectBounds.Size = new Size(e.X - m_selectBounds.X, e.Y - m_selectBounds.Y);
                            break;
                    }
                }

                UpdateView();
            }
        }

        /// <summary>
        /// Refresh repaints at once, so every handled mouse move redraws all shapes.
        /// </summary>
        private void UpdateView()
        {
            pictureBoxDrawing.Refresh();
        }

        private void pictureBoxDrawing_MouseUp(object sender, MouseEventArgs e)
        {
            if (!m_isPanning)
            {
                switch (m_shapeMode)
                {
                    case ShapeType.Pen:
                        {
                            // A click without movement adds no segment; a zero-length line gives
                            // the stroke a point so it counts in the bounds.
                            if (m_pen.PointCount == 0)
                            {
                                m_pen.AddLine(e.Location, e.Location);
                            }

                            // Adds the finished stroke to the bounds path so it enlarges the
                            // export area.
                            m_boundsPath.AddPath(m_pen, true);
                            m_prevLocation = e.Location;
                        }
                        break;

                    case ShapeType.Ellipse:
                        {
                            m_selectBounds.Size = new Size(e.X - m_selectBounds.X, e.Y - m_selectBounds.Y);
                            AddEllipse(m_selectBounds);
                        }
                        break;

                    case ShapeType.Image:
                        {
                            m_selectBounds.Size = new Size(e.X - m_selectBounds.X, e.Y - m_selectBounds.Y);
                            AddImage(m_imageFile, m_selectBounds);
                        }
                        break;
                }
            }

            m_isDrawing = false;
            UpdateView();
        }

        public void AddEllipse(Rectangle bounds)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(bounds);

            CustomShape figure = new CustomShape(path);
            figure.Logger = m_logger;
            m_shapes.Add(figure);

            // The rectangle is normalized so that a drag up or left still adds a rectangle with
            // positive size to the bounds.
            m_boundsPath.AddRectangle(NormalizeRectangle(bounds));
        }

        public void AddImage(string filename, Rectangle bounds)
        {
            CustomShape shape = new CustomShape(filename, NormalizeRectangle(bounds));
            shape.Logger = m_logger;
            m_shapes.Add(shape);

            m_boundsPath.AddRectangle(NormalizeRectangle(bounds));
        }

        /// <summary>
        /// Moves the origin to the opposite edge when a side is negative: X=50, Width=-30 becomes
        /// X=20, Width=30, covering the same area.
        /// </summary>
        private Rectangle NormalizeRectangle(Rectangle rect)
        {
            if (rect.Width < 0)
            {
                rect.X = rect.X + rect.Width;
                rect.Width = -rect.Width;
            }
            if (rect.Height < 0)
            {
                rect.Y = rect.Y + rect.Height;
                rect.Height = -rect.Height;
            }

            return rect;
        }

        private void pictureBoxDrawing_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            DrawFigures(g);
        }

        private void DrawFigures(Graphics g)
        {
            foreach (CustomShape figure in m_shapes)
            {
                figure.Draw(g, m_showBounds);
            }
            if (m_isDrawing && !m_isPanning)
            {
                switch (m_shapeMode)
                {
                    case ShapeType.Ellipse:
                        g.DrawEllipse(Pens.Green, m_selectBounds);
                        break;

                    case ShapeType.Image:
                        g.DrawImage(m_image, m_selectBounds);
                        break;
                }
            }
            // This outline is drawn by every DrawFigures call, so it also appears in exported
            // images.
            g.DrawRectangle(Pens.Pink, Rectangle.Truncate(m_boundsPath.GetBounds()));
        }

        /// <summary>
        /// Sizes the bitmap to the bounds path, at least 1×1 so an empty drawing still gives a
        /// valid bitmap. The translation puts the bounds corner at the origin: bounds at (100,40)
        /// sized 200×80 give a 200×80 bitmap with that corner at (0,0). The caller receives the
        /// bitmap.
        /// </summary>
        public Bitmap GetDrawingBitmap()
        {
            int xx = (int)m_boundsPath.GetBounds().X;
            int yy = (int)m_boundsPath.GetBounds().Y;
            int width = Math.Max(1, (int)m_boundsPath.GetBounds().Width);
            int height = Math.Max(1, (int)m_boundsPath.GetBounds().Height);

            Bitmap bmp = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.White);

            Matrix trans = new Matrix();
            trans.Translate(-xx, -yy);
            g.Transform = trans;

            DrawFigures(g);

            return bmp;
        }

        /// <summary>
        /// The loaded image is only the drag preview; the file name is passed to AddImage on
        /// release, which builds the shape from the file.
        /// </summary>
        public void SetImage(string filename)
        {
            m_shapeMode = ShapeType.Image;
            m_image = ImageLoader.LoadFromFile(m_logger, filename);
            m_imageFile = filename;
        }

        public bool Save(string filename)
        {
            // With no committed shape there is nothing to export, so no file is written.
            if (m_boundsPath.PointCount == 0)
            {
                return false;
            }

            int xx = (int)m_boundsPath.GetBounds().X;
            int yy = (int)m_boundsPath.GetBounds().Y;
            int width = Math.Max(1, (int)m_boundsPath.GetBounds().Width);
            int height = Math.Max(1, (int)m_boundsPath.GetBounds().Height);

            // FileMode.Create replaces an existing file of that name.
            using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write))
            {
                using (Bitmap bmp = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        using (Matrix trans = new Matrix())
                        {
                            g.Clear(Color.White);

                            trans.Translate(-xx, -yy);
                            g.Transform = trans;

                            DrawFigures(g);

                            // Always written as PNG, whatever the file name's extension.
                            bmp.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Write-only; each new shape takes the logger current when it is created, so setting it
        /// later leaves existing shapes unchanged.
        /// </summary>
        public ILogger Logger
        {
            set
            {
                m_logger = value;
            }
        }
    }
}
