/*
 * Image selector that logs, takes resources, and is given a factory for worker-manager dialogs.
 */
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Worker;
using IXVIVAN.Logging;

namespace IXVIVAN.Images {
	public interface IImageSelector : ILoggable, IResourceProvidable {
		IGenericClassFactory<IWorkerManagerDialog> WorkerManagerDialogFactory { set; }
	}
}
