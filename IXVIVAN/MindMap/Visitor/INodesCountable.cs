namespace IXVIVAN.MindMap.Visitor
{
    /// <summary>
    /// A walker that is told the number of topics in a file before the walk, for progress.
    /// </summary>
    public interface INodesCountable
    {
        int NodesCount { set; }
    }
}
