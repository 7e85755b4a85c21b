/*
 * Declares .NET bindings to a COM CAD-view library. It covers an action collection interface with
 * its outgoing event interface and matching delegates, plus three creatable COM classes for
 * entities, groups and HPGL images. No member has a managed body: each extern call is routed by
 * the runtime to the underlying COM object, and the DispId on each member fixes which dispatch
 * entry it reaches. Class events are wired through the source interface named in
 * ComSourceInterfaces, so adding a handler subscribes a sink to that object's events. Strings
 * cross as BSTRs, objects as COM interfaces or VARIANTs, and handles and colors as plain integers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADViewLib
{
    /// <summary>
    /// Dual interface, so callers may bind through the vtable or by DispId through IDispatch.
    /// Member order and DispIds must both match the COM definition; reordering or renumbering
    /// breaks calls without any compile error.
    /// </summary>
    [Guid("FDD74CFA-A4BE-4CE0-B535-9FC6CEF08A25")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IActions
    {
        /// <summary>
        /// Item is marshaled as a VARIANT, so any value the COM side accepts can be passed. The
        /// result comes back as a CADViewXAction interface pointer wrapped in a runtime-callable
        /// wrapper.
        /// </summary>
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADViewXAction Add([MarshalAs(UnmanagedType.Struct), In] object Item);
        /// <summary>
        /// Item also crosses as a VARIANT, and the int result is handed back exactly as the COM
        /// method returns it.
        /// </summary>
        [DispId(204)]
        int Remove([MarshalAs(UnmanagedType.Struct), In] object Item);
    }

    /// <summary>
    /// Pure dispinterface: the COM object raises these through IDispatch by DispId. A sink
    /// therefore depends on the DispIds and parameter types, not on method order.
    /// </summary>
    [Guid("E0FA37BD-9967-4A18-B645-151D039445CE")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IActionsEvents
    {
        /// <summary>
        /// Handled is in/out, so a sink can change it and the new value is returned to the COM
        /// object that raised the event.
        /// </summary>
        [DispId(201)]
        void Execute([MarshalAs(UnmanagedType.Interface), In] CADViewXAction Sender, [In, Out] ref bool Handled);
        /// <summary>
        /// Has the same signature as Execute; only DispId 202 tells the two apart on the COM side.
        /// </summary>
        [DispId(202)]
        void Update([MarshalAs(UnmanagedType.Interface), In] CADViewXAction Sender, [In, Out] ref bool Handled);
    }

    /// <summary>
    /// .NET handler shape for Execute, including the by-reference Handled flag. ComVisible(false)
    /// keeps the delegate out of anything exposed to COM, since only .NET subscribers use it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IActionsEvents_ExecuteEventHandler([MarshalAs(UnmanagedType.Interface), In] CADViewXAction Sender, [In, Out] ref bool Handled);

    /// <summary>
    /// Mirrors the Update signature, so a handler written against it receives the same Sender and
    /// the writable Handled.
    /// </summary>
    [ComVisible(false)]
    public delegate void IActionsEvents_UpdateEventHandler([MarshalAs(UnmanagedType.Interface), In] CADViewXAction Sender, [In, Out] ref bool Handled);

    /// <summary>
    /// Coclass wrapper: with FCanCreate, new EntityClass() creates the COM object identified by
    /// this Guid, and the runtime implements every extern member by forwarding to that object.
    /// ClassInterfaceType.None means no class interface is exposed, so COM clients reach it only
    /// through the listed interfaces.
    /// </summary>
    [Guid("904A492A-28B8-4F10-91A9-074FDCB0E2D3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class EntityClass : CADViewLib.Entity, IEntity, IEntityEvents_Event
    {
        /// <summary>
        /// The COM side returns a BSTR, which the marshaler converts to a .NET string and then
        /// frees.
        /// </summary>
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string EntName();
        /// <summary>
        /// GroupClass uses the same DispIds for every member shared with this class (202 to 207,
        /// 221 to 225 and 901 to 903), so code that dispatches by number reaches the matching
        /// member on either class.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddEntity([MarshalAs(UnmanagedType.Interface), In] Entity AEntity);
        /// <summary>
        /// FHidden only hides the method from type-library browsers; it is still bound here and
        /// callable from C#.
        /// </summary>
        [DispId(204)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CreateEntity();
        [DispId(205)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FreeEntity();
        /// <summary>
        /// With no MarshalAs, both the bool parameter and the bool result cross as COM VARIANT_BOOL
        /// and are converted on each call.
        /// </summary>
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetBoxPoints([In] bool Full);
        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double GetThickness();
        /// <summary>
        /// SetLType takes another Entity by interface pointer rather than a value, while SetLWeight
        /// below takes a plain int.
        /// </summary>
        [DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetLType([MarshalAs(UnmanagedType.Interface), In] Entity Value);
        [DispId(222)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetLWeight([In] int Value);
        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AssignEntity([MarshalAs(UnmanagedType.Interface), In] Entity Source);
        /// <summary>
        /// The Converter accepted here is the same type returned by HPGLImageClass.Converter, so a
        /// converter read from an image can be passed straight in.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Iterate([MarshalAs(UnmanagedType.Interface), In] Converter AConverter);
        /// <summary>
        /// Read-only 64-bit value; no setter is declared, so assigning it does not compile.
        /// </summary>
        [DispId(901)]
        public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Typed as uint but tagged OLE_COLOR, so both the getter and the setter carry the raw
        /// 32-bit COM color value with no conversion to System.Drawing.Color.
        /// </summary>
        [DispId(902)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Each read calls into the COM object and returns a Rect3D interface, so keep the result
        /// in a local when it is used several times.
        /// </summary>
        [DispId(903)]
        public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Adding the first handler to any of these events connects a sink for IEntityEvents, the
        /// source interface named in this class's ComSourceInterfaces string.
        /// </summary>
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
    }

    /// <summary>
    /// Creatable like EntityClass and carrying the same entity members and DispIds, plus Count and
    /// indexed access to child entities. FHidden hides the class from type-library browsers but not
    /// from .NET code.
    /// </summary>
    [Guid("AFDD88B7-8800-48CB-A099-F03C11F8AF14")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    [ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class GroupClass : CADViewLib.Group, IGroup, IEntityEvents_Event
    {
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string EntName();
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddEntity([MarshalAs(UnmanagedType.Interface), In] Entity AEntity);
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CreateEntity();
        [DispId(205)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FreeEntity();
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetBoxPoints([In] bool Full);
        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double GetThickness();
        [DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetLType([MarshalAs(UnmanagedType.Interface), In] Entity Value);
        [DispId(222)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetLWeight([In] int Value);
        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AssignEntity([MarshalAs(UnmanagedType.Interface), In] Entity Source);
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Iterate([MarshalAs(UnmanagedType.Interface), In] Converter AConverter);
        [DispId(901)]
        public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(902)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(903)]
        public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Every read calls the COM object, so read it once before a loop over get_Entities rather
        /// than on every iteration.
        /// </summary>
        [DispId(911)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// SpecialName marks this as the accessor of an indexed property named Entities. C# cannot
        /// declare named indexed properties, so callers invoke get_Entities(Index) directly.
        /// </summary>
        [DispId(912)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity get_Entities([In] int Index);
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
    }

    /// <summary>
    /// Creatable image class whose events come from ICADImageEvents rather than IEntityEvents. Its
    /// Converter property returns the type that Iterate on the entity classes accepts.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CADViewLib.ICADImageEvents\0\0")]
    [ComImport()]
    [Guid("6C8CABDD-C63B-408B-B2B0-4C60E3BA1C70")]
    [ClassInterface(ClassInterfaceType.None)]
    public class HPGLImageClass : CADViewLib.HPGLImage, IHPGLImage, ICADImageEvents_Event
    {
        /// <summary>
        /// AbsHeight and AbsWidth are methods, unlike the Width and Height properties at DispIds
        /// 922 and 923, so each use is an explicit call.
        /// </summary>
        [DispId(200)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double AbsHeight();
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double AbsWidth();
        /// <summary>
        /// Rotation is single-precision, so a double argument must be narrowed first.
        /// AddScaledDXFEx takes the same five arguments but returns an Insert, while this method
        /// returns nothing.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddScaledDXF([MarshalAs(UnmanagedType.Interface), In] CADImage ACADFile, [MarshalAs(UnmanagedType.BStr), In] string AName, [MarshalAs(UnmanagedType.Interface), In] Point3D APos, [MarshalAs(UnmanagedType.Interface), In] Point3D AScale, [In] float Rotation);
        /// <summary>
        /// Source is typed object but marshaled as an IDispatch pointer, unlike the VARIANT Item
        /// parameters of IActions.
        /// </summary>
        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AssignImage([MarshalAs(UnmanagedType.IDispatch), In] object Source);
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ExportToMetafile([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int AWidth, [In] int AHeight);
        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RecalcExtents();
        [DispId(208)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern Point3D GetCADCoords([In] double AXScaled, [In] double AYScaled);
        [DispId(209)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern Point2D GetPoint([MarshalAs(UnmanagedType.Interface), In] Point3D P);
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern Point3D GetRealImagePoint([MarshalAs(UnmanagedType.Interface), In] Point3D P);
        /// <summary>
        /// The three HeadVarAs methods take the same AName and ACode pair and differ only in their
        /// return type: int, double or string.
        /// </summary>
        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int HeadVarAsInteger([MarshalAs(UnmanagedType.BStr), In] string AName, [In] int ACode);
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double HeadVarAsFloat([MarshalAs(UnmanagedType.BStr), In] string AName, [In] int ACode);
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string HeadVarAsstring([MarshalAs(UnmanagedType.BStr), In] string AName, [In] int ACode);
        /// <summary>
        /// Data and Pal are OLE_HANDLE values typed as 32-bit int. A handle held as IntPtr must be
        /// narrowed with ToInt32, which throws OverflowException in a 64-bit process when the value
        /// does not fit in 32 bits.
        /// </summary>
        [DispId(214)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadFromClipboardFormat([In] ushort Fmt, [In, ComAliasName("stdole.OLE_HANDLE")] int Data, [In, ComAliasName("stdole.OLE_HANDLE")] int Pal);
        [DispId(215)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        /// <summary>
        /// hStream is also a 32-bit OLE_HANDLE. LoadFromIStream at DispId 262 instead takes the
        /// stream as an IUnknown object, so it needs no handle narrowing.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(216)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadFromStream([In, ComAliasName("stdole.OLE_HANDLE")] int hStream);
        [DispId(217)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ResetDrawingBox();
        /// <summary>
        /// Axis crosses as the underlying integer of the TxAxes enum, and Angle as a double.
        /// </summary>
        [DispId(218)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Rotate([In] TxAxes Axis, [In] double Angle);
        [DispId(219)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RotDefault();
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RotToView([In] TxDXFViewDirection A3DView);
        /// <summary>
        /// All three arguments are passed by reference. Data and Pal are 32-bit OLE_HANDLE
        /// integers, as in LoadFromClipboardFormat.
        /// </summary>
        [DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveToClipboardFormat([In] ref ushort Fmt, [In, ComAliasName("stdole.OLE_HANDLE")] ref int Data, [In, ComAliasName("stdole.OLE_HANDLE")] ref int Pal);
        [DispId(222)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveToFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(223)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveToStream([In, ComAliasName("stdole.OLE_HANDLE")] int Stream);
        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetExtentsParameters([MarshalAs(UnmanagedType.Interface), In] Rect3D ARect, [In] bool AIs3DExtents);
        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FreeImage();
        [DispId(261)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CreateImage();
        /// <summary>
        /// Indexed accessor in the same style as GroupClass.get_Entities; get_Items and get_Layouts
        /// follow the same pattern under their own DispIds.
        /// </summary>
        [DispId(226)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern Block get_Blocks([In] int Index);
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveToIStream([MarshalAs(UnmanagedType.IUnknown), In] object Stream);
        [DispId(262)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadFromIStream([MarshalAs(UnmanagedType.IUnknown), In] object Stream);
        /// <summary>
        /// DC is a device-context handle carried as a 32-bit OLE_HANDLE, so an HDC held as IntPtr
        /// must be narrowed with ToInt32 first. The source region is a Rect3D, while the
        /// destination is a Rect2D.
        /// </summary>
        [DispId(263)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DrawRect([In, ComAliasName("stdole.OLE_HANDLE")] int DC, [MarshalAs(UnmanagedType.Interface), In] Rect3D SourceRect, [MarshalAs(UnmanagedType.Interface), In] Rect2D DestRect);
        [DispId(265)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetClippingRect([MarshalAs(UnmanagedType.Interface), In] Rect3D Value);
        [DispId(268)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StopLoading();
        [DispId(269)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RefreshCurrentLayout();
        [DispId(270)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern Insert AddScaledDXFEx([MarshalAs(UnmanagedType.Interface), In] CADImage ACADFile, [MarshalAs(UnmanagedType.BStr), In] string AName, [MarshalAs(UnmanagedType.Interface), In] Point3D APos, [MarshalAs(UnmanagedType.Interface), In] Point3D AScale, [In] float Rotation);
        /// <summary>
        /// Returns the same OLE_COLOR encoding as the Color properties of the entity classes.
        /// AInsert is passed as a second interface pointer alongside AEntity.
        /// </summary>
        [DispId(272)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern uint GetEntityColor([MarshalAs(UnmanagedType.Interface), In] Entity AEntity, [MarshalAs(UnmanagedType.Interface), In] Insert AInsert);
        /// <summary>
        /// Uses the same DC convention as DrawRect but takes only a destination Rect2D.
        /// </summary>
        [DispId(279)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Draw([In, ComAliasName("stdole.OLE_HANDLE")] int DC, [MarshalAs(UnmanagedType.Interface), In] Rect2D Rect);
        /// <summary>
        /// FNonBrowsable and FHidden keep this accessor out of browsers, but C# can still call it
        /// by name.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)]
        [DispId(280)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern CADImage get_Items([In] int Index);
        [DispId(274)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern Layout get_Layouts([In] int Index);
        [DispId(921)]
        public virtual extern Converter Converter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(922)]
        public virtual extern double Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(923)]
        public virtual extern double Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(924)]
        public virtual extern TxCADClassID CADClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The enum crosses as its integer value, so any int cast to TxDXFDrawMode is sent
        /// unchanged to the COM object.
        /// </summary>
        [DispId(925)]
        public virtual extern TxDXFDrawMode DrawMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(926)]
        public virtual extern int NullWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only; no setter is declared, so the extents cannot be assigned through this
        /// property.
        /// </summary>
        [DispId(927)]
        public virtual extern Rect3D Extents { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// These five events subscribe through ICADImageEvents, the source interface listed for
        /// this class, rather than through IEntityEvents as on the entity classes.
        /// </summary>
        public virtual extern event ICADImageEvents_ChangedEventHandler Changed;
        public virtual extern event ICADImageEvents_OnConnectEventHandler OnConnect;
        public virtual extern event ICADImageEvents_OnDisconnectEventHandler OnDisconnect;
        public virtual extern event ICADImageEvents_OnLayoutChangeEventHandler OnLayoutChange;
        public virtual extern event ICADImageEvents_ProgressEventHandler Progress;
    }
}
