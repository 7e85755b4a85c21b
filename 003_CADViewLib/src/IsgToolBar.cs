/*
 * Declares a dual COM interface whose Add, Remove and Items members all take VARIANT arguments, so
 * which key or item types are accepted is settled on the native side.
 */
using CADViewLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADViewLib
{
  [Guid("9C674C5E-8C70-49C4-BD99-153C5AA8DDB9"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IsgToolBar
  {
    [MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
    [return: MarshalAs(UnmanagedType.Interface)]
    sgToolButton Add([In, MarshalAs(UnmanagedType.Struct)] object Item);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(214)]
    int Remove([In, MarshalAs(UnmanagedType.Struct)] object Item);
      /// <summary>
      /// SpecialName marks get_Items as a property accessor in metadata, matching DispId 981's
      /// indexed Items getter keyed by a VARIANT.
      /// </summary>
      [DispId(981)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [SpecialName]
      [return: MarshalAs(UnmanagedType.Interface)]
      sgToolButton get_Items([In, MarshalAs(UnmanagedType.Struct)] object Index);
  }
}
