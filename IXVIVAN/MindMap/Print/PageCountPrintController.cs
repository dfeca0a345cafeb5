using System;
using System.Drawing;
using System.Drawing.Printing;

namespace IXVIVAN.MindMap.Print
{
	/// <summary>
	/// A print controller to get the page count.
	/// </summary>
	internal class PageCountPrintController : PreviewPrintController
	{
		private int pageCount;

		#region Overridden methods

		public override void OnStartPrint(PrintDocument document, PrintEventArgs e)
		{
			// Allow the base class to do its work.
			base.OnStartPrint(document, e);

			// Reset at each print start so a reused controller counts only the current run.
			pageCount = 0;
		}

		public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
		{
			// One increment per page the document starts.
			pageCount++;			
			return base.OnStartPage (document, e);
		}

		#endregion

		#region Public properties

		public int PageCount
		{
			get { return pageCount; }
		}

		/// <summary>
		/// Prints once through a preview controller, so pages are rendered to images instead of a
		/// printer, then puts the document's own controller back.
		/// </summary>
		public static int GetPageCount(PrintDocument document)
		{
			if (document == null)
			{
				throw new ArgumentNullException("document");
			}

            // Save the original print controller
			PrintController originalPrintController = document.PrintController;

            // Create a new PageCountPrintController
			PageCountPrintController printController
				= new PageCountPrintController();
            
            // Attach our PageCountPrintController
			document.PrintController = printController;

            // Print the document and collect the page count.
			document.Print();            

            // Restore the original PrintController.
			document.PrintController = originalPrintController;

			// Read after Print has returned, when every page has been started.
			return printController.PageCount;
		}

		#endregion
	}
}
