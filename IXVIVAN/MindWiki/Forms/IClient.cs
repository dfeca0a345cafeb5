/*
 * Contract for the main client window. It inherits the login, save, editor, wiki page, server
 * selection and symbol contracts, plus generic factories for upload, worker manager, about and
 * note editor dialogs, so one object creates each of these. It also tracks the open editors and
 * the active one, and exposes the shared panels, logger, message dialog and folders. Controller
 * and Model give access to the client's controller and model contracts.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Ad;
using IXVIVAN.Common.Worker;
using IXVIVAN.Images;
using IXVIVAN.Logging;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Panel;
using SingleInstancing;

namespace IXVIVAN.MindWiki.Forms
{
    public interface IClient : ILoginDialogFactory, ISaveDialogFactory, IEditorFactory, ISelectWikiPageDialogFactory, ISelectServerDialogFactory, ISymbolProvider, IGenericClassFactory<IUploadDialog>, IGenericClassFactory<IWorkerManagerDialog>, IGenericClassFactory<IAboutDialog>, ISingleInstanceEnforcer, IGenericClassFactory<INoteEditorDialog>
    {
        IClientController Controller { get; }
        IClientModel Model { get; }
        string AppFolder { get; }
        string DataFolder { get; }
        IEditor ActiveEditor { get; set; }
        List<IEditor> Editors { get; }
        ILogger Logger { get; }
        double Opacity { get; set; }
        /// <summary>
        /// Set-only: callers can change the window state but cannot read it back through this
        /// interface.
        /// </summary>
        FormWindowState WindowState { set; }
        IMessageDialog MessageDialog { get; }
        IDocumentSpaces DocumentSpaces { get; }
        IAdPanel AdPanel { get; }
        INodePropertiesPanel NodePropertiesPanel { get; }

        void Activate();
        void ShowEditor(IEditor editor);
        void OnCreated();
        void InitEditor();
        void InitSymbolManager();
        ActionResult CloseAllEditors();
        void ActivateContentEditorUI(IContentEditor contentEditor);
        void InactivateContentEditorUI(IContentEditor contentEditor);
        void InactivateAllContentEditorUIs();
    }
}
