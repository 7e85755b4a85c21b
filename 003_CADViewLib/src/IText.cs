/*
 * Declares the dual COM interface for a native text entity. It repeats the common entity members
 * and then adds text-specific calls that pass strings, in/out point objects and VARIANT matrices.
 * Calls go through the runtime to the COM object. The vtable slots follow the order of the
 * declarations, not the DispId values.
 */
using CADViewLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADViewLib
{
  [Guid("8FE3240E-B706-44BF-AF0E-262F150ED569"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IText : IEntity
  {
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
    [DispId(205), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
    void FreeEntity();
    [DispId(206)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool GetBoxPoints([In] bool Full);
    [DispId(207)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    double GetThickness();
    [DispId(221), MethodImpl(MethodImplOptions.InternalCall)]
    void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(222)]
    void SetLWeight([In] int Value);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(224)]
    void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
    [DispId(225)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
    /// <summary>
    /// ANewText crosses the boundary as a BSTR, so a null C# string arrives as a null BSTR.
    /// </summary>
    [DispId(302), MethodImpl(MethodImplOptions.InternalCall)]
    void DoNewText([In, MarshalAs(UnmanagedType.BStr)] string ANewText);
    /// <summary>
    /// Base and Start are in/out interface references. The caller passes Point3D objects in, and
    /// after the call the variables may refer to whatever objects the native side wrote back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
    void GetBase([In] double AWidth, [In] double AHeight, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point3D Base, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point3D Start);
    /// <summary>
    /// DispId 301 is lower than the DispIds above, but the slot follows declaration order, so this
    /// method sits after DoNewText and GetBase. Matrix is an in/out VARIANT that the callee writes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
    void GetSHXMatrix([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Matrix);
  }
}
