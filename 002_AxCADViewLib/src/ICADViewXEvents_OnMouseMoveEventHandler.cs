/*
 * Handler for mouse-move events carrying shift state and coordinates.
 */
namespace AxCADViewLib
{
	public delegate void ICADViewXEvents_OnMouseMoveEventHandler(
			object sender, ICADViewXEvents_OnMouseMoveEvent e);
}
