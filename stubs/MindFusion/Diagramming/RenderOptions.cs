// Stands in for MindFusion.Diagramming (commercial, served by no registry): passed to Draw; the
// callers read nothing from it.
namespace MindFusion.Diagramming
{
	public class RenderOptions
	{
	}
}
