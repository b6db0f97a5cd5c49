/// <summary>
/// Current state of the control character.
/// </summary>
public enum ControlState
{
	/// <summary>
	/// Player has not touched the screen yet.
	/// </summary>
	WaitingForFirstTouch,
	
	/// <summary>
	/// Player has one finger on screen and no second finger has been detected yet.
	/// </summary>
	WaitingForSecondTouch,
	
	/// <summary>
	/// Player is actively moving their finger after having set some input for movement.
	/// </summary>
	MovingCharacter,
	
	/// <summary>
	/// Player has no fingers on screen and is waiting for the opportunity to make an input.
	/// </summary>
	WaitingForMovement,
	
	/// <summary>
	/// Player has two fingers and is dragging them apart or together.
	/// </summary>
	ZoomingCamera,
	
	/// <summary>
	/// Player has their two fingers parallel to each other and is sliding them around the screen.
	/// </summary>
	RotatingCamera,
	
	/// <summary>
	/// Player still has a finger or fingers on the screen, but this input is being ignored.
	/// </summary>
	WaitingForNoFingers
}
/// <summary>
/// The axis that is being constrained.
/// </summary>
public enum ConstraintAxis
{
	/// <summary>
	/// Constrained along the x axis.
	/// </summary>
	X,
	
	/// <summary>
	/// Constrained along the y axis.
	/// </summary>
	Y,
	
	/// <summary>
	/// Constrained along the z axis.
	/// </summary>
	Z
}
