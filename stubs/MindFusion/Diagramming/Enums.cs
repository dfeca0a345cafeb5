// Stands in for MindFusion.Diagramming (commercial, served by no registry): the enumerations that
// IXVIVAN.MindMap names, with only the values they use. Most are stored and not acted upon.
namespace MindFusion.Diagramming
{
	public enum HandlesStyle
	{
		InflatedBorder,
		HatchHandles3
	}

	/// <summary>
	/// Point of the master node that an attached node keeps its offset from.
	/// </summary>
	public enum AttachToNode
	{
		TopRight,
		MiddleLeft,
		MiddleRight,
		BottomLeft,
		BottomRight
	}

	public enum LinkStyle
	{
		Polyline,
		Bezier
	}

	public enum ArrowHead
	{
		None
	}

	public enum AutoResize
	{
		AllDirections
	}

	public enum Behavior
	{
		LinkShapes,
		Modify
	}

	public enum MouseButtonActions
	{
		Cancel
	}

	public enum AdjustmentHandles
	{
		Move
	}
}
