namespace AxCADViewLib
{
	/// <summary>
	/// Hidden from COM so only managed code sees this wrapper; the control's COM event is
	/// repackaged into it before reaching .NET handlers.
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class ICADViewXEvents_OnToolButtonClickEvent
	{
		/// <summary>
		/// Public field, not property, so handlers can read or overwrite it directly.
		/// </summary>
		public CADViewLib.TxToolButton toolButton;

		public ICADViewXEvents_OnToolButtonClickEvent(CADViewLib.TxToolButton toolButton)
		{
			this.toolButton = toolButton;
		}
	}

	/// <summary>
	/// ICADViewXEvents_OnToolButtonClickEventHandler represents the method that will handle the OnToolButtonClick event of a ICADViewX.
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void ICADViewXEvents_OnToolButtonClickEventHandler(object sender, ICADViewXEvents_OnToolButtonClickEvent e);
}
