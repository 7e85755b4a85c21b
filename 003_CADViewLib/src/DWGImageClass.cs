/*
 * Declares a managed binding to an unmanaged COM class. Because of the ComImport attribute and its
 * GUID, constructing the class with new makes the runtime create the COM object. Every method,
 * property accessor and event is extern, so the call is forwarded to that object and no logic runs
 * in managed code. Arguments are converted as their attributes say: strings become BSTRs, object
 * references become COM interface pointers, and handles are plain 32-bit integers. The class
 * declares no fields, so all image state is held by the COM object.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members
    /// through the interfaces listed below. ComSourceInterfaces names ICADImageEvents as the event
    /// source, and the doubled null character ends that name list.
    /// </summary>
    [ComImport, Guid("7CAB0AE1-6DD2-4369-85E0-D84A99F1EAA7"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CADViewLib.ICADImageEvents\0\0")]
    public class DWGImageClass : IDWGImage, DWGImage, ICADImageEvents_Event
    {
        /// <summary>
        /// Each DispId must match the number in the type library, because late-bound IDispatch
        /// calls use the number and not the name; changing one sends the call to a different member
        /// or fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(200)]
        public virtual extern double AbsHeight();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        public virtual extern double AbsWidth();
        /// <summary>
        /// get_Items is the accessor of an indexed property and is hidden from browsers. Index is
        /// passed straight through with no range check on the managed side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(280)]
        public virtual extern CADImage get_Items([In] int Index);
        /// <summary>
        /// Like the other get_ accessors marked SpecialName, this is called as an indexed property
        /// by languages that support them; the returned Block arrives as a COM interface reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0xe2)]
        public virtual extern Block get_Blocks([In] int Index);
        /// <summary>
        /// Takes the same arguments as AddScaledDXF but returns the resulting Insert instead of
        /// nothing. Rotation is a single-precision float, not a double like the coordinate methods.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10e)]
        public virtual extern Insert AddScaledDXFEx([In, MarshalAs(UnmanagedType.Interface)] CADImage ACADFile, [In, MarshalAs(UnmanagedType.BStr)] string AName, [In, MarshalAs(UnmanagedType.Interface)] Point3D APos, [In, MarshalAs(UnmanagedType.Interface)] Point3D AScale, [In] float Rotation);
        /// <summary>
        /// The result is a raw unsigned 32-bit value tagged as OLE_COLOR, and it is not converted
        /// to a managed color type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x110)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetEntityColor([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity, [In, MarshalAs(UnmanagedType.Interface)] Insert AInsert);
        /// <summary>
        /// GetPoint, GetRealImagePoint and GetCADCoords exchange coordinates with the COM side as
        /// Point2D or Point3D interfaces, except GetCADCoords, which takes two plain doubles.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        public virtual extern Point2D GetPoint([In, MarshalAs(UnmanagedType.Interface)] Point3D P);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x112)]
        public virtual extern Layout get_Layouts([In] int Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        public virtual extern Point3D GetRealImagePoint([In, MarshalAs(UnmanagedType.Interface)] Point3D P);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        public virtual extern Point3D GetCADCoords([In] double AXScaled, [In] double AYScaled);
        /// <summary>
        /// Stream is marshaled as a bare IUnknown pointer, so any COM object can be passed without
        /// a compile-time interface check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        public virtual extern void SaveToIStream([In, MarshalAs(UnmanagedType.IUnknown)] object Stream);
        /// <summary>
        /// Returns void, so a caller that needs the created Insert must use AddScaledDXFEx instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        public virtual extern void AddScaledDXF([In, MarshalAs(UnmanagedType.Interface)] CADImage ACADFile, [In, MarshalAs(UnmanagedType.BStr)] string AName, [In, MarshalAs(UnmanagedType.Interface)] Point3D APos, [In, MarshalAs(UnmanagedType.Interface)] Point3D AScale, [In] float Rotation);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        public virtual extern void AssignImage([In, MarshalAs(UnmanagedType.IDispatch)] object Source);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x105)]
        public virtual extern void CreateImage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        public virtual extern void ExportToMetafile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int AWidth, [In] int AHeight);
        /// <summary>
        /// DC is an int tagged OLE_HANDLE, so a managed IntPtr device-context handle has to be
        /// narrowed to int before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x117)]
        public virtual extern void Draw([In, ComAliasName("stdole.OLE_HANDLE")] int DC, [In, MarshalAs(UnmanagedType.Interface)] Rect2D Rect);
        /// <summary>
        /// DrawRect takes a 3D source rectangle and a 2D destination rectangle, while Draw above
        /// takes only a 2D destination.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x107)]
        public virtual extern void DrawRect([In, ComAliasName("stdole.OLE_HANDLE")] int DC, [In, MarshalAs(UnmanagedType.Interface)] Rect3D SourceRect, [In, MarshalAs(UnmanagedType.Interface)] Rect2D DestRect);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        public virtual extern void RecalcExtents();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe6)]
        public virtual extern void FreeImage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x109)]
        public virtual extern void SetClippingRect([In, MarshalAs(UnmanagedType.Interface)] Rect3D Value);
        /// <summary>
        /// The three HeadVarAs methods take the same AName and ACode pair and differ only in their
        /// return type: int, BSTR string or double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        public virtual extern int HeadVarAsInteger([In, MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd5)]
        public virtual extern string HeadVarAsstring([In, MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)]
        public virtual extern double HeadVarAsFloat([In, MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
        /// <summary>
        /// All three parameters are passed by value here, while SaveToClipboardFormat below takes
        /// the same three by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        public virtual extern void LoadFromClipboardFormat([In] ushort Fmt, [In, ComAliasName("stdole.OLE_HANDLE")] int Data, [In, ComAliasName("stdole.OLE_HANDLE")] int Pal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd7)]
        public virtual extern void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// LoadFromIStream passes a COM object marshaled as IUnknown, while the hidden
        /// LoadFromStream below passes only an integer handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x106)]
        public virtual extern void LoadFromIStream([In, MarshalAs(UnmanagedType.IUnknown)] object Stream);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xd8)]
        public virtual extern void LoadFromStream([In, ComAliasName("stdole.OLE_HANDLE")] int hStream);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void LoadPreviewFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd9)]
        public virtual extern void ResetDrawingBox();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xda)]
        public virtual extern void Rotate([In] TxAxes Axis, [In] double Angle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdb)]
        public virtual extern void RotDefault();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
        public virtual extern void RotToView([In] TxDXFViewDirection A3DView);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10d)]
        public virtual extern void RefreshCurrentLayout();
        /// <summary>
        /// Fmt, Data and Pal are passed by reference, which lets the COM side fill in the values
        /// the caller reads after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        public virtual extern void SaveToClipboardFormat([In] ref ushort Fmt, [In, ComAliasName("stdole.OLE_HANDLE")] ref int Data, [In, ComAliasName("stdole.OLE_HANDLE")] ref int Pal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Hidden like LoadFromStream and, like it, takes the stream as an integer handle rather
        /// than as a COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdf), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SaveToStream([In, ComAliasName("stdole.OLE_HANDLE")] int Stream);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe0)]
        public virtual extern void SetExtentsParameters([In, MarshalAs(UnmanagedType.Interface)] Rect3D ARect, [In] bool AIs3DExtents);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10c)]
        public virtual extern void StopLoading();
        /// <summary>
        /// Properties use DispIds 921 to 927. Converter, Width, Height, CADClassID and Extents have
        /// only a getter.
        /// </summary>
        [DispId(921)]
        public virtual extern Converter Converter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(922)]
        public virtual extern double Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(923)]
        public virtual extern double Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(924)]
        public virtual extern TxCADClassID CADClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DrawMode and NullWidth are the only properties here with both a getter and a setter.
        /// </summary>
        [DispId(925)]
        public virtual extern TxDXFDrawMode DrawMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(926)]
        public virtual extern int NullWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(927)]
        public virtual extern Rect3D Extents { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Adding a handler to one of these extern events subscribes through the COM connection
        /// point of ICADImageEvents, and removing the handler unsubscribes it.
        /// </summary>
        public virtual extern event ICADImageEvents_ChangedEventHandler Changed;
        public virtual extern event ICADImageEvents_OnConnectEventHandler OnConnect;
        public virtual extern event ICADImageEvents_OnDisconnectEventHandler OnDisconnect;
        public virtual extern event ICADImageEvents_OnLayoutChangeEventHandler OnLayoutChange;
        public virtual extern event ICADImageEvents_ProgressEventHandler Progress;
    }
}
