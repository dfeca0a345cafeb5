/*
 * Receives symbol selection changes, either one at a time by key and image or for all symbols.
 */
using System.Drawing;
namespace IXVIVAN.Images {
	public interface ISymbolConsumer {
		void SelectSymbol(string key, Image symbolImage);
		void SelectAllSymbols();
		void UnselectSymbol(string key, Image symbolImage);
		void UnselectAllSymbols();
	}
}
