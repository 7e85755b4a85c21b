/*
 * Declares three COM-imported classes. Every member is an extern call that the runtime forwards to
 * a native COM object created from the class Guid, so no logic or state lives in managed code.
 * CADImageClass loads and saves a model through files, stream handles, COM streams and the
 * clipboard. It also reports sizes and extents, converts between coordinate objects, draws onto
 * device-context handles and serves as a stdole.Picture. CADLineClass wraps one entity and
 * CADViewXActionClass exposes Execute and Update. Late-bound callers dispatch by each DispId, so
 * every DispId and Guid must match the registered type library.
 */
namespace CADViewLib
{
    // Generated from: {4EFEA6C6-6AB8-4AEF-B30B-E0B24ABEC78E}
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(ICADImageEvents))]
    [System.Runtime.InteropServices.Guid("4EFEA6C6-6AB8-4AEF-B30B-E0B24ABEC78E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CADImageClass : ICADImage, CADImage, ICADImageEvents_Event, stdole.Picture
    {
        /// <summary>
        /// Calls made through the class reach the matching member of an interface it implements,
        /// while late-bound IDispatch clients reach the same member by DispId 200. Either route
        /// needs the attribute left exactly as registered.
        /// </summary>
        [System.Runtime.InteropServices.DispId(200)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double AbsHeight();

        /// <summary>
        /// AbsWidth and AbsHeight are separate dispatch members from the Width and Height
        /// properties further down, and nothing here ties their values together.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double AbsWidth();

        /// <summary>
        /// This takes another CADImage as an interface pointer, plus a BSTR name, Point3D position
        /// and scale objects, and a single-precision rotation. It returns nothing, whereas
        /// AddScaledDXFEx takes the same arguments and returns an Insert.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddScaledDXF([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] CADImage ACADFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string AName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Point3D APos, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Point3D AScale, [System.Runtime.InteropServices.In] float Rotation);

        /// <summary>
        /// Source is marshaled as IDispatch, so any managed object passed here must be exposable to
        /// COM through IDispatch. The native object decides which sources it accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(205)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AssignImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In] object Source);

        /// <summary>
        /// FileName travels as a BSTR, and AWidth and AHeight as 32-bit ints. Zero or negative
        /// sizes reach the native side unchanged, because no managed check exists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExportToMetafile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string FileName, [System.Runtime.InteropServices.In] int AWidth, [System.Runtime.InteropServices.In] int AHeight);

        /// <summary>
        /// It has no arguments or result, so whatever it changes can only be observed through other
        /// members of the same native instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(207)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RecalcExtents();

        /// <summary>
        /// It takes two plain doubles and returns a Point3D interface pointer, while GetPoint and
        /// GetRealImagePoint below take a Point3D object as input instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(208)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Point3D GetCADCoords([System.Runtime.InteropServices.In] double AXScaled, [System.Runtime.InteropServices.In] double AYScaled);

        /// <summary>
        /// Both the argument and the result are COM objects rather than value types. Comparing two
        /// results with == compares the wrapper references, not the coordinates they hold.
        /// </summary>
        [System.Runtime.InteropServices.DispId(209)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Point2D GetPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Point3D P);

        /// <summary>
        /// It has the same Point3D-in shape as GetPoint but hands back a Point3D. A null P is
        /// passed as a null interface pointer, and the native side decides what happens.
        /// </summary>
        [System.Runtime.InteropServices.DispId(210)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Point3D GetRealImagePoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Point3D P);

        /// <summary>
        /// The three HeadVarAs lookups share one argument pair, a BSTR name and an int code, and
        /// differ only in the marshaled return: int, double or BSTR. Choosing the wrong variant is
        /// not caught in managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(211)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int HeadVarAsInteger([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string AName, [System.Runtime.InteropServices.In] int ACode);

        /// <summary>
        /// Returns a double, marshaled directly with no conversion on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(212)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double HeadVarAsFloat([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string AName, [System.Runtime.InteropServices.In] int ACode);

        /// <summary>
        /// The result is marshaled from a BSTR. The runtime copies it into a managed string and
        /// then frees the native string, so the caller owns only the managed copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(213)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string HeadVarAsstring([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string AName, [System.Runtime.InteropServices.In] int ACode);

        /// <summary>
        /// Fmt is an unsigned 16-bit clipboard format, and Data and Pal are OLE_HANDLE values
        /// carried as 32-bit ints. SaveToClipboardFormat takes the same three types by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(214)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromClipboardFormat([System.Runtime.InteropServices.In] ushort Fmt, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Data, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Pal);

        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the native call surfaces as a managed
        /// exception rather than a return value. This holds for every member here except Render.
        /// </summary>
        [System.Runtime.InteropServices.DispId(215)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string FileName);

        /// <summary>
        /// TypeLibFunc FHidden: the member stays callable but is hidden from type-library
        /// browsers. hStream is a handle passed as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(216)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromStream([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] [System.Runtime.InteropServices.In] int hStream);

        /// <summary>
        /// Takes no arguments. Any box state it resets is held in the native object and shows only
        /// through later calls on this same instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(217)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetDrawingBox();

        /// <summary>
        /// Axis is a TxAxes enum and Angle is a double. Only the enum's integer value crosses the
        /// boundary, so the enum members must keep the numeric values the native side expects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(218)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.In] TxAxes Axis, [System.Runtime.InteropServices.In] double Angle);

        /// <summary>
        /// This is the parameterless counterpart to Rotate and RotToView. No managed field records
        /// the current rotation, so all rotation state stays native.
        /// </summary>
        [System.Runtime.InteropServices.DispId(219)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RotDefault();

        /// <summary>
        /// It takes a TxDXFViewDirection enum value instead of an axis and an angle. As with
        /// TxAxes, only the integer value is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(220)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RotToView([System.Runtime.InteropServices.In] TxDXFViewDirection A3DView);

        /// <summary>
        /// All three arguments are passed by reference, so the native side receives pointers to the
        /// caller's variables rather than copies of their values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(221)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveToClipboardFormat([System.Runtime.InteropServices.In] ref ushort Fmt, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] [System.Runtime.InteropServices.In] ref int Data, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] [System.Runtime.InteropServices.In] ref int Pal);

        /// <summary>
        /// FileName is marshaled as a BSTR, as in LoadFromFile, and nothing in managed code checks
        /// the path before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(222)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveToFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string FileName);

        /// <summary>
        /// Like LoadFromStream, it takes its stream as an OLE_HANDLE int, unlike SaveToIStream,
        /// which takes a COM object marshaled as IUnknown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(223)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveToStream([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] [System.Runtime.InteropServices.In] int Stream);

        /// <summary>
        /// AIs3DExtents has no MarshalAs, so it uses the COM interop default of VARIANT_BOOL: true
        /// crosses as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(224)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetExtentsParameters([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Rect3D ARect, [System.Runtime.InteropServices.In] bool AIs3DExtents);

        /// <summary>
        /// It is parameterless and acts only on native state. FreeImage has DispId 230, while
        /// CreateImage, declared next, has 261.
        /// </summary>
        [System.Runtime.InteropServices.DispId(230)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FreeImage();

        /// <summary>
        /// The DispIds do not follow declaration order, for example 201 for SaveToIStream and 261
        /// here, so new or moved members must copy their numbers exactly rather than infer them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(261)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateImage();

        /// <summary>
        /// SpecialName marks this as the getter of an indexed property. C# cannot declare indexed
        /// properties, so callers invoke get_Blocks(index) directly, and the index reaches the
        /// native object unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(226)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Block get_Blocks([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Stream is marshaled as IUnknown, so any COM-visible object can be passed. The native
        /// side receives only that IUnknown pointer and queries it for whatever interface it uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveToIStream([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In] object Stream);

        /// <summary>
        /// Counterpart of SaveToIStream with the same IUnknown marshaling, as opposed to
        /// LoadFromStream's integer handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(262)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromIStream([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In] object Stream);

        /// <summary>
        /// The device context is an OLE_HANDLE carried as a 32-bit int. SourceRect is a Rect3D
        /// interface while DestRect is a Rect2D, so the two rectangles come from different
        /// interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(263)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DrawRect([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] [System.Runtime.InteropServices.In] int DC, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Rect3D SourceRect, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Rect2D DestRect);

        /// <summary>
        /// A null Value is marshaled as a null interface pointer, and how that is treated is up to
        /// the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(265)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetClippingRect([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Rect3D Value);

        /// <summary>
        /// Parameterless. No managed flag tracks whether a load is in progress, so the call is
        /// forwarded as is whenever it is made.
        /// </summary>
        [System.Runtime.InteropServices.DispId(268)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopLoading();

        [System.Runtime.InteropServices.DispId(269)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RefreshCurrentLayout();

        /// <summary>
        /// Same arguments as AddScaledDXF, but the Insert comes back as a COM interface. Rotation
        /// is a float here, while Rotate's Angle is a double.
        /// </summary>
        [System.Runtime.InteropServices.DispId(270)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Insert AddScaledDXFEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] CADImage ACADFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string AName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Point3D APos, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Point3D AScale, [System.Runtime.InteropServices.In] float Rotation);

        /// <summary>
        /// The result is an OLE_COLOR carried as a uint, the same alias the Color property of
        /// CADLineClass uses. A null AInsert is passed as a null interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(272)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetEntityColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Entity AEntity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Insert AInsert);

        /// <summary>
        /// Uses the same DC-as-int convention as DrawRect but takes only a Rect2D, with no source
        /// rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(279)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] [System.Runtime.InteropServices.In] int DC, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Rect2D Rect);

        /// <summary>
        /// TypeLibFunc is FHidden plus FNonBrowsable, so this indexer is hidden
        /// from browsers and property views.
        /// </summary>
        [System.Runtime.InteropServices.DispId(280)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CADImage get_Items([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// An indexed getter like get_Blocks, called as a method for the same reason. The index is
        /// forwarded without a managed range check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(274)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Layout get_Layouts([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// The stdole.Picture members are implemented explicitly, so they are reachable only
        /// through a Picture reference. That keeps the Picture's int Width and Height apart from
        /// this class's double Width and Height.
        /// </summary>
        extern int stdole.Picture.Handle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// hPal is the only Picture property here with a setter, and the palette handle is a 32-bit
        /// int in both directions.
        /// </summary>
        extern int stdole.Picture.hPal { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Returns the picture type as a short, unmapped by managed code.
        /// </summary>
        extern short stdole.Picture.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The OLE_XSIZE_HIMETRIC alias gives this width in HIMETRIC units, hundredths of a
        /// millimetre, so 2540 means one inch.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XSIZE_HIMETRIC")]
        extern int stdole.Picture.Width
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Same HIMETRIC units vertically. To get pixels at 96 DPI, multiply by 96 and divide by
        /// 2540, so 5080 gives 192.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YSIZE_HIMETRIC")]
        extern int stdole.Picture.Height
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// PreserveSig keeps the declared void signature, so unlike every other member here a
        /// failing result is not turned into an exception. xSrc to cySrc are HIMETRIC per their
        /// aliases, and prcWBounds is a raw pointer, with IntPtr.Zero passing null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Render(int hdc, int x, int y, int cx, int cy, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_HIMETRIC")] int xSrc, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_HIMETRIC")] int ySrc, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XSIZE_HIMETRIC")] int cxSrc, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YSIZE_HIMETRIC")] int cySrc, System.IntPtr prcWBounds);

        /// <summary>
        /// The read-only and read-write properties use DispIds 921 to 927, a range separate from
        /// the methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(921)]
        public virtual extern Converter Converter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// A double, not the HIMETRIC int Width of stdole.Picture. Which one a caller reads depends
        /// on whether the reference is typed as this class or as Picture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(922)]
        public virtual extern double Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.InteropServices.DispId(923)]
        public virtual extern double Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only enum, and only its integer value crosses the boundary.
        /// </summary>
        [System.Runtime.InteropServices.DispId(924)]
        public virtual extern TxCADClassID CADClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The setter passes the TxDXFDrawMode value straight to the native object without
        /// validation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(925)]
        public virtual extern TxDXFDrawMode DrawMode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A read-write int with no managed range check, so negative values reach the native side
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(926)]
        public virtual extern int NullWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// No managed field caches this Rect3D, so each read goes back to the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(927)]
        public virtual extern Rect3D Extents { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Handlers are connected through the COM connection point for the ICADImageEvents source
        /// interface named in ComSourceInterfaces. The native object decides when, and on which
        /// thread, they run.
        /// </summary>
        public virtual extern event ICADImageEvents_ChangedEventHandler Changed;
        public virtual extern event ICADImageEvents_OnConnectEventHandler OnConnect;
        public virtual extern event ICADImageEvents_OnDisconnectEventHandler OnDisconnect;
        public virtual extern event ICADImageEvents_OnLayoutChangeEventHandler OnLayoutChange;
        public virtual extern event ICADImageEvents_ProgressEventHandler Progress;
    }

    // Generated from: {775F9F48-ED45-4B9F-8D4F-29FF487978FE}
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(IEntityEvents))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("775F9F48-ED45-4B9F-8D4F-29FF487978FE")]
    public class CADLineClass : ICADLine, CADLine, IEntityEvents_Event
    {
        /// <summary>
        /// CADLineClass uses the same pattern: a class Guid plus per-member DispIds bind each call
        /// to the native class, so none of them may be renumbered.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EntName();

        /// <summary>
        /// AEntity is an interface pointer forwarded as is. A null reference or this same object is
        /// passed through without a managed check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(203)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddEntity([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Entity AEntity);

        /// <summary>
        /// CreateEntity and FreeEntity are hidden (TypeLibFunc FHidden). They are still callable but do
        /// not appear in browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateEntity();

        [System.Runtime.InteropServices.DispId(205)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FreeEntity();

        /// <summary>
        /// Both the Full argument and the result use the VARIANT_BOOL default, where -1 is true and
        /// 0 is false. The runtime converts these to and from C# bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetBoxPoints([System.Runtime.InteropServices.In] bool Full);

        /// <summary>
        /// Returns a double straight from the native entity, with no managed conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(207)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetThickness();

        /// <summary>
        /// The line type is supplied as another Entity object rather than as a name or a number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(221)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Entity Value);

        /// <summary>
        /// A plain int with no managed range check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(222)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLWeight([System.Runtime.InteropServices.In] int Value);

        /// <summary>
        /// Source must be an Entity interface, unlike CADImageClass.AssignImage, which takes any
        /// IDispatch object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(224)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AssignEntity([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Entity Source);

        /// <summary>
        /// Takes the same Converter type that CADImageClass returns from its Converter property, so
        /// that object can be passed here directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(225)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Iterate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] Converter AConverter);

        /// <summary>
        /// A 64-bit long, wider than the int OLE_HANDLE values used elsewhere, so storing it in an
        /// int would lose the upper 32 bits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(901)]
        public virtual extern long CADHandle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// OLE_COLOR carried as a uint, the same alias as the return of GetEntityColor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(902)]
        public virtual extern uint Color { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A read-only Rect3D interface, fetched from the native entity on each access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(903)]
        public virtual extern Rect3D Box { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// OnDraw, OnBoxPointProc and OnIterate all come through the IEntityEvents source interface
        /// named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
    }

    // Generated from: {30D137EC-D3E4-4A2D-BB28-C7D0866A01D2}
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(ICADViewXActionEvents))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("30D137EC-D3E4-4A2D-BB28-C7D0866A01D2")]
    public class CADViewXActionClass : ICADViewXAction, CADViewXAction, ICADViewXActionEvents_Event
    {
        /// <summary>
        /// The bool result is marshaled as VARIANT_BOOL, as with GetBoxPoints.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Execute();

        /// <summary>
        /// DispIds 206 and 207 are also used in the other two classes. DispIds are scoped to each
        /// dispatch interface, so the overlap does not collide.
        /// </summary>
        [System.Runtime.InteropServices.DispId(207)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Update();

        /// <summary>
        /// Handlers subscribe through the ICADViewXActionEvents connection point. Nothing in this
        /// class links raising OnExecute or OnUpdate to calls of Execute or Update.
        /// </summary>
        public virtual extern event ICADViewXActionEvents_ExecuteEventHandler OnExecute;
        public virtual extern event ICADViewXActionEvents_UpdateEventHandler OnUpdate;
    }
}
