/*
 * Declares ICADEditor, a dual COM interface of editor commands such as Copy, Paste, Select and
 * Invalidate, most of them returning bool, plus three properties. Vtable slots follow declaration
 * order, while IDispatch uses the DispIds. This is why Delete at 0xcc can sit after Paste at 0xcd
 * without harm.
 */
namespace CADViewLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("2E90D456-977E-4118-9F0C-6C048EF2B63A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICADEditor
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        bool Copy();
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)]
        bool Paste();
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        bool Delete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        bool PasteAtPoint([MarshalAs(UnmanagedType.Interface), In] Point3D APoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        bool Cut();
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall)]
        int SelectAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        void Clear();
        /// <summary>
        /// DispId 210 is decimal for 0xd2, so it falls between 0xd1 above and 0xd4 below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        void Select([MarshalAs(UnmanagedType.Interface), In] Entity AItem);
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall)]
        bool PasteAsBlock();
        /// <summary>
        /// AList is marshaled as a VARIANT: the caller passes any object, and the marshaler
        /// converts it. Invalidate takes its argument the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd5)]
        void Highlight([MarshalAs(UnmanagedType.Struct), In] object AList);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        void Invalidate([MarshalAs(UnmanagedType.Struct), In] object AList);
        /// <summary>
        /// Selected has only a getter, so managed code cannot assign it. The properties use the
        /// decimal DispIds 961 to 963.
        /// </summary>
        [DispId(961)]
        Group Selected { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(962)]
        bool PastingPossible { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(963)]
        bool ShowMarkers { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
