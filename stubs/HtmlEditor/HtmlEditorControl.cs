// Stands in for IXVIVAN.Html.itwriting.HtmlEditorControl, the HTML content's editing control, which
// was built on the Windows browser component (MSHTML) and cannot run under Mono. Written from the
// callers (015 UserControlHtmlContentEditor, DCHtmlContentEditor; 014 HtmlContentEditorController):
// a text box holds the page's HTML, and the editing commands wrap or change the selected text with
// the matching tags. Built into MindWikiClientLite (it needs the IXVIVAN library).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using HtmlAgilityPack;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Event;
using IXVIVAN.Html.Action;
using IXVIVAN.MindMap.Action;
using IXVIVAN.MindWiki.Action;

namespace IXVIVAN.Html.itwriting
{
    public class HtmlEditorControl : UserControl, IHtmlEditControl
    {
        private const string EmptyHtml = "<html>\r\n<head>\r\n</head>\r\n<body>\r\n</body>\r\n</html>";

        private RichTextBox m_textBox;
        private bool m_isDirty;
        private bool m_dirtyChangedEventEnabled = true;
        private HtmlEditMode m_editMode;
        private string[] m_printLines;
        private int m_printLine;

        public event DirtyChangedEventHandler DirtyChanged;

        public HtmlEditorControl()
        {
            m_textBox = new RichTextBox();
            m_textBox.Dock = DockStyle.Fill;
            m_textBox.DetectUrls = false;
            m_textBox.AcceptsTab = true;
            m_textBox.WordWrap = false;
            m_textBox.Font = new Font(FontFamily.GenericMonospace, 9F);
            m_textBox.Text = EmptyHtml;
            m_textBox.TextChanged += new EventHandler(OnTextChanged);
            this.Controls.Add(m_textBox);
        }

        private void OnTextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        #region Properties

        public bool IsEditable
        {
            get { return !m_textBox.ReadOnly; }
            set { m_textBox.ReadOnly = !value; }
        }

        /// <summary>
        /// Every change of the text sets it; DirtyChanged is raised on a change of the value while
        /// DirtyChangedEventEnabled is on.
        /// </summary>
        public bool IsDirty
        {
            get { return m_isDirty; }
            set
            {
                if (m_isDirty == value)
                {
                    return;
                }
                m_isDirty = value;
                if (m_dirtyChangedEventEnabled && DirtyChanged != null)
                {
                    DirtyChanged(this, new DirtyChangedEventArgs(m_isDirty));
                }
            }
        }

        public bool DirtyChangedEventEnabled
        {
            get { return m_dirtyChangedEventEnabled; }
            set { m_dirtyChangedEventEnabled = value; }
        }

        /// <summary>
        /// The stand-in always shows the HTML source; the mode is only kept.
        /// </summary>
        public HtmlEditMode EditMode
        {
            get { return m_editMode; }
            set { m_editMode = value; }
        }

        #endregion

        #region Content

        public void SetHtml(string html)
        {
            m_textBox.Text = html;
            m_textBox.Select(0, 0);
        }

        public string GetHtml()
        {
            return m_textBox.Text;
        }

        public bool SaveHtml(string filename)
        {
            try
            {
                File.WriteAllText(filename, GetHtml(), Encoding.UTF8);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public bool LoadHtml(string filename)
        {
            try
            {
                SetHtml(File.ReadAllText(filename));
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Links the style sheet in the page's head, as the browser control did; the caller strips
        /// head links again before saving.
        /// </summary>
        public void SetStyleSheet(string filename)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(GetHtml());
            HtmlNode html = doc.DocumentNode.SelectSingleNode("//html");
            if (html == null)
            {
                html = doc.CreateElement("html");
                foreach (HtmlNode node in doc.DocumentNode.ChildNodes)
                {
                    html.AppendChild(node.CloneNode(true));
                }
                doc.DocumentNode.RemoveAllChildren();
                doc.DocumentNode.AppendChild(html);
            }
            HtmlNode head = html.SelectSingleNode("head");
            if (head == null)
            {
                head = html.PrependChild(doc.CreateElement("head"));
            }
            HtmlNode link = doc.CreateElement("link");
            link.SetAttributeValue("rel", "stylesheet");
            link.SetAttributeValue("type", "text/css");
            link.SetAttributeValue("href", filename);
            head.AppendChild(link);
            SetHtml(doc.DocumentNode.OuterHtml);
        }

        #endregion

        #region Actions

        public ActionResult HandleAction(IAction action)
        {
            if (action is HtmlExecCommandAction)
            {
                HtmlExecCommandAction command = (HtmlExecCommandAction)action;
                return ExecCommand(command.Command, command.Value);
            }
            if (action is ResponseMindMapToTextAction)
            {
                InsertIntoBody(((ResponseMindMapToTextAction)action).Html);
                return ActionResult.Success;
            }
            if (action is UndoAction)
            {
                return ExecCommand(HtmlCommand.Undo, null);
            }
            if (action is RedoAction)
            {
                return ExecCommand(HtmlCommand.Redo, null);
            }
            if (action is CutClipboardAction)
            {
                return ExecCommand(HtmlCommand.Cut, null);
            }
            if (action is CopyClipboardAction)
            {
                return ExecCommand(HtmlCommand.Copy, null);
            }
            if (action is PasteClipboardAction)
            {
                return ExecCommand(HtmlCommand.Paste, null);
            }
            if (action is PrintContentAction)
            {
                Print();
                return ActionResult.Success;
            }
            if (action is PrintPreviewContentAction)
            {
                PrintPreview();
                return ActionResult.Success;
            }
            return ActionResult.NotHandled;
        }

        private ActionResult ExecCommand(HtmlCommand command, object value)
        {
            switch (command)
            {
                case HtmlCommand.Cut:
                    m_textBox.Cut();
                    break;
                case HtmlCommand.Copy:
                    m_textBox.Copy();
                    break;
                case HtmlCommand.Paste:
                    m_textBox.Paste(DataFormats.GetFormat(DataFormats.Text));
                    break;
                case HtmlCommand.Undo:
                    m_textBox.Undo();
                    break;
                case HtmlCommand.Redo:
                    m_textBox.Redo();
                    break;
                case HtmlCommand.InsertHorizontalRule:
                    ReplaceSelection("<hr>");
                    break;
                case HtmlCommand.FormatBlock:
                    // The value is the opening tag, e.g. "<h1>" or "<span class='wikicode'>".
                    string tag = value as string;
                    if (tag == null)
                    {
                        return ActionResult.Failure;
                    }
                    WrapBlock(tag, CloseTagOf(tag));
                    break;
                case HtmlCommand.RemoveFormat:
                    ReplaceSelection(InnerText(m_textBox.SelectedText));
                    break;
                case HtmlCommand.InsertOrderedList:
                    MakeList("ol");
                    break;
                case HtmlCommand.InsertUnorderedList:
                    MakeList("ul");
                    break;
                case HtmlCommand.Indent:
                    WrapBlock("<blockquote>", "</blockquote>");
                    break;
                case HtmlCommand.Outdent:
                    Outdent();
                    break;
                case HtmlCommand.Bold:
                    Wrap("<b>", "</b>");
                    break;
                case HtmlCommand.Italic:
                    Wrap("<i>", "</i>");
                    break;
                case HtmlCommand.Underline:
                    Wrap("<u>", "</u>");
                    break;
                case HtmlCommand.StrikeThrough:
                    Wrap("<strike>", "</strike>");
                    break;
                case HtmlCommand.Subscript:
                    Wrap("<sub>", "</sub>");
                    break;
                case HtmlCommand.Superscript:
                    Wrap("<sup>", "</sup>");
                    break;
                case HtmlCommand.JustifyLeft:
                    WrapBlock("<div align=\"left\">", "</div>");
                    break;
                case HtmlCommand.JustifyCenter:
                    WrapBlock("<div align=\"center\">", "</div>");
                    break;
                case HtmlCommand.JustifyRight:
                    WrapBlock("<div align=\"right\">", "</div>");
                    break;
                default:
                    return ActionResult.NotHandled;
            }
            return ActionResult.Success;
        }

        private static string CloseTagOf(string openTag)
        {
            string name = openTag.TrimStart('<').TrimEnd('>').Trim();
            int space = name.IndexOf(' ');
            if (space >= 0)
            {
                name = name.Substring(0, space);
            }
            return "</" + name + ">";
        }

        private static string InnerText(string html)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(html);
            return doc.DocumentNode.InnerText;
        }

        private void ReplaceSelection(string text)
        {
            int start = m_textBox.SelectionStart;
            m_textBox.SelectedText = text;
            m_textBox.Select(start, text.Length);
            m_textBox.Focus();
        }

        private void Wrap(string open, string close)
        {
            ReplaceSelection(open + m_textBox.SelectedText + close);
        }

        /// <summary>
        /// A block command without a selection takes the caret's whole line.
        /// </summary>
        private void WrapBlock(string open, string close)
        {
            if (m_textBox.SelectionLength == 0)
            {
                SelectCaretLine();
            }
            Wrap(open, close);
        }

        private void SelectCaretLine()
        {
            string text = m_textBox.Text;
            int caret = Math.Min(m_textBox.SelectionStart, text.Length);
            int start = caret > 0 ? text.LastIndexOf('\n', caret - 1) + 1 : 0;
            int end = text.IndexOf('\n', caret);
            if (end < 0)
            {
                end = text.Length;
            }
            if (end > start && text[end - 1] == '\r')
            {
                end--;
            }
            m_textBox.Select(start, end - start);
        }

        /// <summary>
        /// Each selected line becomes one list item.
        /// </summary>
        private void MakeList(string listTag)
        {
            if (m_textBox.SelectionLength == 0)
            {
                SelectCaretLine();
            }
            StringBuilder list = new StringBuilder("<" + listTag + ">");
            foreach (string line in m_textBox.SelectedText.Replace("\r\n", "\n").Split('\n'))
            {
                if (line.Trim().Length > 0)
                {
                    list.Append("<li>").Append(line.Trim()).Append("</li>");
                }
            }
            list.Append("</" + listTag + ">");
            ReplaceSelection(list.ToString());
        }

        /// <summary>
        /// Removes one blockquote around the selection, whether the tags are selected or stand right
        /// beside it.
        /// </summary>
        private void Outdent()
        {
            const string open = "<blockquote>";
            const string close = "</blockquote>";
            string selected = m_textBox.SelectedText;
            if (selected.StartsWith(open) && selected.EndsWith(close) && selected.Length >= open.Length + close.Length)
            {
                ReplaceSelection(selected.Substring(open.Length, selected.Length - open.Length - close.Length));
                return;
            }
            string text = m_textBox.Text;
            int start = m_textBox.SelectionStart;
            int end = start + m_textBox.SelectionLength;
            if (start >= open.Length && String.CompareOrdinal(text, start - open.Length, open, 0, open.Length) == 0 &&
                String.CompareOrdinal(text, end, close, 0, close.Length) == 0)
            {
                m_textBox.Select(start - open.Length, end - start + open.Length + close.Length);
                ReplaceSelection(selected);
            }
        }

        /// <summary>
        /// Inserts at the caret when it stands inside the body, otherwise at the body's end.
        /// </summary>
        private void InsertIntoBody(string html)
        {
            string text = m_textBox.Text;
            int bodyStart = text.IndexOf("<body", StringComparison.OrdinalIgnoreCase);
            int bodyEnd = text.LastIndexOf("</body>", StringComparison.OrdinalIgnoreCase);
            int caret = m_textBox.SelectionStart;
            if (bodyStart < 0 || bodyEnd < 0 || caret <= text.IndexOf('>', bodyStart) || caret > bodyEnd)
            {
                m_textBox.Select(bodyEnd < 0 ? text.Length : bodyEnd, 0);
            }
            ReplaceSelection(html);
        }

        #endregion

        #region IPrintable

        public void Print()
        {
            using (PrintDocument document = CreatePrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = document;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }

        public void PrintPreview()
        {
            using (PrintDocument document = CreatePrintDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = document;
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Prints the text of the page's body, line by line.
        /// </summary>
        private PrintDocument CreatePrintDocument()
        {
            PrintDocument document = new PrintDocument();
            document.BeginPrint += delegate
            {
                string text = HtmlEntity.DeEntitize(InnerText(HtmlUtils.GetBodyHtml(GetHtml())));
                m_printLines = text.Replace("\r\n", "\n").Split('\n');
                m_printLine = 0;
            };
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                float y = e.MarginBounds.Top;
                float lineHeight = this.Font.GetHeight(e.Graphics);
                while (m_printLine < m_printLines.Length && y + lineHeight <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(m_printLines[m_printLine], this.Font, Brushes.Black, e.MarginBounds.Left, y);
                    y += lineHeight;
                    m_printLine++;
                }
                e.HasMorePages = m_printLine < m_printLines.Length;
            };
            return document;
        }

        #endregion
    }
}
