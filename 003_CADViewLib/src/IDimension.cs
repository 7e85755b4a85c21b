/*
 * Declares the .NET view of the COM dual interface for dimension entities, derived from IInsert.
 * Members that also appear on IEntity are restated here with the same DispIds, because a ComImport
 * interface's vtable is built from its own declarations in order. Removing or reordering any line
 * would therefore shift every later slot and misroute early-bound calls.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("20F91C51-533B-4422-94C9-748C5417AB0C"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport]
    public interface IDimension : IInsert
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [DispId(0xcc), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateEntity();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xcd)]
        void FreeEntity();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)]
        double GetThickness();
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLWeight([In] int Value);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall)]
        void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall)]
        void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        /// <summary>
        /// An indexed property getter exposed as a method through SpecialName. Index is passed
        /// straight through, so no bounds check happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x12e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Attrib get_Attribs([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x191)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Attrib Attrib([In, MarshalAs(UnmanagedType.BStr)] string S, [In, MarshalAs(UnmanagedType.Interface)] Point3D P);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x192)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Block FindBlock([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter, [In, MarshalAs(UnmanagedType.BStr)] string AName);
        /// <summary>
        /// Matrix is marshaled as a VARIANT in both directions. The caller therefore passes a boxed
        /// value by ref and gets back whatever VARIANT the COM side writes, not a typed matrix.
        /// SetMatrix takes the same VARIANT form.
        /// </summary>
        [DispId(0x193), MethodImpl(MethodImplOptions.InternalCall)]
        void GetMatrix([In, MarshalAs(UnmanagedType.Struct), Out] ref object Matrix);
        [DispId(0x194), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint RealColor([In, ComAliasName("stdole.OLE_COLOR")] uint AColor);
        [DispId(0x195), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Layer RealLayer();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x196)]
        void SetMatrix([In, MarshalAs(UnmanagedType.Struct)] object Matrix);
    }
}
