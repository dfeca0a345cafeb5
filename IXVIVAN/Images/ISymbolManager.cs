/*
 * Loads symbols online or from a download folder, then lists them or returns one image by key,
 * tracking a current consumer.
 */
using System.Drawing;
using System.Collections.Generic;

using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Worker;
using IXVIVAN.Logging;
namespace IXVIVAN.Images {
	public interface ISymbolManager {
		ISymbolConsumer CurrentSymbolConsumer { get; set; }
		void InitSymbols(IResourceProvider rp, ILogger logger, IGenericClassFactory<IWorkerManagerDialog> pdf, string downFolder, bool fromOnline);
		List<PictureInfo> GetSymbols();
		Image GetSymbol(string key);
	}
}
