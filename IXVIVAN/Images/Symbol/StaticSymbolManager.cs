/*
 * Keeps one shared ISymbolManager. GetSymbolManager returns null until InitSymbolManager has run,
 * and only a call made while none is stored creates and loads a SymbolManager, then calls
 * symbolSelector.InitSymbols.
 */
using IXVIVAN.Common.Resource;
using IXVIVAN.Logging;
using IXVIVAN.Images.ClipArt.Google;
using IXVIVAN.Common.Worker;
using IXVIVAN.Common;
using IXVIVAN.Images.ClipArt;

namespace IXVIVAN.Images.Symbol
{
    public static class StaticSymbolManager
    {
        static ISymbolManager m_instance;

        public static ISymbolManager GetSymbolManager() 
        {
            return m_instance; 
        }

        public static void InitSymbolManager(IResourceProvider rp, IXVIVAN.Logging.ILogger logger, IXVIVAN.Common.IGenericClassFactory<IXVIVAN.Common.Worker.IWorkerManagerDialog> pdf, string downFolder, bool fromOnline, ISymbolSelector symbolSelector)
        {
            if (!IsAvailable())
            {
                // The instance is stored before InitSymbols runs, so if loading throws,
                // IsAvailable is already true and later calls don't retry.
                m_instance = new SymbolManager();
                m_instance.InitSymbols(rp, logger, pdf, downFolder, fromOnline);
                symbolSelector.InitSymbols();
            }
        }

        public static bool IsAvailable()
        {
            return m_instance != null;
        }

    }
}
