/*
 * Enums for space kinds, server kinds and service status. In SpaceType, My, Personal and
 * PersonalSpace are one value, and Favorites and Favorite are another.
 */
namespace IXVIVAN.MindWiki
{
	public enum SpaceType
	{
		None,
		All,
		My, Personal = My, PersonalSpace = My,
		Shared,
		Favorites, Favorite = Favorites,
		RecentUpdated,
		Uknown
	}

	public enum ServerType
	{
		Base,
		MindWiki
	}

	public enum ServiceStatus { NetworkOffline, ServerNotAvailable, NotLoggedIn, ServiceReady };
}
