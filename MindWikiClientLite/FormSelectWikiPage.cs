/*
 * Lets the user pick a wiki page through a dialog whose behaviour lives in a controller built with
 * its model in the constructor. The form only forwards load, closing and login-as-other clicks to
 * that controller. The controller reaches the space list, page tree and location box through the
 * ISelectWikiPageDialog properties. SetUI shows either the online or the offline panel according
 * to the current server's state. The IDialog members are implemented explicitly and forward to the
 * Form's own ShowDialog, Close and DialogResult.
 */
using System;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.MindWiki.Control;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.Common.Resource;

namespace MindWikiClientLite
{
    public partial class FormSelectWikiPage : Form, ISelectWikiPageDialog, IDialog
    {
        private ISelectWikiPageDialogController m_controller;
        private ISelectWikiPageDialogModel m_model;

        public FormSelectWikiPage()
        {
            InitializeComponent();

            // Runs only when a resource changer is registered, and must follow InitializeComponent
            // so the controls it receives already exist.
            if (Singleton<ResourceManager>.Instance.ResourceChanger != null)
            {
                Singleton<ResourceManager>.Instance.ResourceChanger.Change(this);
            }

            // The model is created first because the controller's constructor takes it together
            // with this view.
            m_model = new IXVIVAN.MindWiki.Client.Forms.SelectWikiPageDialogModel();
            m_controller = new IXVIVAN.MindWiki.Client.Forms.SelectWikiPageDialogController(this, m_model);
        }

        private void FormSelectWikiPage_Load(object sender, EventArgs e)
        {
            // The controller is built in the constructor but initialized only once the form loads.
            m_controller.Init();
        }

        private void FormSelectWikiPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing fires for OK, Cancel and the close box alike, so the controller is
            // notified on every way out.
            m_controller.OnDisposed();
        }

        private void buttonLoginAsOther_Click(object sender, EventArgs e)
        {
            m_controller.OnLogAsOtherButtonClick();
        }

        #region ISelectWikiPageDialog メンバ

        public ISelectWikiPageDialogController Controller
        {
            get
            {
                return m_controller;
            }
        }

        public ISelectWikiPageDialogModel Model
        {
            get
            {
                return m_model;
            }
        }

        public ISpaceList SpaceList
        {
            get
            {
                return userControlSpaceListMain as ISpaceList;
            }
        }

        public IPageTree PageTree
        {
            get
            {
                return userControlPageTreeMain as IPageTree;
            }
        }

        public string PageLocation
        {
            set
            {
                textBoxLocation.Text = value;
            }
        }
        
        public void SetUI()
        {
            // Both panels share the same bounds, so exactly one of them is shown; the online state
            // is read afresh on each call.
            if (Singleton<ServerManager>.Instance.Server.Model.IsOnline)
            {
                panelOffline.Visible = false;
                panelOnline.Visible = true;
            }
            else
            {
                panelOffline.Visible = true;
                panelOnline.Visible = false;
            }
        }

        #endregion

        #region IDialog メンバ

        /// <summary>
        /// Explicit implementation so that calls made through IDialog reach the Form behaviour.
        /// </summary>
        DialogResult IDialog.ShowDialog()
        {
            return base.ShowDialog();
        }

        void IDialog.Close()
        {
            base.Close();
        }

        DialogResult IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }

        #endregion
    }
}
