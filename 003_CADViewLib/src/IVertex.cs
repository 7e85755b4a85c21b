/*
 * Declares the dual COM interface for a native vertex entity, holding only the common entity
 * members. They are redeclared here, in the fixed order and with the DispIds used by the other
 * entity interfaces, so that early-bound calls land in the right vtable slots.
 */
using CADViewLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADViewLib
{
  [Guid("64966A76-18DE-4849-BF20-1AD70CB60E05"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IVertex : IEntity
  {
    [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string EntName();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
    void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
    /// <summary>
    /// FHidden keeps CreateEntity and FreeEntity out of type-library browsers, but both stay in the
    /// vtable and remain callable. Deleting them would shift every later slot.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(204)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CreateEntity();
    [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
    void FreeEntity();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
    bool GetBoxPoints([In] bool Full);
    [DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
    double GetThickness();
    [DispId(221), MethodImpl(MethodImplOptions.InternalCall)]
    void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(222)]
    void SetLWeight([In] int Value);
    [DispId(224)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(225)]
    void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
  }
}
