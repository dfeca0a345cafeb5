using System;
using IXVIVAN.Common.Document;
using IXVIVAN.MindWiki.ContentEditor;

namespace IXVIVAN.MindWiki.Client.ContentEditor
{
    /// <summary>
    /// Model for the html content editor: fixes the content type and takes its title from
    /// resources.
    /// </summary>
    public class HtmlContentEditorModel : BaseContentEditorModel
    {
        public override ContentType Type {
            get { return ContentType.Html; }
        }

        public override String Title {
            // ResourceProvider must be set before Title is read.
            get { return base.ResourceProvider.GetString("LABEL_HTML"); }
        }
    }
}
