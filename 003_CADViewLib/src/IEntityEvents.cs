/*
 * Declares the dispatch-only callback interface an entity raises for drawing, box-point and
 * iteration notifications, plus three matching delegates that are hidden from COM.
 */
namespace CADViewLib
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Calls arrive through IDispatch by DispId, so member order is free but the DispIds are fixed.
	/// </summary>
	[ComImport]
	[Guid("35C14735-73A8-4F5F-82FA-C260B6A5FF1F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IEntityEvents
	{
		[DispId(202)]
		void OnDraw();

		[DispId(201)]
		void OnBoxPointProc([In] double X, [In] double Y, [In] double Z);

		[DispId(203)]
		int OnIterate([In, MarshalAs(UnmanagedType.IDispatch)] object AEntity);
	}


	[ComVisible(false)]
	public delegate void IEntityEvents_OnDrawEventHandler();

	[ComVisible(false)]
	public delegate void IEntityEvents_OnBoxPointProcEventHandler([In] double X, [In] double Y, [In] double Z);

	[ComVisible(false)]
	public delegate int IEntityEvents_OnIterateEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object AEntity);
}
