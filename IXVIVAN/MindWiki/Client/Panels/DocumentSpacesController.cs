/*
 * Wires the document spaces panel to the client and the server. The constructor subscribes to
 * login-connection changes so that the view and space list reload. Init copies the client's
 * services into the space list and page tree models. Init requires m_model.Client to be set and
 * throws otherwise. OnDisposed removes the subscription again.
 */
using System;
using System.Windows.Forms;

using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.MindWiki.Panel;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Control;

namespace IXVIVAN.MindWiki.Client.Panels
{
	public class DocumentSpacesController : IDocumentSpacesController
	{
        private IDocumentSpaces m_view;
        
        private IDocumentSpacesModel m_model;

        public DocumentSpacesController(IDocumentSpaces view, IDocumentSpacesModel model)
        {
            m_view = view;
            m_model = model;

            IServer server = ServerManager.Instance.Server;
            // With no server at construction, no handler is attached; OnDisposed skips removal
            // while the server is null.
            if(server != null)
            {
                server.Model.LastLoginConnectionChanged += new EventHandler(OnLastLoginConnectionChanged);
            }
        }

        private void OnLastLoginConnectionChanged(object sender, EventArgs e)
        {
            // Reload trees!
            m_view.SetUI();
            m_view.SpaceList.Reload();
        }

        public void OnLoginButtonClick()
        {
            IClient application = m_model.Client;
            // The client object itself must implement ILoginDialogFactory; otherwise this cast
            // throws InvalidCastException.
            ILoginDialogFactory factory = (ILoginDialogFactory)application;
            ILoginDialog dlg = factory.CreateLoginDialog();
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    m_view.SetUI();
                }
            }
        }

        public void Init()
        {
            if (m_model.Client == null)
            {
                // Init fails fast when the client is missing, because every line below reads from
                // it.
                throw new NullReferenceException("DocumentSpacesModel not initialized.");
            }

            m_view.SpaceList.Model.Logger = m_model.Client.Logger;
            m_view.SpaceList.Model.MessageDialog = m_model.Client.MessageDialog;
            m_view.SpaceList.Model.ResourceProvider = m_model.Client.Model.ResourceProvider;

            m_view.PageTree.Model.GenericFactory = m_model.Client.Model.GenericFactory;
            m_view.PageTree.Model.ResourceProvider = m_model.Client.Model.ResourceProvider;
            m_view.PageTree.Model.ActionHandler = m_model.Client.Controller;
            m_view.PageTree.Model.Logger = m_model.Client.Logger;
            m_view.PageTree.Model.MessageDialog = m_model.Client.MessageDialog;

            m_view.SetUI();

            // Online means a server exists and reports IsOnline. Only then is the space list
            // switched to the user's own spaces, which takes effect on its next Reload.
            bool isOnline = ServerManager.Instance.Server != null && ServerManager.Instance.Server.Model.IsOnline;
            if (isOnline)
            {
                SpaceInfo space = new SpaceInfo();
                space.Key = "~" + ServerManager.Instance.Server.Model.LastLoginConnection.User.Id;
                space.Name = ServerManager.Instance.Server.Model.LastLoginConnection.User.Id;

                m_view.SpaceList.Model.SpaceType = SpaceType.My;
            }
        }

        public void OnDisposed()
        {
            IServer server = ServerManager.Instance.Server;
            if (server != null)
            {
                // A new delegate for the same instance and method compares equal, so this removes
                // the handler added in the constructor.
                server.Model.LastLoginConnectionChanged -= new EventHandler(OnLastLoginConnectionChanged);
            }
        }
    }
}
