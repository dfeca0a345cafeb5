/*
 * Declares the editor model: the state behind one open document (file name, folder, title, space
 * and page, tags, repository settings, dirty flag) and the content editors shown for it, one of
 * which is selected. Its events report changes to that editor list and to the selection, changes
 * to the dirty flag, and the document's created, loading, loaded, saving and saved stages. Each of
 * those five stage events has a matching public Fire method that takes a sender and arguments.
 */
using System;
using System.Collections.Generic;
using IXVIVAN.Common;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.TempPath;
using IXVIVAN.Common.Event;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Event;
using IXVIVAN.Common.Worker;
using IXVIVAN.Images;

namespace IXVIVAN.MindWiki.Editor
{
    public interface IEditorModel : ITempPath, IAttachmentManager
    {
        IClient Client { get; set; }
        string FileName { get; set;  }
        string LocalFolder { get; set; }
        string Title { get; set; }
        SpaceInfo SpaceInfo { get; set; }
        PageInfo PageInfo { get; set; }
        /// <summary>
        /// Get-only, like ContentEditors, so through this interface the list can be changed in
        /// place but never replaced.
        /// </summary>
        List<string> Tags { get; }
        RepositoryParams RepositoryParams { get; set; }
        bool SaveOverwrite { get; set;  }
        bool IsDirty { get; set; }
        DocumentInfo Document { get; set; }
        IContentEditor SelectedContentEditor { get; set;  }
        IResourceProvider ResourceProvider { get; set; }
        ISymbolProvider SymbolProvider { get; set; }
        List<IContentEditor> ContentEditors { get; }
        IGenericClassFactory<IWorkerManagerDialog> WorkerManagerDialogFactory { get; set; }

        event SelectedContentEditorChangedEventHandler SelectedContentEditorChanged;
        event ContentEditorAddedEventHandler ContentEditorAdded;
        event ContentEditorRemovedEventHandler ContentEditorRemoved;
        event EventHandler ContentEditorsReloaded;
        event DirtyChangedEventHandler DirtyChanged;
        event EventHandler    EditorCreated;
        event EventHandler    DocumentLoading;
        event EventHandler    DocumentLoaded;
        event EventHandler    DocumentSaving;
        event EventHandler DocumentSaved;

        void AddContentEditor(IContentEditor contentEditor);
        void RemoveContentEditor(IContentEditor contentEditor);
        void RemoveContent(string contentId);
        void RemoveContent(ContentInfo content);
        void ReloadContentEditors();
        IContentEditor GetContentEditor(string contentId);

        void FireEditorCreatedEvent(object sender, EventArgs e);
        void FireDocumentLoadingEvent(object sender, EventArgs e);
        void FireDocumentLoadedEvent(object sender, EventArgs e);
        void FireDocumentSavingEvent(object sender, EventArgs e);
        void FireDocumentSavedEvent(object sender, EventArgs e);
    }

    /// <summary>
    /// Several names share one value: Empty and Unknown equal Undefined (0), MindWiki and DRAREDOR
    /// equal Server (1), File equals Local (2), Blog is 3, and DrareDor equals DrareDorNe (4), so a
    /// comparison cannot tell an alias from its base name.
    /// </summary>
    public enum SaveLocation
    {
        Undefined, Empty = Undefined, Unknown = Undefined,
        Server, MindWiki = Server, DRAREDOR = Server,
        Local, File = Local,
        Blog,
        DrareDorNe, DrareDor = DrareDorNe
    }
}
