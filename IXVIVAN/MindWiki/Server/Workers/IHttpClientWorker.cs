namespace IXVIVAN.MindWiki.Server.Workers
{
	/// <summary>
	/// Marks workers that talk to the server over plain HTTP.
	/// </summary>
	public interface IHttpClientWorker
	{
	}
}
