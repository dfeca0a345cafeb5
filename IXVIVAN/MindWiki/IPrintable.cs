/*
 * Contract for anything that offers print preview and printing.
 */
namespace IXVIVAN.MindWiki
{
	public interface IPrintable
	{
		void PrintPreview();
		void Print();
	}
}
