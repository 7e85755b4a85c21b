/*
 * Handler for iterate events; unlike the others it returns an int result.
 */
namespace AxCADViewLib
{
	public delegate int ICADViewXEvents_OnIterateEventHandler(
			object sender, ICADViewXEvents_OnIterateEvent e);
}
