/*
 * Handler for mouse-up events carrying button, shift state and coordinates.
 */
namespace AxCADViewLib
{
	public delegate void ICADViewXEvents_OnMouseUpEventHandler(
			object sender, ICADViewXEvents_OnMouseUpEvent e);
}
