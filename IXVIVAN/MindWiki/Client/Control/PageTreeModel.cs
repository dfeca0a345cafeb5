/*
 * Holds the state a page tree works from: its services (factory, resources, logger, action handler
 * and message dialog), the current space and the selected page. Only a change of the selected page
 * raises an event, so listeners hear about new selections but not about a new space. The
 * controllers fill in the services and the space by setting the properties.
 */
using IXVIVAN.MindWiki.Control;
using IXVIVAN.MindWiki.Event;
using IXVIVAN.Logging;
using IXVIVAN.Common;
using IXVIVAN.Common.Factory;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Client.Control {
    public class PageTreeModel : IPageTreeModel {

        private ILogger m_logger;
        private IMessageDialog m_md;
        private IGenericFactory m_gf;
        private IResourceProvider m_rp;
        private IActionHandler m_ah;

        private SpaceInfo m_space;
        private PageInfo m_selected;

        public IGenericFactory GenericFactory {
            get { return m_gf; }
            set { m_gf = value; }
        }
        public IResourceProvider ResourceProvider {
            get { return m_rp; }
            set { m_rp = value; }
        }
        public ILogger Logger {
            get { return m_logger; }
            set { m_logger = value; }
        }
        public IActionHandler ActionHandler {
            get { return m_ah; }
            set { m_ah = value; }
        }
        public PageInfo SelectedPage {
            get { return m_selected; }
            // SelectedPageChanged is raised on every assignment, including null and the same page
            // again. With no subscribers the value is only stored.
            set {
                m_selected = value;
                if (SelectedPageChanged != null) {
                    SelectedPageChanged(this, new IXVIVAN.MindWiki.Event.SelectedPageChangedEventArgs(m_selected));
                }
            }
        }
        public SpaceInfo Space {
            get { return m_space; }
            set { m_space = value; }
        }
        public IMessageDialog MessageDialog {
            get { return m_md; }
            set { m_md = value; }
        }

        public event SelectedPageChangedEventHandler SelectedPageChanged;
    }
}
