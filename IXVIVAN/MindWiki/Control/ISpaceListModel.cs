/*
 * Contract for the space list's state. It holds injected services, the SpaceType being shown and
 * the selected space, whose changes go out through SelectedSpaceChanged.
 */
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.Logging;
using IXVIVAN.MindWiki.Event;

namespace IXVIVAN.MindWiki.Control
{
	public interface ISpaceListModel
	{
		ILogger Logger { get; set; }
		IMessageDialog MessageDialog { get; set; }
		IResourceProvider ResourceProvider { get; set; }

		SpaceType SpaceType { get; set; }
		SpaceInfo SelectedSpace { get; set; }

		event SelectedSpaceChangedEventHandler SelectedSpaceChanged;
	}
}
