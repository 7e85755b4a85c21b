/*
 * Handler for wheel-down events; e.handled is copied back to the caller.
 */
namespace AxCADViewLib
{
	public delegate void ICADViewXEvents_OnMouseWheelDownEventHandler(
			object sender, ICADViewXEvents_OnMouseWheelDownEvent e);
}
