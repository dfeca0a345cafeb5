/*
 * Shared state and events for a server: resources, the logger, the worker manager and its dialog
 * factory, the last login connection, a dialog flag and an online flag. Each page event is
 * declared alongside a public Fire method that takes a sender and arguments.
 */
using System;
using IXVIVAN.Common;
using IXVIVAN.Common.Worker;
using IXVIVAN.Common.Resource;
using IXVIVAN.Logging;
using IXVIVAN.Common.Event;
using IXVIVAN.MindWiki.Event;

namespace IXVIVAN.MindWiki.Server
{
    public interface IServerModel
    {
        IResourceProvider ResourceProvider { get; set; }
        ILogger Logger { get; set; }
        ConnectionInfo LastLoginConnection { get;  set; }
	    bool ShowDialog { get; set; }
        IWorkerManager WorkerManager { get;  set; }
        IGenericClassFactory<IWorkerManagerDialog> WorkerManagerDialogFactory { get; set; }
        /// <summary>
        /// Get-only, unlike every other property in this interface.
        /// </summary>
        bool IsOnline { get; }

        event EventHandler LastLoginConnectionChanged;
        event PageTitleChangedEventHandler PageTitleChanged;
        event PageRemovedEventHandler PageRemoved;
        event PageSavedEventHandler PageSaved;
        event PageMovedEventHandler PageMoved;
        /// <summary>
        /// Uses the generic EventHandler&lt;PageEventArgs&gt;, while the other page events use
        /// delegates that take PageTreeEventArgs.
        /// </summary>
        event EventHandler<PageEventArgs> DraredorPageUpdated;

        void   FireDraredorPageUpdatedEvent( object sender, PageEventArgs e );
        void    FirePageTitleChanged(object sender, PageTreeEventArgs e );
        void    FirePageRemoved(object sender, PageTreeEventArgs e );
        void    FirePageSaved(object sender, PageTreeEventArgs e );
        void    FirePageMoved(object sender, PageTreeEventArgs e );

    }
}
