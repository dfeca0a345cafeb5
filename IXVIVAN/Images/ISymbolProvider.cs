/*
 * Gives access to the symbol manager and the symbol selector as a pair.
 */
namespace IXVIVAN.Images {
	public interface ISymbolProvider {
		ISymbolManager SymbolManager { get; }
		ISymbolSelector SymbolSelector { get; }
	}
}
