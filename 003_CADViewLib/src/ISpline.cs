/*
 * Declares the dual COM interface for a native spline entity. It stacks three groups of members:
 * the common entity members (DispIds 202 to 225), polyline-level members (401 to 420) and spline
 * members (501 to 506). All three are declared here because interop takes the vtable layout only
 * from members listed in this interface. The early-bound slot order follows the order of the
 * lines, so new members can only go at the end.
 */
using CADViewLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADViewLib
{
  [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("2D90B065-97FD-405A-997A-747C800683A3")]
  public interface ISpline : IPolyline
  {
    [DispId(202)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    string EntName();
    [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
    void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
    [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
    void CreateEntity();
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(205)]
    void FreeEntity();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
    bool GetBoxPoints([In] bool Full);
    [DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
    double GetThickness();
    [DispId(221), MethodImpl(MethodImplOptions.InternalCall)]
    void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
    [DispId(222), MethodImpl(MethodImplOptions.InternalCall)]
    void SetLWeight([In] int Value);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(224)]
    void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
    [DispId(225), MethodImpl(MethodImplOptions.InternalCall)]
    void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
    [DispId(401)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    double GetArea();
    /// <summary>
    /// get_Arrows and set_Arrows share DispId 408, so late-bound callers see one indexed Arrows
    /// property with a getter and a setter. Index selects the element in both directions.
    /// </summary>
    [DispId(408), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Point3D get_Arrows([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(408)]
    void set_Arrows([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] Point3D Value);
    [DispId(410), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Point3D get_DottedPoints([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(418)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Point3D get_Points([In] int Index);
    /// <summary>
    /// The result is marshaled as a VARIANT, so the caller gets a boxed object whose runtime type
    /// depends on what the native side stores in it.
    /// </summary>
    [DispId(420), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_PolyFaceVertexIndexes([In] int Index);
    /// <summary>
    /// ControlCount and FitCount come before their indexed getters in the vtable. DispIds 501, 502,
    /// 504 and 506 name these members for IDispatch only and do not set the slot order.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(501)]
    int ControlCount();
    [DispId(502), MethodImpl(MethodImplOptions.InternalCall)]
    int FitCount();
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall), DispId(504)]
    Point3D get_ControlPoints([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(506)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Point3D get_FitPoints([In] int Index);
  }
}
