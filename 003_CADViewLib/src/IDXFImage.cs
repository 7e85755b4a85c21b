/*
 * Declares the .NET view of a COM dual interface for a loaded drawing image, so managed code can
 * call into an unmanaged implementation through a runtime-callable wrapper. Each InternalCall
 * member is forwarded by the runtime to the COM object. Strings travel as BSTRs, object arguments
 * and results as interface pointers, and device context or stream handles as 32-bit ints.
 * Declaration order fixes the vtable slots used for early-bound calls, while DispIds serve
 * late-bound IDispatch calls. Neither may change unless the COM type library changes with it.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface when an object is cast to
    /// this interface. ComImport means no managed body exists, and FDual marks both vtable and
    /// IDispatch binding as valid.
    /// </summary>
    [Guid("5F8D5BDE-0CB1-4AB9-BA18-E3DD83BC4E0D"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDXFImage : ICADImage
    {
        /// <summary>
        /// DispId 200 is decimal for 0xc8, just below AbsWidth's 0xca. The ids mix decimal and hex
        /// notation, but either way they must equal the type library values.
        /// </summary>
        [DispId(200), MethodImpl(MethodImplOptions.InternalCall)]
        double AbsHeight();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        double AbsWidth();
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        void AddScaledDXF([In, MarshalAs(UnmanagedType.Interface)] CADImage ACADFile, [In, MarshalAs(UnmanagedType.BStr)] string AName, [In, MarshalAs(UnmanagedType.Interface)] Point3D APos, [In, MarshalAs(UnmanagedType.Interface)] Point3D AScale, [In] float Rotation);
        /// <summary>
        /// Takes the same arguments as AddScaledDXF but also returns the resulting Insert as an
        /// interface pointer. Rotation is a single-precision float, while position and scale come
        /// in as Point3D objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(270)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Insert AddScaledDXFEx([In, MarshalAs(UnmanagedType.Interface)] CADImage ACADFile, [In, MarshalAs(UnmanagedType.BStr)] string AName, [In, MarshalAs(UnmanagedType.Interface)] Point3D APos, [In, MarshalAs(UnmanagedType.Interface)] Point3D AScale, [In] float Rotation);
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)]
        void AssignImage([In, MarshalAs(UnmanagedType.IDispatch)] object Source);
        /// <summary>
        /// DC is a device context handle carried as a 32-bit int through the OLE_HANDLE alias, and
        /// Rect arrives as a Rect2D interface rather than a struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x117)]
        void Draw([In, ComAliasName("stdole.OLE_HANDLE")] int DC, [In, MarshalAs(UnmanagedType.Interface)] Rect2D Rect);
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToMetafile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int AWidth, [In] int AHeight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        void RecalcExtents();
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D GetCADCoords([In] double AXScaled, [In] double AYScaled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point2D GetPoint([In, MarshalAs(UnmanagedType.Interface)] Point3D P);
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Point3D GetRealImagePoint([In, MarshalAs(UnmanagedType.Interface)] Point3D P);
        /// <summary>
        /// The three HeadVarAs members take the same name and code pair and differ only in how the
        /// result is marshaled: as int, as double, or as a BSTR converted to a managed string.
        /// </summary>
        [DispId(0xd3), MethodImpl(MethodImplOptions.InternalCall)]
        int HeadVarAsInteger([In, MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall)]
        double HeadVarAsFloat([In, MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HeadVarAsstring([In, MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
        /// <summary>
        /// Fmt is a 16-bit clipboard format number, and Data and Pal are handles passed as ints.
        /// This is the same triple that SaveToClipboardFormat takes by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        void LoadFromClipboardFormat([In] ushort Fmt, [In, ComAliasName("stdole.OLE_HANDLE")] int Data, [In, ComAliasName("stdole.OLE_HANDLE")] int Pal);
        [DispId(0xd7), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Stream is marshaled as a raw IUnknown, so any COM object compiles here and type checking
        /// happens only on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x106)]
        void LoadFromIStream([In, MarshalAs(UnmanagedType.IUnknown)] object Stream);
        /// <summary>
        /// TypeLibFunc FHidden marks this member as hidden in the type library; LoadFromIStream takes
        /// a COM stream object instead of a handle.
        /// </summary>
        [DispId(0xd8), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void LoadFromStream([In, ComAliasName("stdole.OLE_HANDLE")] int hStream);
        [DispId(0xd9), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetDrawingBox();
        [DispId(0xda), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In] TxAxes Axis, [In] double Angle);
        [DispId(0xdb), MethodImpl(MethodImplOptions.InternalCall)]
        void RotDefault();
        [DispId(0xdc), MethodImpl(MethodImplOptions.InternalCall)]
        void RotToView([In] TxDXFViewDirection A3DView);
        /// <summary>
        /// The arguments are passed by reference, so the COM side receives pointers to the caller's
        /// three variables rather than copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        void SaveToClipboardFormat([In] ref ushort Fmt, [In, ComAliasName("stdole.OLE_HANDLE")] ref int Data, [In, ComAliasName("stdole.OLE_HANDLE")] ref int Pal);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveToIStream([In, MarshalAs(UnmanagedType.IUnknown)] object Stream);
        [DispId(0xdf), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SaveToStream([In, ComAliasName("stdole.OLE_HANDLE")] int Stream);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall)]
        void SetExtentsParameters([In, MarshalAs(UnmanagedType.Interface)] Rect3D ARect, [In] bool AIs3DExtents);
        [DispId(230), MethodImpl(MethodImplOptions.InternalCall)]
        void FreeImage();
        [DispId(0x105), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateImage();
        /// <summary>
        /// SpecialName with a get_ prefix marks an indexed property getter that C# cannot declare
        /// as a property, so callers invoke get_Items(index) directly. FHidden and FNonBrowsable
        /// keep it out of object browsers.
        /// </summary>
        [DispId(0x118), MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADImage get_Items([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x112)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Layout get_Layouts([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0xe2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Block get_Blocks([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x110)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetEntityColor([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity, [In, MarshalAs(UnmanagedType.Interface)] Insert AInsert);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x107)]
        void DrawRect([In, ComAliasName("stdole.OLE_HANDLE")] int DC, [In, MarshalAs(UnmanagedType.Interface)] Rect3D SourceRect, [In, MarshalAs(UnmanagedType.Interface)] Rect2D DestRect);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x109)]
        void SetClippingRect([In, MarshalAs(UnmanagedType.Interface)] Rect3D Value);
        [DispId(0x10c), MethodImpl(MethodImplOptions.InternalCall)]
        void StopLoading();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10d)]
        void RefreshCurrentLayout();
        /// <summary>
        /// Of the properties at DispIds 921 to 927, only DrawMode and NullWidth declare a setter.
        /// Each accessor carries its own InternalCall, so the runtime routes get and put
        /// separately.
        /// </summary>
        [DispId(921)]
        Converter Converter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(922)]
        double Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(923)]
        double Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(924)]
        TxCADClassID CADClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(925)]
        TxDXFDrawMode DrawMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(926)]
        int NullWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(927)]
        Rect3D Extents { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
