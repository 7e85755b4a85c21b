/*
 * Declares IAttrib, a dual COM interface deriving from IAttDef. It lists all thirteen IAttDef
 * members again, in the same order, with the same DispIds and signatures. COM interop does not lay
 * out inherited members in a derived interface's vtable, so this repetition is what gives IAttrib
 * its slots. The matching DispIds let IDispatch callers reach the same operations by number
 * through either interface.
 */
namespace CADViewLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("0A030DB7-0F3A-49B6-BB13-C8694983B43D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAttrib : IAttDef
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        string EntName();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        void AddEntity([MarshalAs(UnmanagedType.Interface), In] Entity AEntity);
        /// <summary>
        /// CreateEntity stays in the vtable even though the type library hides it. Removing it
        /// would shift every later slot and misroute calls.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateEntity();
        [DispId(0xcd)]
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void FreeEntity();
        [DispId(0xce)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)]
        double GetThickness();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        void SetLWeight([In] int Value);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall)]
        void AssignEntity([MarshalAs(UnmanagedType.Interface), In] Entity Source);
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall)]
        void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        void DoNewText([In, MarshalAs(UnmanagedType.BStr)] string ANewText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        void GetBase([In] double AWidth, [In] double AHeight, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point3D Base, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Point3D Start);
        /// <summary>
        /// GetSHXMatrix keeps DispId 0x12d although it comes after 0x12e and 0x12f. Its vtable slot
        /// comes from its position, while its DispId comes only from this attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        void GetSHXMatrix([MarshalAs(UnmanagedType.Struct), Out, In] ref object Matrix);
    }
}
