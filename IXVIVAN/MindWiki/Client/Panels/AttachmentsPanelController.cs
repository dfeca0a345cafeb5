/*
 * Drives the attachments panel for the model's current page. Page changes turn the panel's UI on
 * or off. Download, upload and delete go through the shared server instance, and after a
 * successful upload or delete the list is fetched again. The list is first fetched when the panel
 * becomes visible, and only once for a given model.
 */
using System;
using System.IO;
using System.Windows.Forms;

using IXVIVAN.Common;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.MindWiki.Panel;
using IXVIVAN.MindWiki.Forms;

namespace IXVIVAN.MindWiki.Client.Panels
{
	/// <summary>
	/// 첨부파일 패널의 Controller
	/// </summary>
	public class AttachmentsPanelController : IAttachmentsPanelController
	{
		private IAttachmentsPanel m_view;

		private IAttachmentsPanelModel m_model;

		public AttachmentsPanelController(IAttachmentsPanel view, 
			IAttachmentsPanelModel model)
		{
			m_view = view;
			m_model = model;

			// After each page change the UI is enabled only when a page is set.
			m_model.PageChanged += new EventHandler(OnPageChanged);
		}

		private void OnPageChanged(object sender, EventArgs e)
		{
			m_view.SetUIEnabled(m_model.Page != null);
		}

		#region Implementation of IAttachmentsPanelController

		/// <summary>
		/// 다운로드 버튼이 선택되었을 때 핸들러
		/// </summary>
		public void Download()
		{
			// Selected attachments are downloaded without a question. With nothing selected, the
			// user is asked whether to download every listed attachment. For example, with 0
			// selected and 5 listed, answering No downloads nothing. A folder is chosen only after
			// one of these paths has set bDownload.
			bool bDownload = false;

			System.Collections.Generic.List<AttachmentInfo> attachments = m_view.SelectedAttachments;
			if (attachments != null && attachments.Count > 0)
			{
				bDownload = true;
			}
			else
			{
				attachments = m_view.AllAttachments;
				if (attachments != null && attachments.Count > 0)
				{
					DialogResult result = m_model.MessageDialog.ShowQuestion(m_model.ResourceProvider.GetString("MSG_DOWNLOAD_ALL_ATTACHMENTS"));
					if (result == DialogResult.Yes)
					{
						bDownload = true;
					}
				}
			}

			if (bDownload)
			{
				using (FolderBrowserDialog dlg = new FolderBrowserDialog())
				{
					dlg.Description = m_model.ResourceProvider.GetString("MSG_SELECT_DOWNLOAD_FOLDER");
					dlg.ShowNewFolderButton = true;

					if (dlg.ShowDialog() == DialogResult.OK)
					{
						// Each server call in this controller sets ShowDialog to true first.
						// SpaceListController sets it to false before its calls.
						ServerManager.Instance.Server.Model.ShowDialog = true;
                        ServerManager.Instance.Server.DownloadAttachments(m_model.Page, attachments, dlg.SelectedPath);
					}
				}
			}
		}

		/// <summary>
		/// 업로드 버튼이 선택되었을 때 핸들러
		/// </summary>
		public void Upload()
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Multiselect = true;

				if (dlg.ShowDialog() == DialogResult.OK)
				{
					System.Collections.Generic.List<AttachmentInfo> attachments = new System.Collections.Generic.List<AttachmentInfo>();
					foreach (string filePath in dlg.FileNames)
					{
						AttachmentInfo attachment = new AttachmentInfo();
						// Filename carries the full local path, while the comment defaults to the
						// bare name: "C:\a\b.txt" gets the comment "b.txt".
						attachment.Filename = filePath;
						attachment.Comment = Path.GetFileName(filePath);

						attachments.Add(attachment);
					}

                    // The upload happens only when the upload dialog returns OK. The list set on
                    // the dialog model is then sent to UploadAttachments.
                    using (IUploadDialog uploadDialog = m_model.UploadDialogFactory.CreateClass())
                    {
                        uploadDialog.Model.Attachments = attachments;

                        if (uploadDialog.ShowDialog() == DialogResult.OK)
                        {
                            ServerManager.Instance.Server.Model.ShowDialog = true;
                            bool ok = ServerManager.Instance.Server.UploadAttachments(m_model.Page, attachments);
                            if (ok)
                            {
                                FetchAttachments();
                            }
                        }
                    }
				}
			}
		}

		/// <summary>
		/// 첨부파일가져오기 버튼이 선택되었을 때 핸들러
		/// </summary>
		public void FetchAttachments()
		{
			System.Collections.Generic.List<AttachmentInfo> attachments = ServerManager.Instance.Server.GetAttachments(m_model.Page);
			// A null result leaves the current list untouched, while an empty list clears it.
			if (attachments != null)
			{
				m_view.ClearAttachments();
			    foreach (AttachmentInfo attachment in attachments)
				{
					m_view.AddAttachment(attachment);
				}
			}
		}

		/// <summary>
		/// 삭제 버튼이 선택되었을 때 핸들러
		/// </summary>
		public void Delete()
		{
			System.Collections.Generic.List<AttachmentInfo> attachments = m_view.SelectedAttachments;
			if(attachments != null &&
				attachments.Count > 0)
			{
				DialogResult result = m_model.MessageDialog.ShowQuestion(m_model.ResourceProvider.GetString("MSG_DELETE_ATTACHMENTS"));
				if(result == DialogResult.Yes)
				{
					ServerManager.Instance.Server.Model.ShowDialog = true;
					bool ok = ServerManager.Instance.Server.RemoveAttachments(m_model.Page, attachments);
					if(ok)
					{
						FetchAttachments();
					}
				}
			}
			else
			{
				// Delete with nothing selected only shows a warning.
				m_model.MessageDialog.ShowWarn(m_model.ResourceProvider.GetString("MSG_SELECT_FILE"));
			}
		}

		/// <summary>
		/// Callback when visible changed.
		/// </summary>
		/// <param name="visible"></param>
		public void OnVisibleChanged(bool visible)
		{
			// IsLoaded is set after the first fetch, so showing the panel again does not refetch.
			// Upload and Delete refresh the list themselves.
			if(visible == true &&
				m_model.IsLoaded == false)
			{
				FetchAttachments();
				m_model.IsLoaded = true;
			}
		}

		#endregion Implementation of IAttachmentsPanelController
	}
}
