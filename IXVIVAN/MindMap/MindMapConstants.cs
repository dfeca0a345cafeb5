/*
 * Central table of default sizes, gaps, zoom limits, folder names and file names used across the
 * mind map code. The color and brush defaults are properties because only primitive, string and
 * enum values can be const in C#.
 */
using MindFusion.Drawing;
using System.Drawing;
using MindFusion.Diagramming;

namespace IXVIVAN.MindMap
{
    public static class MindMapConstants
    {
        #region Constants

        public const string CLIPARTS_FOLDER_NAME = "OpenClipArts";
        public const string ICONS_FOLDER_NAME = "Icons";
        public static Color DEFAULT_ROOT_NODE_LINE_COLOR
        {
            get { return Color.DarkBlue; }
        }

        public const float DEFAULT_CANVAS_W = 400;
        public const float DEFAULT_CANVAS_H = 300;
        public const float DEFAULT_CANVAS_GAP = 50f;

        /// <summary>
        /// Zoom factor and slider use separate ranges: the factor runs 10 to 400 with 100 in the
        /// middle, the slider runs 0 to 400 with 200 in the middle, and nothing here converts
        /// between them.
        /// </summary>
        public const float ZOOM_FACTOR_MIN = 10f;
        public const float ZOOM_FACTOR_CENTER = 100f;
        public const float ZOOM_FACTOR_MAX = 400f;

        public const float ZOOM_SLIDER_MIN = 0f;
        public const float ZOOM_SLIDER_MAX = 400f;
        public const float ZOOM_SLIDER_CENTER = 200f;
        /// <summary>
        /// A large change of 20 crosses the 400-wide slider range in 20 steps; a small change of 5
        /// needs 80.
        /// </summary>
        public const float ZOOM_SLIDER_LARGE_CHANGE = 20f;
        public const float ZOOM_SLIDER_SMALL_CHANGE = 5f;

        public const float DEFAULT_ROOT_NODE_W = 40f;
        public const float DEFAULT_ROOT_NODE_H = 30f;
        public const float DEFAULT_NODE_X = 10f;
        public const float DEFAULT_NODE_Y = 10f;
        public const float DEFAULT_NODE_W = 40f;
        public const float DEFAULT_NODE_H = 30f;
        public const float DEFAULT_NODE_MINIMUM_W = 5f;

        public const string DEFAULT_NODE_FONT_NAME = "맑은 고딕";
        public static Brush DEFAULT_NODE_TEXT_BRUSH
        {
            // Brushes.Black is a shared system brush, so code using this property must not dispose
            // it.
            get { return Brushes.Black; }
        }
        public const float DEFAULT_NODE_W_MARGIN = 0f;
        public const float DEFAULT_NODE_H_MARGIN = 3f;
        public const float DEFAULT_NODE_GAP_H = 2f;
        public const float DEFAULT_NODE_GAP_W = 7f;
        public const string OLD_CLIPARTS_PATH = "ClipArts\\14.자연풍경\\";
        /// <summary>
        /// Resolves to the relative path OpenClipArts\topic\topic.png.
        /// </summary>
        public const string DEFAULT_NODE_CLIPART = CLIPARTS_FOLDER_NAME + "\\topic\\topic.png";

        /// <summary>
        /// Alpha on the 0 to 255 scale, so 150 draws a dragged node at about 59 percent opacity.
        /// </summary>
        public const int DEFAULT_DRAG_NODE_COLOR_ALPHA = 150;

        public const float DEFAULT_PASTE_OFFSET_X = 10f;
        public const float DEFAULT_PASTE_OFFSET_Y = 10f;

        public const HandlesStyle DEFAULT_HANDLE_STYLE = HandlesStyle.InflatedBorder;

        public const float DEFAULT_URL_NODE_W = 5f;
        public const float DEFAULT_URL_NODE_H = 5f;
        public const float DEFAULT_URL_NODE_GAP = 2f;

        public const float DEFAULT_ICON_NODE_W = 5f;
        public const float DEFAULT_ICON_NODE_H = 5f;
        public const float DEFAULT_ICON_NODE_GAP = 2f;
        public const int DefaultIconNodeScale = 4;

        public const float DEFAULT_EXP_NODE_W = 5f;
        public const float DEFAULT_EXP_NODE_H = 5f;
        public const float DEFAULT_EXP_NODE_GAP = 0f;

        public const float DEFAULT_NODE_EXANDABLE_SIZE = 4f;

        public const float TEXTBOX_MIN_W = 50f;

        /// <summary>
        /// These name and extension values are static fields rather than const, so callers read
        /// them at run time instead of having them copied in at compile time.
        /// </summary>
        public static string MWX_DOCUMENT_TYPE = "MindMap";
        public static string MWX_DOCUMENT_FILENAME = "MindMap.mw";
        public static string MWX_DOCUMENT_FILENAME_0_9 = "MindMap.xml";

        public static string FILE_EXT_MW = ".mw";
        public static string FILE_EXT_XML = ".xml";
        public static string FILE_EXT_FC5 = ".fc5";
        public static string FILE_EXT_FREEMIND = ".mm";
        #endregion
    }
}
