/*
 * Declares the .NET view of the COM dual interface for ellipse entities, derived from IArc,
 * reached through a runtime-callable wrapper. Its leading members repeat IEntity's with identical
 * DispIds 0xca to 0xe1, so the vtable slots line up with the base layout before the
 * ellipse-specific members start.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("A0DF31DC-8CF5-42DF-85A2-074DD2F02E17"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IEllipse : IArc
    {
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void CreateEntity();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        void FreeEntity();
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)]
        double GetThickness();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLWeight([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe0)]
        void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall)]
        void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        /// <summary>
        /// DispIds are scoped per interface, so 0x191 here does not clash with Attrib's 0x191 on
        /// IDimension.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x191)]
        double GetArea();
        /// <summary>
        /// get_Arrows and set_Arrows share DispId 0x198 because they are the get and put halves of
        /// one indexed property. Under IDispatch, the invoke flags rather than the id choose the
        /// direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x198)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D get_Arrows([In] int Index);
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Arrows([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] Point3D Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(410)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D get_DottedPoints([In] int Index);
        [SpecialName, DispId(0x1a2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D get_Points([In] int Index);
        /// <summary>
        /// The result is a VARIANT surfaced as object, so the caller must inspect its runtime type
        /// before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1a4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_PolyFaceVertexIndexes([In] int Index);
    }
}
