/*
 * Handler for progress events; changes to its argument are not returned.
 */
namespace AxCADViewLib
{
	public delegate void ICADViewXEvents_OnProgressEventHandler(
			object sender, ICADViewXEvents_OnProgressEvent e);
}
