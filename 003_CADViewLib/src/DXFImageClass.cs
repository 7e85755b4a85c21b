/*
 * Declares a managed wrapper for a creatable COM drawing object. Constructing DXFImageClass makes
 * the runtime create the COM object by the class ID in its Guid attribute. The runtime then routes
 * each extern member through the COM interfaces the class lists, and the attributes set how each
 * argument and result is marshalled. Loading, drawing, exporting, rotation and coordinate queries
 * all act on that one native object, and its Changed, Progress and connection events reach managed
 * handlers through a COM connection point.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterfaceType.None exposes no class interface, so COM clients reach the object only
    /// through its implemented interfaces. ComSourceInterfaces names the outgoing event interface
    /// in a null-separated list ending in a double null, and this is what binds the event
    /// declarations at the end of the class to it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7B9ADF29-B3E4-45BF-B24C-6B297866AE64")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CADViewLib.ICADImageEvents\0\0")]
    [ComImport]
    public class DXFImageClass : IDXFImage, DXFImage, ICADImageEvents_Event
    {
        /// <summary>
        /// Each method and property accessor here has no body and is marked InternalCall, so the
        /// runtime forwards the call to the matching slot of the COM interface. DispId gives the
        /// dispatch number that late-bound callers use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(200)]
        public extern virtual double AbsHeight();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        public extern virtual double AbsWidth();
        /// <summary>
        /// AName is converted to a COM BSTR for the call. The other CAD image and the position and
        /// scale points travel as COM interface pointers, and Rotation is a 4-byte float rather
        /// than the double used by Rotate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        public extern virtual void AddScaledDXF([In, MarshalAs(UnmanagedType.Interface)] CADImage ACADFile, [In, MarshalAs(UnmanagedType.BStr)] string AName, [In, MarshalAs(UnmanagedType.Interface)] Point3D APos, [In, MarshalAs(UnmanagedType.Interface)] Point3D AScale, [In] float Rotation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        public extern virtual void AssignImage([In, MarshalAs(UnmanagedType.IDispatch)] object Source);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        public extern virtual void ExportToMetafile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int AWidth, [In] int AHeight);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(207)]
        public extern virtual void RecalcExtents();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(208)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Point3D GetCADCoords([In] double AXScaled, [In] double AYScaled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(209)]
        public extern virtual Point2D GetPoint([In, MarshalAs(UnmanagedType.Interface)] Point3D P);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Point3D GetRealImagePoint([In, MarshalAs(UnmanagedType.Interface)] Point3D P);
        /// <summary>
        /// HeadVarAsInteger, HeadVarAsFloat and HeadVarAsstring take the same name-and-code pair
        /// and differ only in the type the COM object returns, so the caller picks the variant that
        /// matches the value it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        public extern virtual int HeadVarAsInteger([In, MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(212)]
        public extern virtual double HeadVarAsFloat([In, MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string HeadVarAsstring([In, MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
        /// <summary>
        /// Data and Pal are OLE_HANDLE values carried as 32-bit ints, and Fmt is a 16-bit clipboard
        /// format number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(214)]
        public extern virtual void LoadFromClipboardFormat([In] ushort Fmt, [ComAliasName("stdole.OLE_HANDLE"), In] int Data, [ComAliasName("stdole.OLE_HANDLE"), In] int Pal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(215)]
        public extern virtual void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// FHidden only hides this method from type-library browsers, and it stays callable. The
        /// stream arrives as an OLE_HANDLE integer, whereas LoadFromIStream takes a COM stream
        /// object as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(216)]
        public extern virtual void LoadFromStream([ComAliasName("stdole.OLE_HANDLE"), In] int hStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        public extern virtual void ResetDrawingBox();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(218)]
        public extern virtual void Rotate([In] TxAxes Axis, [In] double Angle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(219)]
        public extern virtual void RotDefault();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        public extern virtual void RotToView([In] TxDXFViewDirection A3DView);
        /// <summary>
        /// All three arguments are passed by reference as pointers to the caller's variables, so
        /// values the COM object stores in them are visible to the caller after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        public extern virtual void SaveToClipboardFormat([In] ref ushort Fmt, [ComAliasName("stdole.OLE_HANDLE"), In] ref int Data, [ComAliasName("stdole.OLE_HANDLE"), In] ref int Pal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(222)]
        public extern virtual void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public extern virtual void SaveToStream([ComAliasName("stdole.OLE_HANDLE"), In] int Stream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        public extern virtual void SetExtentsParameters([In, MarshalAs(UnmanagedType.Interface)] Rect3D ARect, [In] bool AIs3DExtents);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        public extern virtual void FreeImage();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(261)]
        public extern virtual void CreateImage();
        /// <summary>
        /// SpecialName with the get_ prefix makes this the getter of an indexed COM property. C#
        /// cannot declare a named indexed property, so callers invoke get_Blocks(index) directly,
        /// and get_Items and get_Layouts work the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        [DispId(226)]
        public extern virtual Block get_Blocks([In] int Index);
        /// <summary>
        /// Stream is passed as a raw IUnknown pointer, so the marshaller does not check the object
        /// for any particular stream interface. LoadFromIStream below takes the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        public extern virtual void SaveToIStream([In, MarshalAs(UnmanagedType.IUnknown)] object Stream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(262)]
        public extern virtual void LoadFromIStream([In, MarshalAs(UnmanagedType.IUnknown)] object Stream);
        /// <summary>
        /// DC is a device-context handle carried as a 32-bit OLE_HANDLE. The source region is a
        /// Rect3D and the destination a Rect2D, both passed as COM interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(263)]
        public extern virtual void DrawRect([In, ComAliasName("stdole.OLE_HANDLE")] int DC, [In, MarshalAs(UnmanagedType.Interface)] Rect3D SourceRect, [In, MarshalAs(UnmanagedType.Interface)] Rect2D DestRect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(265)]
        public extern virtual void SetClippingRect([In, MarshalAs(UnmanagedType.Interface)] Rect3D Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268)]
        public extern virtual void StopLoading();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(269)]
        public extern virtual void RefreshCurrentLayout();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(270)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Insert AddScaledDXFEx([In, MarshalAs(UnmanagedType.Interface)] CADImage ACADFile, [In, MarshalAs(UnmanagedType.BStr)] string AName, [In, MarshalAs(UnmanagedType.Interface)] Point3D APos, [In, MarshalAs(UnmanagedType.Interface)] Point3D AScale, [In] float Rotation);
        /// <summary>
        /// The colour comes back as an OLE_COLOR value carried in an unsigned 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        [DispId(272)]
        public extern virtual uint GetEntityColor([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity, [In, MarshalAs(UnmanagedType.Interface)] Insert AInsert);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(279)]
        public extern virtual void Draw([In, ComAliasName("stdole.OLE_HANDLE")] int DC, [In, MarshalAs(UnmanagedType.Interface)] Rect2D Rect);
        /// <summary>
        /// This indexed getter is both hidden and non-browsable in the type library, but it can
        /// still be called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(280)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public extern virtual CADImage get_Items([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(274)]
        [SpecialName]
        public extern virtual Layout get_Layouts([In] int Index);
        /// <summary>
        /// Read-only properties map to COM property-get calls. DrawMode and NullWidth also have
        /// setters, which are dispatched as property-put calls under the same DispId as their
        /// getters.
        /// </summary>
        [DispId(921)]
        public virtual extern Converter Converter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(922)]
        public virtual extern double Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(923)]
        public virtual extern double Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(924)]
        public virtual extern TxCADClassID CADClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(925)]
        public virtual extern TxDXFDrawMode DrawMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(926)]
        public virtual extern int NullWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(927)]
        public virtual extern Rect3D Extents { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Adding a handler to any of these events makes the runtime connect a sink through the
        /// object's connection point for ICADImageEvents. The handlers then run when the COM object
        /// fires that event.
        /// </summary>
        public virtual extern event ICADImageEvents_ChangedEventHandler Changed;
        public virtual extern event ICADImageEvents_OnConnectEventHandler OnConnect;
        public virtual extern event ICADImageEvents_OnDisconnectEventHandler OnDisconnect;
        public virtual extern event ICADImageEvents_OnLayoutChangeEventHandler OnLayoutChange;
        public virtual extern event ICADImageEvents_ProgressEventHandler Progress;
    }
}
