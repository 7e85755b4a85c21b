/*
 * Declares IArc, a dual COM interface extending ICircle, through which the runtime calls an arc
 * entity object. Each member is reached either through the vtable, in declaration order, or
 * through IDispatch by its DispId. Both the member order and the DispId values must match what the
 * COM object publishes, so members must not be reordered or renumbered.
 */
namespace CADViewLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("DF84E86D-56CA-4010-BCFD-12E385D9B40D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IArc : ICircle
    {
        /// <summary>
        /// The BStr return is a COM string that the interop marshaler turns into a managed string
        /// and frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xca)]
        string EntName();
        [DispId(0xcb)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddEntity([MarshalAs(UnmanagedType.Interface), In] Entity AEntity);
        /// <summary>
        /// TypeLibFunc FHidden marks the member hidden in the type library, so it stays callable but
        /// is left out of browsing.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xcc)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateEntity();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xcd)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FreeEntity();
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetThickness();
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLType([MarshalAs(UnmanagedType.Interface), In] Entity Value);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLWeight([In] int Value);
        [DispId(0xe0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AssignEntity([MarshalAs(UnmanagedType.Interface), In] Entity Source);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe1)]
        void Iterate([MarshalAs(UnmanagedType.Interface), In] Converter AConverter);
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall)]
        double GetArea();
        /// <summary>
        /// SpecialName makes get_Arrows and set_Arrows the accessors of one indexed property. That
        /// is why both share DispId 0x198, and IDispatch callers tell them apart by property get or
        /// put.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        Point3D get_Arrows([In] int Index);
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Arrows([In] int Index, [MarshalAs(UnmanagedType.Interface), In] Point3D Value);
        /// <summary>
        /// DispId 410 is written in decimal. It equals 0x19A, which places it between 0x198 above
        /// and 0x1a2 below.
        /// </summary>
        [DispId(410), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D get_DottedPoints([In] int Index);
        [DispId(0x1a2), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D get_Points([In] int Index);
        /// <summary>
        /// UnmanagedType.Struct marshals the returned object as a VARIANT, so the caller receives
        /// whatever value the COM side stores in it, boxed as a managed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(420)]
        object get_PolyFaceVertexIndexes([In] int Index);
    }
}
