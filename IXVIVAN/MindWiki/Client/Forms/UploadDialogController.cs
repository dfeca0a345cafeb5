/*
 * Controller for the upload dialog, which keeps a list of files to attach. Files reach the model
 * from the add button's file picker or from a drop of files, and each gets its file name as its
 * comment. The model raises add and remove events, and the controller copies them into the view.
 * The buttons never change the view directly; it changes only through those events.
 */
using System;
using System.IO;
using IXVIVAN.Common.WinForms;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.Event;
using IXVIVAN.MindWiki.Forms;
using System.Windows.Forms;

namespace IXVIVAN.MindWiki.Client.Forms {
    public class UploadDialogController : IUploadDialogController {
        private IUploadDialog m_view;
        private IUploadDialogModel m_model;

        public UploadDialogController(IUploadDialog view, IUploadDialogModel model) {
            m_view = view;
            m_model = model;
            m_model.AttachmentAdded += new AttachmentAddedEventHandler(OnAttachmentAdded);
            m_model.AttachmentRemoved += new AttachmentAddedEventHandler(OnAttachmentRemoved);
        }

        private void OnAttachmentRemoved(object sender, AttachmentEventArgs e) {
            foreach (AttachmentInfo info in e.Attachments) {
                m_view.RemoveAttachment(info);
            }
        }

        private void OnAttachmentAdded(object sender, AttachmentEventArgs e) {
            foreach (AttachmentInfo info in e.Attachments) {
                m_view.AddAttachment(info);
            }
        }

        /// <summary>
        /// Only file drops get the Copy effect; for any other data the effect is left as it was.
        /// </summary>
        public void OnDragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Dropped files go through the model like picked ones, so they are uploaded too.
        /// </summary>
        public void OnDragDrop(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                String[] files = e.Data.GetData(DataFormats.FileDrop) as String[];
                foreach (String file in files) {
                    // Each dropped path becomes one attachment whose comment starts as the bare
                    // file name, so C:\docs\plan.txt gives plan.txt.
                    AttachmentInfo info = new AttachmentInfo(file);
                    info.Comment = Path.GetFileName(file);
                    m_model.AddAttachment(info);
                }
            }
        }

        public void OnAddButtonClick() {
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                dialog.Multiselect = true;
                if (dialog.ShowDialog() == DialogResult.OK) {
                    dialog.Multiselect = true;
                    foreach (String file in dialog.FileNames) {
                        AttachmentInfo info = new AttachmentInfo(file);
                        info.Comment = Path.GetFileName(file);
                        m_model.AddAttachment(info);
                    }
                }
            }
        }

        public void OnRemoveButtonClick() {
            // Removal goes through the model. The view drops each item only when the model's
            // remove event comes back.
            foreach (AttachmentInfo info in m_view.SelectedAttachments) {
                m_model.RemoveAttachment(info);
            }
        }
    }
}
