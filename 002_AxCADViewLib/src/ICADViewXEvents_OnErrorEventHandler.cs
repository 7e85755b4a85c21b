/*
 * Handler signature for error events, receiving the message in e.errMsg.
 */
namespace AxCADViewLib
{
	public delegate void ICADViewXEvents_OnErrorEventHandler(
			object sender, ICADViewXEvents_OnErrorEvent e);
}
