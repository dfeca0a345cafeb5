/*
 * Contract for the page tree's state. It holds an injected logger, message dialog, factory and
 * resource provider, plus an action handler and the current space. It also holds the selected
 * page, whose changes go out through SelectedPageChanged.
 */
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Factory;
using IXVIVAN.Common.Event;
using IXVIVAN.Common.Resource;
using IXVIVAN.Logging;
using IXVIVAN.MindWiki.Event;

namespace IXVIVAN.MindWiki.Control
{
	public interface IPageTreeModel
	{
		ILogger Logger { get; set; }
		IMessageDialog MessageDialog { get; set; }
		IGenericFactory GenericFactory { get; set; }
		IResourceProvider ResourceProvider { get; set; }

		IActionHandler ActionHandler { get; set; }

		SpaceInfo Space { get; set; }
		PageInfo SelectedPage { get; set; }

		event SelectedPageChangedEventHandler SelectedPageChanged;
    }
}
