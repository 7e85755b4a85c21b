/*
 * Handler for key-down events; changes to e.key are passed back.
 */
namespace AxCADViewLib
{
	public delegate void ICADViewXEvents_OnKeyDownEventHandler(
			object sender, ICADViewXEvents_OnKeyDownEvent e);
}
