/*
 * Declares three COM classes as .NET types whose members have no managed body: each call goes
 * through the runtime to the COM object, passing strings as BSTRs, handles as 32-bit integers and
 * objects as interface pointers. Each class carries a Guid and FCanCreate, so creating one with
 * new creates that coclass. Each class also implements an events interface, so handlers added to
 * its extern events are attached to the source interface named in ComSourceInterfaces. The image
 * class hands out converter and layout objects, the converter hands out layers and section groups,
 * and the circle entity takes a converter when iterated.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADViewLib
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is produced, so callers reach these members
	/// through ICGMImage, CGMImage or the event interface. The ComSourceInterfaces string separates
	/// source interface names with null characters, and the list must end with two of them.
	/// </summary>
	[ComImport, Guid("81E04C0D-1389-454A-AD0D-D0DADB8477CA"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CADViewLib.ICADImageEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CGMImageClass : ICGMImage, CGMImage, ICADImageEvents_Event
	{
		/// <summary>
		/// Each DispId must equal the dispatch id of the matching member in the COM type library,
		/// because late-bound calls find a member by that number and not by its name or its place
		/// in this class.
		/// </summary>
		[DispId(200)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern double AbsHeight();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(202)]
		public virtual extern double AbsWidth();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(204)]
		public virtual extern void AddScaledDXF([In][MarshalAs(UnmanagedType.Interface)] CADImage ACADFile, [In][MarshalAs(UnmanagedType.BStr)] string AName, [In][MarshalAs(UnmanagedType.Interface)] Point3D APos, [In][MarshalAs(UnmanagedType.Interface)] Point3D AScale, [In] float Rotation);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(205)]
		public virtual extern void AssignImage([In][MarshalAs(UnmanagedType.IDispatch)] object Source);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(206)]
		public virtual extern void ExportToMetafile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int AWidth, [In] int AHeight);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(207)]
		public virtual extern void RecalcExtents();
		
		[DispId(208)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Point3D GetCADCoords([In] double AXScaled, [In] double AYScaled);
		
		[DispId(209)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Point2D GetPoint([In][MarshalAs(UnmanagedType.Interface)] Point3D P);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(210)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Point3D GetRealImagePoint([In][MarshalAs(UnmanagedType.Interface)] Point3D P);
		
		/// <summary>
		/// HeadVarAsInteger, HeadVarAsFloat and HeadVarAsstring take the same AName and ACode pair
		/// and differ only in returning an int, a double or a BSTR string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(211)]
		public virtual extern int HeadVarAsInteger([In][MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(212)]
		public virtual extern double HeadVarAsFloat([In][MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(213)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string HeadVarAsstring([In][MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
		
		[DispId(214)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void LoadFromClipboardFormat([In] ushort Fmt, [In][ComAliasName("stdole.OLE_HANDLE")] int Data, [In][ComAliasName("stdole.OLE_HANDLE")] int Pal);
		
		[DispId(215)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(216)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void LoadFromStream([In][ComAliasName("stdole.OLE_HANDLE")] int hStream);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(217)]
		public virtual extern void ResetDrawingBox();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(218)]
		public virtual extern void Rotate([In] TxAxes Axis, [In] double Angle);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(219)]
		public virtual extern void RotDefault();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(220)]
		public virtual extern void RotToView([In] TxDXFViewDirection A3DView);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(221)]
		public virtual extern void SaveToClipboardFormat([In] ref ushort Fmt, [In][ComAliasName("stdole.OLE_HANDLE")] ref int Data, [In][ComAliasName("stdole.OLE_HANDLE")] ref int Pal);
		
		[DispId(222)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
		
		[DispId(223)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SaveToStream([In][ComAliasName("stdole.OLE_HANDLE")] int Stream);
		
		[DispId(224)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetExtentsParameters([In][MarshalAs(UnmanagedType.Interface)] Rect3D ARect, [In] bool AIs3DExtents);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(230)]
		public virtual extern void FreeImage();
		
		[DispId(261)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CreateImage();
		
		/// <summary>
		/// SpecialName with the get_ prefix marks this as the getter of an indexed property, called
		/// as a method with the index as its argument.
		/// </summary>
		[SpecialName]
		[DispId(226)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Block get_Blocks([In] int Index);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(201)]
		public virtual extern void SaveToIStream([In][MarshalAs(UnmanagedType.IUnknown)] object Stream);
		
		[DispId(262)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void LoadFromIStream([In][MarshalAs(UnmanagedType.IUnknown)] object Stream);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(263)]
		public virtual extern void DrawRect([In][ComAliasName("stdole.OLE_HANDLE")] int DC, [In][MarshalAs(UnmanagedType.Interface)] Rect3D SourceRect, [In][MarshalAs(UnmanagedType.Interface)] Rect2D DestRect);
		
		[DispId(265)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetClippingRect([In][MarshalAs(UnmanagedType.Interface)] Rect3D Value);
		
		[DispId(268)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void StopLoading();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(269)]
		public virtual extern void RefreshCurrentLayout();
		
		[DispId(270)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Insert AddScaledDXFEx([In][MarshalAs(UnmanagedType.Interface)] CADImage ACADFile, [In][MarshalAs(UnmanagedType.BStr)] string AName, [In][MarshalAs(UnmanagedType.Interface)] Point3D APos, [In][MarshalAs(UnmanagedType.Interface)] Point3D AScale, [In] float Rotation);
		
		[DispId(272)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern uint GetEntityColor([In][MarshalAs(UnmanagedType.Interface)] Entity AEntity, [In][MarshalAs(UnmanagedType.Interface)] Insert AInsert);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(279)]
		public virtual extern void Draw([In][ComAliasName("stdole.OLE_HANDLE")] int DC, [In][MarshalAs(UnmanagedType.Interface)] Rect2D Rect);
		
		/// <summary>
		/// FHidden together with FNonBrowsable keeps get_Items out of type-library browsers, though
		/// it stays callable with an index.
		/// </summary>
		[DispId(280)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CADImage get_Items([In] int Index);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(274)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Layout get_Layouts([In] int Index);
	    /// <summary>
	    /// InternalCall is placed on each accessor rather than on the property, because the
	    /// attribute applies to methods; read-only properties such as Converter declare only a
	    /// getter.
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
	    /// DrawMode and NullWidth have both accessors, so they can be written as well as read
	    /// through the COM object.
	    /// </summary>
	    [DispId(925)]
	    public virtual extern TxDXFDrawMode DrawMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	    [DispId(926)]
	    public virtual extern int NullWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	    [DispId(927)]
	    public virtual extern Rect3D Extents { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// Adding a handler to one of these extern events attaches it through the ICADImageEvents
	    /// source interface, and removing it detaches it.
	    /// </summary>
	    public virtual extern event ICADImageEvents_ChangedEventHandler Changed;
	    public virtual extern event ICADImageEvents_OnConnectEventHandler OnConnect;
	    public virtual extern event ICADImageEvents_OnDisconnectEventHandler OnDisconnect;
	    public virtual extern event ICADImageEvents_OnLayoutChangeEventHandler OnLayoutChange;
	    public virtual extern event ICADImageEvents_ProgressEventHandler Progress;
	}
	
	/// <summary>
	/// CircleClass uses the same pattern as CGMImageClass, but its events come from IEntityEvents
	/// and it implements ICircle and Circle.
	/// </summary>
	[ComImport, ComSourceInterfaces("CADViewLib.IEntityEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6DC41322-674E-4735-9E07-7CBF25EB1FE4"), ClassInterface(ClassInterfaceType.None)]
	public class CircleClass : ICircle, Circle, IEntityEvents_Event
	{
		/// <summary>
		/// The name comes back as a BSTR and is converted to a managed string.
		/// </summary>
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string EntName();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(203)]
		public virtual extern void AddEntity([In][MarshalAs(UnmanagedType.Interface)] Entity AEntity);
		
		/// <summary>
		/// CreateEntity and FreeEntity are hidden from type-library browsers but remain callable.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CreateEntity();
		
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(205)]
		public virtual extern void FreeEntity();
		
		/// <summary>
		/// Both Full and the return value cross as VARIANT_BOOL.
		/// </summary>
		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool GetBoxPoints([In] bool Full);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(207)]
		public virtual extern double GetThickness();
		
		[DispId(221)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetLType([In][MarshalAs(UnmanagedType.Interface)] Entity Value);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(222)]
		public virtual extern void SetLWeight([In] int Value);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(224)]
		public virtual extern void AssignEntity([In][MarshalAs(UnmanagedType.Interface)] Entity Source);
		
		/// <summary>
		/// AConverter is passed as a Converter interface pointer, the type that ConverterClass
		/// implements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(225)]
		public virtual extern void Iterate([In][MarshalAs(UnmanagedType.Interface)] Converter AConverter);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(401)]
		public virtual extern double GetArea();
		
		/// <summary>
		/// get_Arrows and set_Arrows share DispId 408 because they are the get and put sides of one
		/// indexed property; giving one of them a different id would split that property.
		/// </summary>
		[DispId(408)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Point3D get_Arrows([In] int Index);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(408)]
		[SpecialName]
		public virtual extern void set_Arrows([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] Point3D Value);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(410)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Point3D get_DottedPoints([In] int Index);
		
		[DispId(418)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern Point3D get_Points([In] int Index);
		
		/// <summary>
		/// UnmanagedType.Struct on an object return means the result comes back as a VARIANT and is
		/// converted to a managed object, so callers must check its runtime type before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(420)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[SpecialName]
		public virtual extern object get_PolyFaceVertexIndexes([In] int Index);
	    /// <summary>
	    /// CADHandle is read as a 64-bit long and has no setter.
	    /// </summary>
	    [DispId(901)]
	    public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// Color carries an OLE_COLOR in a uint and is both readable and writable.
	    /// </summary>
	    [DispId(902)]
	    public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	    [DispId(903)]
	    public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	    [DispId(911)]
	    public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// get_Entities has InternalCall on the method itself because it is written as an indexed
	    /// getter rather than as a property.
	    /// </summary>
	    [DispId(912)]
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    [SpecialName]
	    [return: MarshalAs(UnmanagedType.Interface)]
	    public virtual extern Entity get_Entities([In] int Index);
	    /// <summary>
	    /// OnDraw, OnBoxPointProc and OnIterate are attached through the IEntityEvents source
	    /// interface.
	    /// </summary>
	    public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
	    public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
	    public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
	}
	
	/// <summary>
	/// ConverterClass follows the same pattern, with its events taken from IConverterEvents.
	/// </summary>
	[ComImport, ComSourceInterfaces("CADViewLib.IConverterEvents\0\0"), Guid("973604F0-D907-4656-BD20-B05E7F6C206C"), ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ConverterClass : IConverter, Converter, IConverterEvents_Event
	{
		/// <summary>
		/// Count is a method here with DispId 202, unlike the Count property on CircleClass; the
		/// per-section totals come from get_Counts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(202)]
		public virtual extern int Count();
		
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(205)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Layer get_Layers([In] int Index);
		
		[DispId(207)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Layer LayerByName([In][MarshalAs(UnmanagedType.BStr)] string AName);
		
		/// <summary>
		/// S is marked In and Out, so the BSTR is sent to the COM object and the string it leaves
		/// is copied back into the caller's variable. DoClear and IncludeUnused cross as
		/// VARIANT_BOOL.
		/// </summary>
		[DispId(208)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetLayerNames([In][Out][MarshalAs(UnmanagedType.BStr)] ref string S, [In] bool DoClear, [In] bool IncludeUnused);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(203)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Layout get_Layouts([In] int Index);
		
		/// <summary>
		/// get_Sections and set_Sections share DispId 211 as the two sides of one indexed property,
		/// keyed by a TxConvSection value rather than an int.
		/// </summary>
		[DispId(211)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern Group get_Sections([In] TxConvSection Index);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(211)]
		[SpecialName]
		public virtual extern void set_Sections([In] TxConvSection Index, [In][MarshalAs(UnmanagedType.Interface)] Group Value);
		
		/// <summary>
		/// Value is an int, and the result is an OLE_COLOR carried as a uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		[DispId(213)]
		public virtual extern uint IntToColor([In] int Value);
		
		/// <summary>
		/// E is passed as an Entity interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(214)]
		public virtual extern void Loads([In][MarshalAs(UnmanagedType.Interface)] Entity E);
	    /// <summary>
	    /// get_Counts is keyed by TxConvSection like get_Sections, and it takes its own DispId 951.
	    /// </summary>
	    [DispId(951)]
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    [SpecialName]
	    public virtual extern int get_Counts([In] TxConvSection Index);
	}
}
