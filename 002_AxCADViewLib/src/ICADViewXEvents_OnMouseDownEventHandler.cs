/*
 * Handler for mouse-down events carrying button, shift state and coordinates.
 */
namespace AxCADViewLib
{
	public delegate void ICADViewXEvents_OnMouseDownEventHandler(
			object sender, ICADViewXEvents_OnMouseDownEvent e);
}
