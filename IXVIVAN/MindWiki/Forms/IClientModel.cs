/*
 * Model contract for the client window, holding the generic factory and the resource provider.
 * Unlike the editor model's Fire methods, FireEditorAddedEvent takes just the editor rather than a
 * sender and arguments.
 */
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Factory;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Worker;
using IXVIVAN.MindMap;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Event;
using IXVIVAN.MindWiki.ContentEditor;
using SingleInstancing;
using IXVIVAN.Common.TempPath;
using IXVIVAN.Images;

namespace IXVIVAN.MindWiki.Forms
{	
	public interface IClientModel
	{
        IGenericFactory GenericFactory { get; set; }
        IResourceProvider ResourceProvider { get; }

        event EditorAddedEventHandler EditorAdded;

        void FireEditorAddedEvent(IEditor editor);
    }
}
