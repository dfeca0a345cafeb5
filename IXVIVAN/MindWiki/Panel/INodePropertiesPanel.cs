/*
 * Contract for a node properties panel: the mind map node it works on, the client's action
 * handler, resources, and a factory for note editor dialogs.
 */
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindMap;
using IXVIVAN.MindWiki.Forms;

namespace IXVIVAN.MindWiki.Panel
{
    public interface INodePropertiesPanel
    {
        MindMapNode Node { get; set; }
        IActionHandler ClientActionHandler { get; set; }
        IResourceProvider ResourceProvider { get; set; }
        IGenericClassFactory<INoteEditorDialog> NoteEditorDialogFactory { get; set; }
    }
}
