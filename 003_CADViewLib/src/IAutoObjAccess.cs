namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIUnknown is IUnknown-only, so this interface can be called through the vtable only,
    /// never through IDispatch.
    /// </summary>
    [ComImport]
    [Guid("140A5E93-B304-41D0-9D22-556D445FB49B")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAutoObjAccess
    {
        /// <summary>
        /// The raw pointer carries no managed lifetime; the caller must treat it under COM
        /// reference counting rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        IntPtr GetAutoObj();
    }
}
