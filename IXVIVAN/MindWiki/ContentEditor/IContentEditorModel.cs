/*
 * Contract for a content editor's state. It exposes the content type and title and the ContentInfo
 * being edited. It takes injected services for attachments, worker dialogs, resources and
 * messages. It also holds a dirty flag with its DirtyChanged event and a handler for client
 * actions, on top of ITempPath.
 */
using System;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.Event;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.TempPath;
using IXVIVAN.Common.Worker;

namespace IXVIVAN.MindWiki.ContentEditor
{
	public interface IContentEditorModel : ITempPath
	{
		ContentType Type { get; }

		ContentInfo Content { get; set; }
		String Title { get; }

		IAttachmentManager AttachmentManager { get; set; }
		IGenericClassFactory<IWorkerManagerDialog> WorkerManagerDialogFactory { get; set; }
		IResourceProvider ResourceProvider { get; set; }
		IMessageDialog MessageDialog { get; set; }
		
		Boolean IsDirty { get; set; }

		IActionHandler ClientActionHandler { get; set; }

		event DirtyChangedEventHandler DirtyChanged;
	}
}
