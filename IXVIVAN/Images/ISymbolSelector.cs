/*
 * Initialises symbols and selects them by key, or all at once.
 */
using System.Collections.Generic;
namespace IXVIVAN.Images {
	public interface ISymbolSelector {
		void InitSymbols();
		void SelectSymbols(List<string> keys);	
		void SelectAllSymbols();
		void UnselectAllSymbols();
	}
}
