/*
 * Handler for key-press events; a new value in e.key is passed back.
 */
namespace AxCADViewLib
{
	public delegate void ICADViewXEvents_OnKeyPressEventHandler(
			object sender, ICADViewXEvents_OnKeyPressEvent e);
}
