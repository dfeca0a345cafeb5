/*
 * Takes a symbol provider and exposes its own symbol consumer.
 */
namespace IXVIVAN.Images {
	public interface ISymbolEnabled {
		ISymbolProvider SymbolProvider { set; }
		ISymbolConsumer SymbolConsumer { get; }
	}
}
