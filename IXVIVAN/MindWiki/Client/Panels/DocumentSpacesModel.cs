/*
 * Panel model for the document spaces. It holds only the client reference, which is set from
 * outside and returned unchanged.
 */
using IXVIVAN.Logging;
using IXVIVAN.Common;
using IXVIVAN.Common.Factory;
using IXVIVAN.Common.Resource;
using IXVIVAN.DrareDor;
using System.Windows.Forms;
using IXVIVAN.MindWiki.Panel;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.Common.Document;

namespace IXVIVAN.MindWiki.Client.Panels {
    public class DocumentSpacesModel : IDocumentSpacesModel {

        private IClient m_client;

        public IClient Client {
            get { return m_client; }
            set { m_client = value; }
        }
    }
}
