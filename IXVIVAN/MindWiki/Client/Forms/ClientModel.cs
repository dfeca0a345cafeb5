/*
 * Holds the client's generic factory and raises EditorAdded for whoever listens. The resource
 * provider is not stored here; each read comes from the ResourceManager singleton.
 */
using IXVIVAN.Logging;
using IXVIVAN.Common;
using IXVIVAN.Common.Factory;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.TempPath;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.MindWiki.Forms;

namespace IXVIVAN.MindWiki.Client.Forms
{
    public class ClientModel : IClientModel
    {
        private IGenericFactory m_gf = null;

        public IGenericFactory GenericFactory
        {
            get { return m_gf; }
            set { m_gf = value; }
        }

        public IResourceProvider ResourceProvider
        {
            // There is no setter, so every read returns whatever provider the ResourceManager
            // singleton currently holds.
            get { return ResourceManager.Instance.ResourceProvider; }
        }

        /// <summary>
        /// The notifier of adding editor.
        /// </summary>
        public event EditorAddedEventHandler EditorAdded = null;

        /// <summary>
        /// Fire adding eidtor event.
        /// </summary>
        /// <param name="editor"></param>
        public void FireEditorAddedEvent(IEditor editor)
        {
            // With no subscribers, firing the event does nothing.
            if (EditorAdded != null)
            {
                EditorAdded(this, new EditorAddedEventArgs(editor));
            }
        }
    }
}
