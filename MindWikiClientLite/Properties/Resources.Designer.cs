namespace MindWikiClientLite.Properties {
    
    
    /// <summary>
    /// Strongly typed access to the images in Resources.resx (embedded as
    /// MindWikiClientLite.Properties.Resources.resources).
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MindWikiClientLite.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        private static global::System.Drawing.Bitmap GetBitmap(string name) {
            return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(name)));
        }
        
        internal static global::System.Drawing.Bitmap add_root_node_16x16 {
            get { return GetBitmap("add_root_node_16x16"); }
        }
        
        internal static global::System.Drawing.Bitmap arrow_down {
            get { return GetBitmap("arrow_down"); }
        }
        
        internal static global::System.Drawing.Bitmap arrow_redo {
            get { return GetBitmap("arrow_redo"); }
        }
        
        internal static global::System.Drawing.Bitmap arrow_refresh {
            get { return GetBitmap("arrow_refresh"); }
        }
        
        internal static global::System.Drawing.Bitmap arrow_switch {
            get { return GetBitmap("arrow_switch"); }
        }
        
        internal static global::System.Drawing.Bitmap arrow_undo {
            get { return GetBitmap("arrow_undo"); }
        }
        
        internal static global::System.Drawing.Bitmap arrow_up {
            get { return GetBitmap("arrow_up"); }
        }
        
        internal static global::System.Drawing.Bitmap attach {
            get { return GetBitmap("attach"); }
        }
        
        internal static global::System.Drawing.Bitmap bug_16x16 {
            get { return GetBitmap("bug_16x16"); }
        }
        
        internal static global::System.Drawing.Bitmap child_add {
            get { return GetBitmap("child_add"); }
        }
        
        internal static global::System.Drawing.Bitmap connect {
            get { return GetBitmap("connect"); }
        }
        
        internal static global::System.Drawing.Bitmap cross {
            get { return GetBitmap("cross"); }
        }
        
        internal static global::System.Drawing.Bitmap cut {
            get { return GetBitmap("cut"); }
        }
        
        internal static global::System.Drawing.Bitmap database {
            get { return GetBitmap("database"); }
        }
        
        internal static global::System.Drawing.Bitmap disconnect {
            get { return GetBitmap("disconnect"); }
        }
        
        internal static global::System.Drawing.Bitmap disk {
            get { return GetBitmap("disk"); }
        }
        
        internal static global::System.Drawing.Bitmap door_out {
            get { return GetBitmap("door_out"); }
        }
        
        internal static global::System.Drawing.Bitmap folder {
            get { return GetBitmap("folder"); }
        }
        
        internal static global::System.Drawing.Bitmap help {
            get { return GetBitmap("help"); }
        }
        
        internal static global::System.Drawing.Bitmap house {
            get { return GetBitmap("house"); }
        }
        
        internal static global::System.Drawing.Bitmap image_layout_above_text_16x16_mio {
            get { return GetBitmap("image_layout_above_text_16x16_mio"); }
        }
        
        internal static global::System.Drawing.Bitmap image_layout_background_16x16_mio {
            get { return GetBitmap("image_layout_background_16x16_mio"); }
        }
        
        internal static global::System.Drawing.Bitmap image_layout_below_text_16x16_mio {
            get { return GetBitmap("image_layout_below_text_16x16_mio"); }
        }
        
        internal static global::System.Drawing.Bitmap image_size_keep_ratio_16x16_mio {
            get { return GetBitmap("image_size_keep_ratio_16x16_mio"); }
        }
        
        internal static global::System.Drawing.Bitmap image_size_stretch_16x16_mio {
            get { return GetBitmap("image_size_stretch_16x16_mio"); }
        }
        
        internal static global::System.Drawing.Bitmap information {
            get { return GetBitmap("information"); }
        }
        
        internal static global::System.Drawing.Bitmap logo {
            get { return GetBitmap("logo"); }
        }
        
        internal static global::System.Drawing.Bitmap map_go {
            get { return GetBitmap("map_go"); }
        }
        
        internal static global::System.Drawing.Bitmap naver_favicon_16x16 {
            get { return GetBitmap("naver_favicon_16x16"); }
        }
        
        internal static global::System.Drawing.Bitmap office2003iconsrp1_clipart {
            get { return GetBitmap("office2003iconsrp1_clipart"); }
        }
        
        internal static global::System.Drawing.Bitmap office2003iconsrp1_print_preview {
            get { return GetBitmap("office2003iconsrp1_print_preview"); }
        }
        
        internal static global::System.Drawing.Bitmap office2003iconsrp1_symbol {
            get { return GetBitmap("office2003iconsrp1_symbol"); }
        }
        
        internal static global::System.Drawing.Bitmap page {
            get { return GetBitmap("page"); }
        }
        
        internal static global::System.Drawing.Bitmap page_add {
            get { return GetBitmap("page_add"); }
        }
        
        internal static global::System.Drawing.Bitmap page_copy {
            get { return GetBitmap("page_copy"); }
        }
        
        internal static global::System.Drawing.Bitmap page_delete {
            get { return GetBitmap("page_delete"); }
        }
        
        internal static global::System.Drawing.Bitmap page_edit {
            get { return GetBitmap("page_edit"); }
        }
        
        internal static global::System.Drawing.Bitmap page_go {
            get { return GetBitmap("page_go"); }
        }
        
        internal static global::System.Drawing.Bitmap page_paintbrush {
            get { return GetBitmap("page_paintbrush"); }
        }
        
        internal static global::System.Drawing.Bitmap page_paste {
            get { return GetBitmap("page_paste"); }
        }
        
        internal static global::System.Drawing.Bitmap page_refresh {
            get { return GetBitmap("page_refresh"); }
        }
        
        internal static global::System.Drawing.Bitmap page_save {
            get { return GetBitmap("page_save"); }
        }
        
        internal static global::System.Drawing.Bitmap page_white {
            get { return GetBitmap("page_white"); }
        }
        
        internal static global::System.Drawing.Bitmap page_world {
            get { return GetBitmap("page_world"); }
        }
        
        internal static global::System.Drawing.Bitmap picture_add {
            get { return GetBitmap("picture_add"); }
        }
        
        internal static global::System.Drawing.Bitmap printer {
            get { return GetBitmap("printer"); }
        }
        
        internal static global::System.Drawing.Bitmap resources {
            get { return GetBitmap("resources"); }
        }
        
        internal static global::System.Drawing.Bitmap search {
            get { return GetBitmap("search"); }
        }
        
        internal static global::System.Drawing.Bitmap sibling_add {
            get { return GetBitmap("sibling_add"); }
        }
        
        internal static global::System.Drawing.Bitmap style {
            get { return GetBitmap("style"); }
        }
        
        internal static global::System.Drawing.Bitmap tag {
            get { return GetBitmap("tag"); }
        }
        
        internal static global::System.Drawing.Bitmap text_align_center {
            get { return GetBitmap("text_align_center"); }
        }
        
        internal static global::System.Drawing.Bitmap text_align_left {
            get { return GetBitmap("text_align_left"); }
        }
        
        internal static global::System.Drawing.Bitmap text_align_right {
            get { return GetBitmap("text_align_right"); }
        }
        
        internal static global::System.Drawing.Bitmap text_bold {
            get { return GetBitmap("text_bold"); }
        }
        
        internal static global::System.Drawing.Bitmap text_horizontalrule {
            get { return GetBitmap("text_horizontalrule"); }
        }
        
        internal static global::System.Drawing.Bitmap text_indent {
            get { return GetBitmap("text_indent"); }
        }
        
        internal static global::System.Drawing.Bitmap text_indent_remove {
            get { return GetBitmap("text_indent_remove"); }
        }
        
        internal static global::System.Drawing.Bitmap text_italic {
            get { return GetBitmap("text_italic"); }
        }
        
        internal static global::System.Drawing.Bitmap text_list_bullets {
            get { return GetBitmap("text_list_bullets"); }
        }
        
        internal static global::System.Drawing.Bitmap text_list_numbers {
            get { return GetBitmap("text_list_numbers"); }
        }
        
        internal static global::System.Drawing.Bitmap text_strikethrough {
            get { return GetBitmap("text_strikethrough"); }
        }
        
        internal static global::System.Drawing.Bitmap text_subscript {
            get { return GetBitmap("text_subscript"); }
        }
        
        internal static global::System.Drawing.Bitmap text_superscript {
            get { return GetBitmap("text_superscript"); }
        }
        
        internal static global::System.Drawing.Bitmap text_underline {
            get { return GetBitmap("text_underline"); }
        }
        
        internal static global::System.Drawing.Bitmap tick {
            get { return GetBitmap("tick"); }
        }
        
        internal static global::System.Drawing.Bitmap user {
            get { return GetBitmap("user"); }
        }
        
        internal static global::System.Drawing.Bitmap world {
            get { return GetBitmap("world"); }
        }
    }
}
