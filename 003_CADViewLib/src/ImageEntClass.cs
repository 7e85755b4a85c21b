/*
 * Declares the creatable COM class behind IImageEnt and ImageEnt. Because of ComImport and the
 * GUID, constructing it with new asks COM to create the native object, and each extern member is
 * forwarded to that object. ClassInterface None means no class interface is generated, so the
 * object is reached only through the interfaces it lists.
 */
using CADViewLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADViewLib
{
  [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("04565A1A-EB29-438B-BE90-3D9034DDEFE3"), ComImport]
  public class ImageEntClass : IImageEnt, ImageEnt
  {
    [DispId(202)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern string EntName();
    [DispId(203)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
    [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
    public virtual extern void CreateEntity();
    [DispId(205), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void FreeEntity();
    /// <summary>
    /// There is no managed body. A failing HRESULT from the native call surfaces as an exception in
    /// the caller rather than as a false result.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
    public virtual extern bool GetBoxPoints([In] bool Full);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
    public virtual extern double GetThickness();
    [DispId(221), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
    [DispId(222), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetLWeight([In] int Value);
    [DispId(224), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
    [DispId(225), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
    [DispId(501)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FindPicture([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
      /// <summary>
      /// CADHandle is a read-only 64-bit value. Color reads and writes an OLE_COLOR carried as
      /// uint. Box is read-only and returns a Rect3D interface pointer.
      /// </summary>
      [DispId(901)]
      public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
      [DispId(902)]
      public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
      [DispId(903)]
      public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  }
}
