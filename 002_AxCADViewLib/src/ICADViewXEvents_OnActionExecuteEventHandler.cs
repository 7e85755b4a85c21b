/*
 * Handler signature for action-execute events; e.handled is copied back to the caller.
 */
namespace AxCADViewLib
{
	public delegate void ICADViewXEvents_OnActionExecuteEventHandler(
			object sender, ICADViewXEvents_OnActionExecuteEvent e);
}
