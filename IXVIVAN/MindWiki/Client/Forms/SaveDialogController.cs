using System;
using System.Windows.Forms;
using System.IO;
using IXVIVAN.Common;
using IXVIVAN.Images;
using IXVIVAN.Images.Symbol;
using IXVIVAN.MindWiki.Forms;

namespace IXVIVAN.MindWiki.Client.Forms
{
    /// <summary>
    /// Drives an ISaveDialog from its ISaveDialogModel. It keeps the login button text and the save
    /// location text in step with the server's last login connection, and checks the inputs for the
    /// chosen save location before closing the dialog with OK.
    /// </summary>
    public class SaveDialogController : ISaveDialogController
    {
        private ISaveDialog m_dialog;
        private ISaveDialogModel m_model;

        /// <summary>
        /// Subscribes to the singleton server model's LastLoginConnectionChanged event. When the
        /// dialog is a Form, its FormClosed event removes that subscription, so a closed dialog is
        /// no longer updated. A dialog that is not a Form is detached only by a successful save.
        /// </summary>
        public SaveDialogController(ISaveDialog dialog, ISaveDialogModel model)
        {
            this.m_dialog = dialog;
            this.m_model = model;

            Singleton<MindWiki.Server.ServerManager>.Instance.Server.Model.LastLoginConnectionChanged += new EventHandler(OnLastLoginConnectionChanged);

            Form form = dialog as Form;
            if (form != null)
                form.FormClosed += new FormClosedEventHandler(OnDialogFormClosed);
        }

        /// <summary>
        /// Removal works because delegates built from the same instance method on the same target
        /// compare equal.
        /// </summary>
        private void OnDialogFormClosed(object sender, FormClosedEventArgs e)
        {
            Singleton<MindWiki.Server.ServerManager>.Instance.Server.Model.LastLoginConnectionChanged -= new EventHandler(OnLastLoginConnectionChanged);
        }

        public ISaveDialog SaveDialog
        {
            get { return m_dialog; }
        }

        public ISaveDialogModel Model
        {
            get { return m_model; }
        }

        /// <summary>
        /// When logged in, the button shows the user's Id through the FORMAT_LOGGED_AS format
        /// string and the UI is enabled. Otherwise the selected space, the selected page and the
        /// location text are cleared, so no server location is kept after a logout.
        /// </summary>
        public void CheckOnline()
        {
            if (Singleton<MindWiki.Server.ServerManager>.Instance.Server.Model.LastLoginConnection != null)
            {
                UserInfo info = Singleton<MindWiki.Server.ServerManager>.Instance.Server.Model.LastLoginConnection.User;
                m_dialog.LoginButtonText = string.Format(m_model.Client.Model.ResourceProvider.GetString("FORMAT_LOGGED_AS"), info.Id);
                m_dialog.SetUI(true);
            }
            else
            {
                m_dialog.LoginButtonText = m_model.Client.Model.ResourceProvider.GetString("LABEL_CLICK_HERE_TO_LOGIN");
                m_dialog.SetUI(false);
                m_model.SelectedSpace = null;
                m_model.SelectedPage = null;
                m_dialog.SaveLocationText = "";
            }
        }

        /// <summary>
        /// The text is rebuilt only when the space, the page, the space name and the page title are
        /// all non-null; otherwise the earlier text stays. Example: space "Docs", page "Home", page
        /// title "Notes" gives "Docs &gt; Home" when overwriting and "Docs &gt; Home &gt; Notes"
        /// when not.
        /// </summary>
        public void CheckLocation()
        {
            if (m_model.SelectedPage != null && m_model.SelectedSpace != null && m_model.SelectedSpace.Name != null && m_model.SelectedPage.Title != null)
            {
                if (m_dialog.Overwrite)
                    m_dialog.SaveLocationText = m_model.SelectedSpace.Name + " > " + m_model.SelectedPage.Title;
                else
                    m_dialog.SaveLocationText = m_model.SelectedSpace.Name + " > " + m_model.SelectedPage.Title + " > " + m_dialog.PageTitle;
            }
        }

        /// <summary>
        /// The login dialog's result is ignored. If the connection changes, the button and UI
        /// update through OnLastLoginConnectionChanged.
        /// </summary>
        public void ShowLoginDialog()
        {
            MindWiki.Forms.ILoginDialog loginDialog = m_model.Client.CreateLoginDialog();
            loginDialog.ShowDialog();
        }

        private void OnLastLoginConnectionChanged(object sender, EventArgs e)
        {
            CheckOnline();
        }

        /// <summary>
        /// The chosen space and page are copied only on OK. The picker is disposed when the block
        /// ends, whatever its result.
        /// </summary>
        public void ShowSelectWikiPageDialog()
        {
            using (MindWiki.Forms.ISelectWikiPageDialog selectWikiPageDialog = m_model.Client.CreateSelectWikiPageDialog())
            {
                if (selectWikiPageDialog.ShowDialog() == DialogResult.OK)
                {
                    m_model.SelectedSpace = selectWikiPageDialog.SpaceList.Model.SelectedSpace;
                    m_model.SelectedPage = selectWikiPageDialog.PageTree.Model.SelectedPage;
                    CheckLocation();
                }
            }
        }

        /// <summary>
        /// Only the name part of the current path is passed as the default name. A null result
        /// leaves FileName unchanged.
        /// </summary>
        public void ShowSaveFileDialog()
        {
            string fileName = FileDialogUtils.ShowSaveFileDialog(new MindWikiSaveFileDialogFilter(m_model.Client.Model.ResourceProvider), Path.GetFileName(m_dialog.FileName));
            if (fileName != null)
                m_dialog.FileName = fileName;
        }

        /// <summary>
        /// Each case checks its inputs. On failure it logs a localized error and returns, so the
        /// dialog stays open. Server needs a login, a selected space with a Key, and a page title
        /// accepted by ValidatePageTitle. Local needs a non-blank file name, DrareDorNe needs a
        /// non-blank page title, and any other type is rejected.
        /// </summary>
        public void OnSaveButtonClick()
        {
            switch (m_model.RepositoryParams.Type)
            {
                case Editor.SaveLocation.Server:
                    if (Singleton<MindWiki.Server.ServerManager>.Instance.Server.Model.LastLoginConnection == null)
                    {
                        m_model.Client.Logger.Error(m_model.Client.Model.ResourceProvider.GetString("MSG_LOGIN_FIRST"));
                        return;
                    }
                    if (m_model.SelectedSpace == null || m_model.SelectedSpace.Key == null)
                    {
                        m_model.Client.Logger.Error(m_model.Client.Model.ResourceProvider.GetString("MSG_SELECT_PARENT_DOCUMENT"));
                        return;
                    }
                    if (!Server.ServerUtils.ValidatePageTitle(m_dialog.PageTitle, m_model.Client.Model.ResourceProvider, m_model.Client.Logger))
                        return;
                    break;
                case Editor.SaveLocation.Local:
                    if (m_dialog.FileName.Trim().Length == 0)
                    {
                        m_model.Client.Logger.Error(m_model.Client.Model.ResourceProvider.GetString("MSG_TYPE_FILENAME"));
                        return;
                    }
                    break;
                case Editor.SaveLocation.DrareDorNe:
                    if (m_dialog.PageTitle.Trim().Length == 0)
                    {
                        m_model.Client.Logger.Error(m_model.Client.Model.ResourceProvider.GetString("MSG_TITLE_REQUIRED"));
                        return;
                    }
                    break;
                default:
                    m_model.Client.Logger.Error(m_model.Client.Model.ResourceProvider.GetString("MSG_NOT_YET_SUPPORTED"));
                    return;
            }

            // DialogResult is set before Close so that the caller of ShowDialog receives OK.
            m_dialog.DialogResult = DialogResult.OK;
            m_dialog.Close();

            // Removing a delegate built from the same instance method matches the one added in the
            // constructor, so the dialog stops reacting to login changes. Other ways of closing
            // detach the handler when the form closes.
            Singleton<MindWiki.Server.ServerManager>.Instance.Server.Model.LastLoginConnectionChanged -= new EventHandler(OnLastLoginConnectionChanged);
        }

        /// <summary>
        /// The page title is editable only when not overwriting; the location text then drops or
        /// adds the title to match.
        /// </summary>
        public void OnOverwriteChanged()
        {
            m_dialog.PageTitleEnabled = !m_dialog.Overwrite;
            CheckLocation();
        }

        /// <summary>
        /// Keeps the location text's last segment in step with the typed title.
        /// </summary>
        public void OnPageTitleChanged()
        {
            CheckLocation();
        }
    }
}
