/*
 * Content editor model for drawings. It reports the Drawing content type, and it takes its title
 * from the inherited resource provider under the LABEL_DRAWING key.
 */
using System;
using System.Text;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.Logging;
using IXVIVAN.Common.Document;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.Common.Factory;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindWiki.Server;
using System.Windows.Forms;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Client.ContentEditor
{
    public class DrawingContentEditorModel : BaseContentEditorModel
    {
        public override ContentType Type {
            get { return ContentType.Drawing; }
        }

        public override String Title {
            get { return base.ResourceProvider.GetString("LABEL_DRAWING"); }
        }

    }
}
