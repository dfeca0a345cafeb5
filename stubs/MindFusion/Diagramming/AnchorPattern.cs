// Stands in for MindFusion.Diagramming (commercial, served by no registry): a node's anchor pattern
// is only stored (links are drawn from the node sides that face each other).
namespace MindFusion.Diagramming
{
	public class AnchorPattern
	{
	}
}
