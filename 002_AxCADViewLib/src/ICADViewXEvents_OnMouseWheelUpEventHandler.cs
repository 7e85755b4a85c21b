/*
 * Handler for wheel-up events; e.handled is copied back to the caller.
 */
namespace AxCADViewLib
{
	public delegate void ICADViewXEvents_OnMouseWheelUpEventHandler(
			object sender, ICADViewXEvents_OnMouseWheelUpEvent e);
}
