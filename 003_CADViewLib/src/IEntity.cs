/*
 * Declares the base COM dual interface for drawing entities as seen from .NET. Its members
 * reappear at the head of derived interfaces such as IDimension and IEllipse with identical
 * DispIds. Calls are forwarded by the runtime to the unmanaged object, with names returned as
 * BSTRs and entity arguments passed as interface pointers.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("6E3FE03F-3512-4C4E-90F0-FC3A579E18FC"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IEntity
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EntName();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateEntity();
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void FreeEntity();
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBoxPoints([In] bool Full);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)]
        double GetThickness();
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        void SetLWeight([In] int Value);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall)]
        void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall)]
        void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        /// <summary>
        /// CADHandle is a 64-bit long, unlike the 32-bit OLE_HANDLE ints used elsewhere. Color is
        /// an OLE_COLOR packed in a uint and is the only property here with a setter.
        /// </summary>
        [DispId(901)]
        long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(902)]
        uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(903)]
        Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
