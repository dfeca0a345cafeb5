using System;
using IXVIVAN.Common.Document;
using IXVIVAN.MindWiki.ContentEditor;

namespace IXVIVAN.MindWiki.Client.ContentEditor
{
    /// <summary>
    /// Model for the mind-map content editor: fixes the content type and takes its title from
    /// resources.
    /// </summary>
    public class MindMapContentEditorModel : BaseContentEditorModel
    {
        public override ContentType Type {
            get { return ContentType.MindMap; }
        }

        public override String Title {
            // ResourceProvider must be set before Title is read.
            get { return base.ResourceProvider.GetString("LABEL_MINDMAP"); }
        }
    }
}
