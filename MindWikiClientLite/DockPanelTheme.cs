using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace MindWikiClientLite
{
    /// <summary>
    /// DockPanelSuite 3.1.1 shows nothing in a DockPanel without a theme, and its theme packages are
    /// not available. This theme takes the parts of the library's internal DefaultTheme and adds what
    /// that placeholder leaves out (a zero height tab strip and caption): document and panel tabs,
    /// and a panel caption with a close button. Its auto-hide strip keeps a size of 0: the program docks
    /// no panel as auto-hide, and under Mono the library's strip, which spans the whole DockPanel,
    /// covers the docked side panels. Set it before anything is shown in the DockPanel.
    /// </summary>
    public class DockPanelTheme : ThemeBase
    {
        public DockPanelTheme()
        {
            // DefaultTheme is internal, so it is found by name and built through its non-public
            // constructor. If a library build has no such type, GetType returns null and
            // CreateInstance throws.
            Type defaultThemeType = typeof(ThemeBase).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme");
            ThemeBase defaultTheme = (ThemeBase)Activator.CreateInstance(defaultThemeType, true);

            Skin = defaultTheme.Skin;
            ColorPalette = defaultTheme.ColorPalette;
            ImageService = defaultTheme.ImageService;
            PaintingService = defaultTheme.PaintingService;
            // Every factory of the default extender is copied across, so the factories not
            // replaced below keep the library's behaviour. This loop must run before the three
            // assignments below, or it would overwrite them.
            foreach (PropertyInfo factory in typeof(DockPanelExtender).GetProperties())
            {
                factory.SetValue(Extender, factory.GetValue(defaultTheme.Extender, null), null);
            }

            Extender.DockPaneStripFactory = new TabStripFactory();
            Extender.DockPaneCaptionFactory = new CaptionFactory();
            Extender.AutoHideStripFactory = new HiddenAutoHideStripFactory();
        }

        private class HiddenAutoHideStripFactory : DockPanelExtender.IAutoHideStripFactory
        {
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
            {
                return new HiddenAutoHideStrip(panel);
            }
        }

        private class HiddenAutoHideStrip : AutoHideStripBase
        {
            public HiddenAutoHideStrip(DockPanel panel)
                : base(panel)
            {
            }

            /// <summary>
            /// A height of 0 means the DockPanel reserves no room for auto-hide tabs.
            /// </summary>
            protected override int MeasureHeight()
            {
                return 0;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                return Rectangle.Empty;
            }

            protected override IDockContent HitTest(Point point)
            {
                return null;
            }

            /// <summary>
            /// Width and height are forced to 0 whatever bounds the layout asks for. The strip then
            /// has no area and cannot cover the docked panels.
            /// </summary>
            protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
            {
                base.SetBoundsCore(x, y, 0, 0, specified);
            }
        }

        private class TabStripFactory : DockPanelExtender.IDockPaneStripFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
            {
                return new TabStrip(pane);
            }
        }

        private class CaptionFactory : DockPanelExtender.IDockPaneCaptionFactory
        {
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane)
            {
                return new Caption(pane);
            }
        }

        /// <summary>
        /// One tab per content, left to right, each as wide as its text; a click selects the
        /// content (done by the base class through HitTest).
        /// </summary>
        private class TabStrip : DockPaneStripBase
        {
            private const int TabPadding = 8;

            public TabStrip(DockPane pane)
                : base(pane)
            {
                // All painting happens in OnPaint, double-buffered, with no background erase.
                // ResizeRedraw repaints on every resize because the tab widths depend on Width.
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                Font = SystemFonts.MenuFont;
            }

            protected override int MeasureHeight()
            {
                // Tabs start at y 2, so the extra 8 pixels leave room above and below the text.
                // With a font height of 15, the strip is 23 high and each tab is 21.
                return Font.Height + 8;
            }

            /// <summary>
            /// Tabs are narrowed to fit the strip, so every tab is always in view and nothing needs
            /// scrolling.
            /// </summary>
            protected override void EnsureTabVisible(IDockContent content)
            {
            }

            protected override int HitTest(Point point)
            {
                for (int i = 0; i < Tabs.Count; i++)
                {
                    if (GetTabBounds(Tabs[i]).Contains(point))
                    {
                        return i;
                    }
                }
                // -1 means the point is on no tab.
                return -1;
            }

            public override GraphicsPath GetOutline(int index)
            {
                GraphicsPath path = new GraphicsPath();
                // An index outside the tab list outlines the whole strip. The path is in screen
                // coordinates.
                Rectangle bounds = index >= 0 && index < Tabs.Count ? GetTabBounds(Tabs[index]) : ClientRectangle;
                path.AddRectangle(RectangleToScreen(bounds));
                return path;
            }

            /// <summary>
            /// Tabs that together are wider than the strip are narrowed by the same ratio.
            /// </summary>
            protected override Rectangle GetTabBounds(Tab tab)
            {
                int total = 0;
                foreach (Tab t in Tabs)
                {
                    total += TabWidth(t) + 1;
                }
                // Each tab adds a 1 pixel gap, and 2 pixels of margin are kept on each side.
                // Example: Width 204 with two tabs of 150 gives a total of 302, a ratio of
                // 200/302, and tabs about 99 wide.
                float ratio = total > Width - 4 && total > 0 ? (float)(Width - 4) / total : 1F;
                int x = 2;
                foreach (Tab t in Tabs)
                {
                    // Truncating to int can leave a few pixels unused at the right end.
                    int width = (int)(TabWidth(t) * ratio);
                    if (t == tab)
                    {
                        return new Rectangle(x, 2, width, Height - 2);
                    }
                    x += width + 1;
                }
                // A tab that does not belong to this pane gets an empty rectangle.
                return Rectangle.Empty;
            }

            private int TabWidth(Tab tab)
            {
                // TabPadding is added on both sides of the text.
                return TextRenderer.MeasureText(TabText(tab), Font).Width + 2 * TabPadding;
            }

            protected override void OnRefreshChanges()
            {
                // Repaint so that changes to tab text or to the active content show.
                Invalidate();
            }

            private static string TabText(Tab tab)
            {
                return tab.Content.DockHandler.TabText;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.Control);
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
                foreach (Tab tab in Tabs)
                {
                    Rectangle bounds = GetTabBounds(tab);
                    bool active = DockPane.ActiveContent == tab.Content;
                    e.Graphics.FillRectangle(active ? SystemBrushes.Window : SystemBrushes.ControlLight, bounds);
                    // The width is reduced by 1 to keep the right edge inside the tab. The height
                    // is not reduced, so the bottom edge falls at Height, outside the control.
                    // Because the fill above covers the baseline, each tab stays open toward its
                    // content.
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height);
                    TextRenderer.DrawText(e.Graphics, TabText(tab), Font, bounds, SystemColors.ControlText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                }
            }
        }

        /// <summary>
        /// The panel's title with a close button at the right; the close button shows only when the
        /// active content allows closing.
        /// </summary>
        private class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane)
                : base(pane)
            {
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                Font = SystemFonts.MenuFont;
            }

            protected override int MeasureHeight()
            {
                return Font.Height + 6;
            }

            private Rectangle CloseButtonBounds
            {
                // The close button is a square as tall as the caption, at the right edge.
                get { return new Rectangle(Width - Height, 0, Height, Height); }
            }

            private bool CloseButtonVisible
            {
                get { return DockPane.ActiveContent != null && DockPane.ActiveContent.DockHandler.CloseButton; }
            }

            protected override void OnRefreshChanges()
            {
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(DockPane.IsActivated ? SystemColors.ActiveCaption : SystemColors.InactiveCaption);
                Color textColor = DockPane.IsActivated ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText;
                // The text always stops before the close button area, even when the button is
                // hidden.
                Rectangle textBounds = new Rectangle(4, 0, Width - Height - 4, Height);
                TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, textBounds, textColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                if (CloseButtonVisible)
                {
                    TextRenderer.DrawText(e.Graphics, "x", Font, CloseButtonBounds, textColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                // Only a left release over a visible close button closes the content. The return
                // keeps the base class from handling that same release; every other mouse-up goes
                // to the base class.
                if (e.Button == MouseButtons.Left && CloseButtonVisible && CloseButtonBounds.Contains(e.Location))
                {
                    DockPane.CloseActiveContent();
                    return;
                }
                base.OnMouseUp(e);
            }
        }
    }
}
