/*
 * Lets the user pick a server from a drop-down list in a modal dialog driven by a
 * SelectServerDialogController. The controller is created with this form as its
 * ISelectServerDialog. It reloads the list on Load and saves on the save click, filling the combo
 * box through Clear, AddServer and SelectItem and reading SelectedServer.
 */
using System;
using System.Windows.Forms;

using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Client;

namespace MindWikiClientLite {
    public partial class FormSelectServer : Form, ISelectServerDialog {
        private ISelectServerDialogController m_controller = null;

        #region constructor. initialize controller.
        public FormSelectServer() {
            InitializeComponent();
            // The resource changer is optional, and it runs after InitializeComponent so every
            // control it may touch already exists.
            if (ResourceManager.Instance.ResourceChanger != null) {
                ResourceManager.Instance.ResourceChanger.Change(this);
            }

            this.m_controller = new SelectServerDialogController(this);
        }
        #endregion

        #region proccess. button event.
        /// <summary>
        /// button save.
        /// use controller.save() action.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e) {
            // The button also carries DialogResult.OK, so a modal dialog closes with OK after this
            // handler returns.
            m_controller.Save();
        }

        /// <summary>
        /// form load.
        /// initialize comboBox.
        /// use controller's reload action.
        /// </summary>
        private void FormSelectServer_Load(object sender, EventArgs e) {
            m_controller.Reload();
        }

        #endregion

        #region original methods
        public ServerInfo SelectedServer {
            // Null when nothing is selected.
            get { return this.comboBoxServers.SelectedItem as ServerInfo; }
        }
        public void Clear() {
            this.comboBoxServers.Items.Clear();
        }

        /// <summary>
        /// add 1 server to combobox.
        /// </summary>
        /// <param name="server">server</param>
        public void AddServer(ServerInfo server) {
            this.comboBoxServers.Items.Add(server);
        }

        /// <summary>
        /// select 1 item in combobox.
        /// </summary>
        /// <param name="i">index of selected item.</param>
        public void SelectItem(int i) {
            // An index of -1 clears the selection.
            this.comboBoxServers.SelectedIndex = i;
        }
        #endregion
    }
}
