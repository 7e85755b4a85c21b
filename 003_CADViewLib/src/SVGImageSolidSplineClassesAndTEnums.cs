/*
 * Declares .NET bindings for a CAD viewing library's COM classes and several of its enumerations.
 * Each class is marked ComImport with a class ID Guid, so constructing it asks COM to create the
 * native object. Every extern member is a call the runtime routes to that object, not managed
 * code. SVGImageClass covers loading, saving, drawing and coordinate conversion for an image, and
 * SolidClass and SplineClass cover drawing entities. Their events are raised by the native object
 * through the source interface each class names in ComSourceInterfaces, and the enums fix integer
 * values that must match the type library.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// The Guid is the class ID COM uses to create the object, and FCanCreate lets new
    /// SVGImageClass() do so. ClassInterfaceType.None means no class interface is generated, so
    /// callers normally reach members through ISVGImage or SVGImage. The ComSourceInterfaces string
    /// is a null-delimited list naming ICADImageEvents as the outgoing interface behind the five
    /// events at the end of the class.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("CADViewLib.ICADImageEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("21B3D391-5F0E-4782-AFDE-3712F0F4E64F")]
    public class SVGImageClass : ISVGImage, SVGImage, ICADImageEvents_Event
    {
        /// <summary>
        /// Late-bound callers dispatch by these DispId numbers, not by method name. Changing a
        /// number, or confusing a hex one such as 0xcd (205) with a decimal one, breaks the call at
        /// run time even though the C# still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(200)]
        public virtual extern double AbsHeight();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(202)]
        public virtual extern double AbsWidth();
        /// <summary>
        /// Source is marshaled as an IDispatch pointer, so the argument crosses as a dispatch
        /// interface rather than as a typed image interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcd)]
        public virtual extern void AssignImage([In, MarshalAs(UnmanagedType.IDispatch)] object Source);
        /// <summary>
        /// FileName crosses as a BSTR, and the two sizes are plain 32-bit integers passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xce)]
        public virtual extern void ExportToMetafile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int AWidth, [In] int AHeight);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        public virtual extern void RecalcExtents();
        /// <summary>
        /// The result comes back as an interface pointer, which the runtime wraps so the caller
        /// gets a Point3D object, not a managed struct.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(208)]
        public virtual extern Point3D GetCADCoords([In] double AXScaled, [In] double AYScaled);
        /// <summary>
        /// P travels as an interface pointer, so it must be a Point3D COM object, and the 2D result
        /// is likewise a wrapped COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(209), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Point2D GetPoint([MarshalAs(UnmanagedType.Interface), In] Point3D P);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(210)]
        public virtual extern Point3D GetRealImagePoint([MarshalAs(UnmanagedType.Interface), In] Point3D P);
        /// <summary>
        /// This method and the two after it share the AName and ACode parameters and differ only in
        /// return type, so the caller picks the reader whose type matches the value wanted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(211)]
        public virtual extern int HeadVarAsInteger([MarshalAs(UnmanagedType.BStr), In] string AName, [In] int ACode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(212)]
        public virtual extern double HeadVarAsFloat([MarshalAs(UnmanagedType.BStr), In] string AName, [In] int ACode);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(213), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string HeadVarAsstring([MarshalAs(UnmanagedType.BStr), In] string AName, [In] int ACode);
        /// <summary>
        /// Data and Pal are OLE_HANDLE values carried as 32-bit ints. ComAliasName keeps the type
        /// library's handle type on record while the managed signature uses int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(214)]
        public virtual extern void LoadFromClipboardFormat([In] ushort Fmt, [ComAliasName("stdole.OLE_HANDLE"), In] int Data, [In, ComAliasName("stdole.OLE_HANDLE")] int Pal);
        /// <summary>
        /// FileName is marshaled as a BSTR. The loading itself happens inside the native object.
        /// </summary>
        [DispId(215), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        /// <summary>
        /// TypeLibFunc FHidden marks the member as hidden in the type library; it stays callable from
        /// .NET but is not listed by browsers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(216)]
        public virtual extern void LoadFromStream([ComAliasName("stdole.OLE_HANDLE"), In] int hStream);
        [DispId(217), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetDrawingBox();
        [DispId(0xda), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate([In] TxAxes Axis, [In] double Angle);
        [DispId(0xdb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RotDefault();
        [DispId(220), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RotToView([In] TxDXFViewDirection A3DView);
        /// <summary>
        /// All three arguments are passed by ref, so the caller must supply variables, and the
        /// native side can write the format and handle values back into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(221)]
        public virtual extern void SaveToClipboardFormat([In] ref ushort Fmt, [In, ComAliasName("stdole.OLE_HANDLE")] ref int Data, [ComAliasName("stdole.OLE_HANDLE"), In] ref int Pal);
        [DispId(222), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Hidden like LoadFromStream, this overload takes the stream as an integer handle, whereas
        /// SaveToIStream below takes an object marshaled as IUnknown.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xdf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveToStream([In, ComAliasName("stdole.OLE_HANDLE")] int Stream);
        /// <summary>
        /// ARect crosses as a Rect3D interface pointer, and AIs3DExtents is a separate flag passed
        /// alongside it.
        /// </summary>
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetExtentsParameters([In, MarshalAs(UnmanagedType.Interface)] Rect3D ARect, [In] bool AIs3DExtents);
        /// <summary>
        /// FreeImage (230) and CreateImage (0x105, that is 261) are separate dispatch entries, so
        /// releasing and creating the image are independent calls.
        /// </summary>
        [DispId(230), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FreeImage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x105)]
        public virtual extern void CreateImage();
        /// <summary>
        /// SpecialName marks this as the getter of an indexed property named Blocks. C# cannot
        /// declare named indexed properties, so it appears as a method taking the index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe2), SpecialName]
        public virtual extern Block get_Blocks([In] int Index);
        /// <summary>
        /// Stream is marshaled as IUnknown, so any COM object can be passed, and the native side
        /// queries it for the interface it needs. LoadFromIStream below takes the stream the same
        /// way.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveToIStream([MarshalAs(UnmanagedType.IUnknown), In] object Stream);
        [DispId(0x106), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromIStream([MarshalAs(UnmanagedType.IUnknown), In] object Stream);
        /// <summary>
        /// DC is a device context handle carried as an int. SourceRect is a 3D region and DestRect
        /// a 2D one, both passed as interface pointers.
        /// </summary>
        [DispId(0x107), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DrawRect([ComAliasName("stdole.OLE_HANDLE"), In] int DC, [MarshalAs(UnmanagedType.Interface), In] Rect3D SourceRect, [In, MarshalAs(UnmanagedType.Interface)] Rect2D DestRect);
        [DispId(0x109), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetClippingRect([In, MarshalAs(UnmanagedType.Interface)] Rect3D Value);
        [DispId(0x10c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopLoading();
        [DispId(0x10d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RefreshCurrentLayout();
        /// <summary>
        /// This takes the same parameters as AddScaledDXF below but returns the resulting Insert,
        /// so use it when the caller needs the inserted object. Rotation is a single-precision
        /// float, unlike the doubles used elsewhere.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(270)]
        public virtual extern Insert AddScaledDXFEx([MarshalAs(UnmanagedType.Interface), In] CADImage ACADFile, [MarshalAs(UnmanagedType.BStr), In] string AName, [MarshalAs(UnmanagedType.Interface), In] Point3D APos, [MarshalAs(UnmanagedType.Interface), In] Point3D AScale, [In] float Rotation);
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddScaledDXF([In, MarshalAs(UnmanagedType.Interface)] CADImage ACADFile, [In, MarshalAs(UnmanagedType.BStr)] string AName, [In, MarshalAs(UnmanagedType.Interface)] Point3D APos, [MarshalAs(UnmanagedType.Interface), In] Point3D AScale, [In] float Rotation);
        /// <summary>
        /// The color comes back as an OLE_COLOR held in a uint. Both the entity and the insert are
        /// passed as interface pointers.
        /// </summary>
        [return: ComAliasName("stdole.OLE_COLOR")]
        [DispId(0x110), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint GetEntityColor([MarshalAs(UnmanagedType.Interface), In] Entity AEntity, [In, MarshalAs(UnmanagedType.Interface)] Insert AInsert);
        /// <summary>
        /// This takes a device context handle as an int and a 2D destination rectangle, unlike
        /// DrawRect, which also takes a 3D source region.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x117)]
        public virtual extern void Draw([ComAliasName("stdole.OLE_HANDLE"), In] int DC, [MarshalAs(UnmanagedType.Interface), In] Rect2D Rect);
        /// <summary>
        /// TypeLibFunc combines the hidden flag with the non-browsable flag; Items serves
        /// as the collection's default indexed member for late-bound callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(280), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), SpecialName]
        public virtual extern CADImage get_Items([In] int Index);
        /// <summary>
        /// This is the getter of the indexed Layouts property, exposed as a method for the same
        /// reason as get_Blocks.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x112), SpecialName]
        public virtual extern Layout get_Layouts([In] int Index);
        /// <summary>
        /// Converter, Width, Height, CADClassID and Extents have only getters, so they are
        /// read-only through this class. DrawMode and NullWidth also have setters.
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
        /// Adding a handler subscribes to the native object's ICADImageEvents source, and removing
        /// it unsubscribes. Handlers run when the native object fires the event.
        /// </summary>
        public virtual extern event ICADImageEvents_ChangedEventHandler Changed;
        public virtual extern event ICADImageEvents_OnConnectEventHandler OnConnect;
        public virtual extern event ICADImageEvents_OnDisconnectEventHandler OnDisconnect;
        public virtual extern event ICADImageEvents_OnLayoutChangeEventHandler OnLayoutChange;
        public virtual extern event ICADImageEvents_ProgressEventHandler Progress;
    }

    /// <summary>
    /// SolidClass has its own class ID but the same construction and event pattern as
    /// SVGImageClass, with IEntityEvents as its event source.
    /// </summary>
    [ComImport, Guid("0485D63F-ADF8-4E95-BB95-DEE9D0F398C1"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("CADViewLib.IEntityEvents\x0\0")]
    public class SolidClass : ISolid, Solid, IEntityEvents_Event
    {
        /// <summary>
        /// SolidClass and SplineClass give these shared entity members identical DispIds (202
        /// through 0xe1 and 901 through 903), so code dispatching by number treats both alike.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string EntName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void AddEntity([MarshalAs(UnmanagedType.Interface), In] Entity AEntity);
        /// <summary>
        /// CreateEntity and FreeEntity are hidden from type library browsers but remain callable
        /// here.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateEntity();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FreeEntity();
        /// <summary>
        /// Full is passed by value, and the bool result is returned by the native side.
        /// </summary>
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetBoxPoints([In] bool Full);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        public virtual extern double GetThickness();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdd)]
        public virtual extern void SetLType([MarshalAs(UnmanagedType.Interface), In] Entity Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xde)]
        public virtual extern void SetLWeight([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe0)]
        public virtual extern void AssignEntity([MarshalAs(UnmanagedType.Interface), In] Entity Source);
        /// <summary>
        /// AConverter is passed as an interface pointer. OnIterate below is one of the events on
        /// the IEntityEvents source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe1)]
        public virtual extern void Iterate([MarshalAs(UnmanagedType.Interface), In] Converter AConverter);
        /// <summary>
        /// CADHandle is a 64-bit long, wider than the int handles used for DCs and streams.
        /// </summary>
        [DispId(901)]
        public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Color is read and written as an OLE_COLOR held in a uint, matching GetEntityColor on the
        /// image class.
        /// </summary>
        [DispId(902)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(903)]
        public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
    }

    /// <summary>
    /// SplineClass repeats SolidClass's entity members and event source and adds spline-specific
    /// members from 0x191 upward.
    /// </summary>
    [ComImport, Guid("5B146E05-60CB-4EE4-8575-09514F1CB2BA"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("CADViewLib.IEntityEvents\x0\0")]
    public class SplineClass : ISpline, Spline, IEntityEvents_Event
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string EntName();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddEntity([MarshalAs(UnmanagedType.Interface), In] Entity AEntity);
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void CreateEntity();
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void FreeEntity();
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetBoxPoints([In] bool Full);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        public virtual extern double GetThickness();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdd)]
        public virtual extern void SetLType([MarshalAs(UnmanagedType.Interface), In] Entity Value);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLWeight([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe0)]
        public virtual extern void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Iterate([MarshalAs(UnmanagedType.Interface), In] Converter AConverter);
        /// <summary>
        /// GetArea has DispId 0x191 (401). The spline members below sit in that 400 range.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetArea();
        /// <summary>
        /// The getter and setter share DispId 0x198 (408) because together they form one indexed
        /// Arrows property with get and put accessors.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern Point3D get_Arrows([In] int Index);
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Arrows([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] Point3D Value);
        /// <summary>
        /// DottedPoints is 410 (0x19A) and Points is 0x1a2 (418), each exposed as an indexed getter
        /// only.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(410), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern Point3D get_DottedPoints([In] int Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a2), SpecialName]
        public virtual extern Point3D get_Points([In] int Index);
        /// <summary>
        /// UnmanagedType.Struct marshals the return value as a VARIANT, so the managed object's
        /// runtime type depends on what the native side puts in it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(420), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern object get_PolyFaceVertexIndexes([In] int Index);
        /// <summary>
        /// ControlCount and FitCount are plain int-returning calls, separate from the indexed
        /// ControlPoints and FitPoints getters below.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ControlCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f6)]
        public virtual extern int FitCount();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x1f8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern Point3D get_ControlPoints([In] int Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x1fa), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern Point3D get_FitPoints([In] int Index);
        [DispId(901)]
        public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(902)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(903)]
        public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Count has DispId 911 and the indexed Entities getter has 912. Both are read-only here.
        /// </summary>
        [DispId(911)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(912)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity get_Entities([In] int Index);
        /// <summary>
        /// These are the same three IEntityEvents events as on SolidClass, connected the same way.
        /// </summary>
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
    }

    /// <summary>
    /// The Guid identifies the enum in the type library. The member values are the integers
    /// exchanged with native code.
    /// </summary>
    [Guid("00070CB0-3139-4505-B814-5290251EC1AD")]
    public enum TDistanceUnits
    {
        duNone = 0,
        duInch = 1,
        duMM = 2
    }

    /// <summary>
    /// Values 0 through 0x17 run without gaps, mixing decimal and hex literals.
    /// </summary>
    [Guid("8527ACF2-40BA-4731-8169-641EFF5FF3D3")]
    public enum TEntityID
    {
        eidUnknown = 0,
        eidTable = 1,
        eidBlock = 2,
        eidLType = 3,
        eidLayer = 4,
        eidVertex = 5,
        eidLine = 6,
        eidSolid = 7,
        eidCircle = 8,
        eidArc = 9,
        eidPolyline = 10,
        eidLWPolyline = 11,
        eidSpline = 12,
        eidInsert = 13,
        eidDimension = 14,
        eidText = 15,
        /// <summary>
        /// 0x10 is 16, directly following eidText at 15.
        /// </summary>
        eidMText = 0x10,
        eidAttDef = 0x11,
        eidEllipse = 0x12,
        eidPoint = 0x13,
        /// <summary>
        /// 20 is written in decimal between 0x13 (19) and 0x15 (21), so the run stays contiguous.
        /// </summary>
        eid3DFace = 20,
        eidHatch = 0x15,
        eidImageEnt = 0x16,
        eidAttrib = 0x17,
        /// <summary>
        /// TypeLibVar FRestricted hides eidFlatPoly in the type library. Its value 99, like eidLayout at
        /// 100, sits apart from the contiguous 0 to 0x17 range, so code that assumes the IDs are
        /// dense would miss both.
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FRestricted)]
        eidFlatPoly = 99,
        /// <summary>
        /// eidLayout at 100 directly follows eidFlatPoly.
        /// </summary>
        eidLayout = 100
    }

    /// <summary>
    /// ctNone is the last value, 3. The others run from 0.
    /// </summary>
    [Guid("50CEA70B-B800-44AB-8FCA-0D1EDF2DE97D")]
    public enum TFrameCornerType
    {
        ctPlus = 0,
        ctCorner = 1,
        ctPoint = 2,
        ctNone = 3
    }

    /// <summary>
    /// Values run 0 through 5, with lsClear last.
    /// </summary>
    [Guid("939947CC-841B-49A1-A910-8ADF0AA8062E")]
    public enum TPrintBorderLineStyle
    {
        lsSolid = 0,
        lsDash = 1,
        lsDot = 2,
        lsDashDot = 3,
        lsDashDotDot = 4,
        lsClear = 5
    }
}
