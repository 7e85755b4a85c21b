/*
 * Declares IAttDef, a dual COM interface built on IText. It repeats the shared entity members with
 * their DispIds 0xca to 0xe1 and adds DoNewText, GetBase and GetSHXMatrix. Calls go through
 * runtime interop stubs, so vtable slots follow declaration order and the members must stay in
 * this order.
 */
namespace CADViewLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("289F7051-0BAA-491E-99D4-F4AB2B8BFA44")]
    public interface IAttDef : IText
    {
        [DispId(0xca)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcb)]
        void AddEntity([MarshalAs(UnmanagedType.Interface), In] Entity AEntity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcc)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void CreateEntity();
        [DispId(0xcd)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe0)]
        void AssignEntity([MarshalAs(UnmanagedType.Interface), In] Entity Source);
        [DispId(0xe1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall)]
        void DoNewText([MarshalAs(UnmanagedType.BStr), In] string ANewText);
        /// <summary>
        /// Base and Start are in/out interface pointers. The caller passes Point3D objects, and
        /// whatever the COM side hands back replaces the caller's references after the call. AWidth
        /// and AHeight go in by value only.
        /// </summary>
        [DispId(0x12f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBase([In] double AWidth, [In] double AHeight, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point3D Base, [Out, In, MarshalAs(UnmanagedType.Interface)] ref Point3D Start);
        /// <summary>
        /// The ref object travels as an in/out VARIANT, so the matrix value written by the COM side
        /// replaces the one passed in.
        /// </summary>
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)]
        void GetSHXMatrix([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Matrix);
    }
}
