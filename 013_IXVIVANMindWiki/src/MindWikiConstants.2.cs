namespace IXVIVAN.MindWiki
{
	public enum SpaceType
	{
		None,
		All,
		My,
		Shared,
		Favorites,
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
