/*
 * Declares IBlock, a dual COM interface extending IGroup. It repeats the shared entity members,
 * EntName through Iterate, with DispIds 0xca to 0xe1. Calls go through runtime interop stubs, so
 * declaration order fixes the vtable slots and must stay as listed.
 */
namespace CADViewLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("B6E86566-0AD2-437F-BEA3-17093C6B0B77")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBlock : IGroup
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        [DispId(0xcb)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddEntity([MarshalAs(UnmanagedType.Interface), In] Entity AEntity);
        /// <summary>
        /// CreateEntity and FreeEntity are hidden in the type library but still occupy vtable
        /// slots. Removing them would shift every later member.
        /// </summary>
        [DispId(0xcc)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateEntity();
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)]
        void FreeEntity();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetThickness();
        /// <summary>
        /// SetLType takes an Entity interface pointer, passed in only, rather than a name or a
        /// number.
        /// </summary>
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        void SetLWeight([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe0)]
        void AssignEntity([MarshalAs(UnmanagedType.Interface), In] Entity Source);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        void Iterate([MarshalAs(UnmanagedType.Interface), In] Converter AConverter);
    }
}
