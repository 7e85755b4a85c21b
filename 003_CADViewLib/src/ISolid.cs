/*
 * Declares the dual COM interface, identified by the GUID, through which managed code drives a
 * native solid entity. Every method is an InternalCall stub, so the runtime forwards the call to
 * the COM object. The entity-level members are declared again, with the same DispIds, because COM
 * interop builds a derived interface's vtable only from the members declared in it.
 */
using CADViewLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADViewLib
{
  [ComImport, Guid("0319D0C1-83DF-43F0-B7B9-A65B59DAD19C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface ISolid : ICADLine
  {
    /// <summary>
    /// Declaration order fixes each vtable slot, so reordering or removing members breaks
    /// early-bound calls. The DispId is used only by late-bound IDispatch callers.
    /// </summary>
    [DispId(202)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    string EntName();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
    void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
    [DispId(204)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CreateEntity();
    [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
    void FreeEntity();
    [DispId(206)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool GetBoxPoints([In] bool Full);
    [DispId(207)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    double GetThickness();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(221)]
    void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(222)]
    void SetLWeight([In] int Value);
    [DispId(224)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
    [DispId(225)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
  }
}
