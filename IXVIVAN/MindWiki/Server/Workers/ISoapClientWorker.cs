namespace IXVIVAN.MindWiki.Server.Workers
{
	/// <summary>
	/// Marks workers that talk to the server through its SOAP service.
	/// </summary>
	public interface ISoapClientWorker
	{
	}
}
