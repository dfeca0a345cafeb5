using IXVIVAN.DrareDor;
using System.Windows.Forms;
using IXVIVAN.MindWiki.Panel;
using IXVIVAN.MindWiki.Forms;

namespace IXVIVAN.MindWiki.Client.Panels {
    /// <summary>
    /// Holds only the client that the document spaces panel works with.
    /// </summary>
    public class DocumentSpacesModel : IDocumentSpacesModel {

        private IClient m_client;

        public IClient Client {
            get { return m_client; }
            set { m_client = value; }
        }
    }
}
