namespace CADViewLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIDispatch makes this a dispinterface: events arrive through IDispatch by DispId, not
    /// through vtable slots.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("85A5F132-E751-491F-AF16-E7B2A50DD10D")]
    public interface ICADEditorEvents
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        void EditorEvent([In] TxCADEditorEventID ID, [In, MarshalAs(UnmanagedType.Interface)] CADImage AImage, [In, MarshalAs(UnmanagedType.Interface)] Entity AEntities);
    }
}
