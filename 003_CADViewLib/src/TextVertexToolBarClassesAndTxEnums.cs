/*
 * Declares managed wrappers for COM classes and the enumerations they use, so .NET code can create
 * and call them. Each class is marked ComImport with a fixed GUID, so constructing one asks COM to
 * create that class, and the runtime routes every extern member through the COM interfaces the
 * class lists instead of running C# code. The Text and Vertex classes share one set of entity
 * members with matching dispatch IDs, and Text adds text calls numbered 301 to 303. The toolbar
 * classes form a chain: the toolbars collection adds and looks up toolbars, each toolbar adds and
 * looks up buttons, and a button can be clicked.
 */
namespace CADViewLib
{

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


/// <summary>
/// ComSourceInterfaces names the event interface behind the OnDraw, OnBoxPointProc and OnIterate
/// events below, and the doubled null ends the list of names. ClassInterfaceType.None means no
/// extra class interface is generated, so callers reach members only through the listed interfaces.
/// </summary>
[Guid("F91F7C6D-CC11-4B15-A6E7-380ED392CD4B")]
[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
public class TextClass : IText, Text, IEntityEvents_Event
{
    /// <summary>
    /// The DispId is the number that late-bound IDispatch callers use, so it must match the COM
    /// type library; if it changed, calls would reach a different member or fail. BStr marshalling
    /// turns the COM string result into a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(202)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string EntName();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(203)]
    public virtual extern void AddEntity(
        [In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);

    /// <summary>
    /// FHidden only hides the member from type-library browsers; it can still be called through the
    /// interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(204)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void CreateEntity();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(205)]
    public virtual extern void FreeEntity();

    /// <summary>
    /// Full is passed by value. The bool result is marshalled with the default COM rules for this
    /// interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(206)]
    public virtual extern bool GetBoxPoints(
        [In]bool Full);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(207)]
    public virtual extern double GetThickness();

    /// <summary>
    /// The Value argument is marshalled as a COM interface pointer, so any object passed here must
    /// implement the Entity interface on the COM side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(221)]
    public virtual extern void SetLType(
        [In, MarshalAs(UnmanagedType.Interface)] Entity Value);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(222)]
    public virtual extern void SetLWeight(
        [In]int Value);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(224)]
    public virtual extern void AssignEntity(
        [In, MarshalAs(UnmanagedType.Interface)] Entity Source);

    /// <summary>
    /// The converter is handed over as an interface pointer. The entity's work is carried out by
    /// the COM object, and any OnIterate handlers attached to this wrapper receive its events.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(225)]
    public virtual extern void Iterate(
        [In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(302)]
    public virtual extern void DoNewText(
        [In, MarshalAs(UnmanagedType.BStr)]string ANewText);

    /// <summary>
    /// Base and Start are in/out references, so the caller passes existing point objects and reads
    /// back whatever objects the COM side leaves in them; the variables may refer to different
    /// objects after the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(303)]
    public virtual extern void GetBase(
        [In]double AWidth, 
        [In]double AHeight, 
        [In, Out, MarshalAs(UnmanagedType.Interface)]ref Point3D Base, 
        [In, Out, MarshalAs(UnmanagedType.Interface)]ref Point3D Start);

    /// <summary>
    /// UnmanagedType.Struct on an object marshals it as a VARIANT, so the matrix comes back as
    /// whatever value the COM side stores in it, for example an array, and the caller has to cast
    /// it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(301)]
    public virtual extern void GetSHXMatrix(
        [In, Out, MarshalAs(UnmanagedType.Struct)]ref object Matrix);
    /// <summary>
    /// A C# long is 64 bits, so the handle crosses the COM boundary as a 64-bit integer.
    /// </summary>
    [DispId(901)]
    public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// ComAliasName marks the uint as an OLE_COLOR for type-library tools; the managed value is
    /// still a plain unsigned integer.
    /// </summary>
    [DispId(902)]
    public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    [DispId(903)]
    public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// These events are extern as well. Adding a handler connects to the COM object's event source,
    /// and removing it disconnects.
    /// </summary>
    public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
    public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
    public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
}

/// <summary>
/// Each member carries the fixed integer the COM side expects, so the numbers must not be changed
/// or reordered.
/// </summary>
[Guid("5C99E521-75EC-41D9-B6EB-0E8B36FCB7D6")]
public enum TxActiveFormBorderStyle
{
    afbNone = 0, 
    afbSingle = 1, 
    afbSunken = 2, 
    afbRaised = 3, 
}

[Guid("FA858856-6F47-43EB-8E5A-240985DEE399")]
public enum TxAlign
{
    alxNone = 0, 
    alxTop = 1, 
    alxBottom = 2, 
    alxLeft = 3, 
    alxRight = 4, 
    alxClient = 5, 
    alxCustom = 6, 
}

[Guid("5D5335C5-5F51-4AE8-B121-C7E8E7961ADE")]
public enum TxAxes
{
    axisX = 0, 
    axisY = 1, 
    axisZ = 2, 
}

/// <summary>
/// The value 0 is not defined here; conversions from an int outside 1 to 6 still compile but name
/// no format.
/// </summary>
[Guid("F54470DF-E654-4F04-8721-4A631387BF93")]
public enum TxCADClassID
{
    /// <summary>
    /// TypeLibVar FRestricted sets a type-library flag on this member only; the numeric values below are
    /// unaffected.
    /// </summary>
    [TypeLibVar(TypeLibVarFlags.FRestricted)]
    ccidDXF = 0x0001, 
    ccidDWG = 0x0002, 
    ccidHPGL = 0x0003, 
    ccidSVG = 0x0004, 
    ccidCGM = 0x0005, 
    ccidWMF = 0x0006, 
}

[Guid("203F6E2E-B1EA-4FE7-9435-B891B8A60D35")]
public enum TxCADEditorEventID
{
    ceeCreate = 0, 
    ceeCopy = 1, 
    ceePaste = 2, 
    ceeDelete = 3, 
    ceeSelect = 4, 
    ceeChange = 5, 
    ceeCollect = 6, 
}

[Guid("23458B68-AF47-4C06-B0B9-57E663F42317")]
public enum TxCADSpace
{
    cs2D = 0, 
    cs3D = 1, 
    csUndefined = 2, 
}

/// <summary>
/// The values are positions in a list, not bit counts: cd24bit is 6 and cd32bit is 7, so an int
/// taken from this enum cannot be used directly as a bit depth.
/// </summary>
[Guid("ED1231FE-6E35-45D8-A0B5-370ECB5D6EEE")]
public enum TxColorDepth
{
    cdDevice = 0, 
    cd1bit = 1, 
    cd4bit = 2, 
    cd8bit = 3, 
    cd15bit = 4, 
    cd16bit = 5, 
    cd24bit = 6, 
    cd32bit = 7, 
    cdCustom = 8, 
}

[Guid("B7089557-B21A-42F3-B682-77959AAD84D8")]
public enum TxConvSection
{
    csTables = 0, 
    csBlocks = 1, 
    csEntities = 2, 
    csLTypes = 3, 
    csLayers = 4, 
    csStyles = 5, 
    csDimStyles = 6, 
    csBlockRecords = 7, 
}

[Guid("01C3A525-D509-4DE2-AF71-664A8F3F6ECB")]
public enum TxDXFDrawMode
{
    dmNormal = 0, 
    dmBlack = 1, 
    dmGray = 2, 
}

[Guid("FDDF9A53-C867-477B-9E02-157328099F4E")]
public enum TxDXFViewDirection
{
    /// <summary>
    /// The isometric views follow the six axis views as values 6 to 9.
    /// </summary>
    vdTop = 0, 
    vdBottom = 1, 
    vdLeft = 2, 
    vdRight = 3, 
    vdFront = 4, 
    vdBack = 5, 
    vdSWIsometric = 6, 
    vdSEIsometric = 7, 
    vdNWIsometric = 8, 
    vdNEIsometric = 9, 
}

[Guid("884C371E-3029-440E-8D73-D60B6C8A88F8")]
public enum TxDragKind
{
    dkxDrag = 0, 
    dkxDock = 1, 
}

[Guid("8D6F915F-3A2F-424E-BC94-D6FA807D9127")]
public enum TxDragMode
{
    dmxManual = 0, 
    dmxAutomatic = 1, 
}

[Guid("3BE316C1-AF93-4A27-A2D8-6832B5CE32D2")]
public enum TxMouseButton
{
    mbLeft = 0, 
    mbRight = 1, 
    mbMiddle = 2, 
}

[Guid("82481125-DE4C-414C-A585-C458C9AD9C5C")]
public enum TxPaperOrientation
{
    poxPortrait = 0, 
    poxLandscape = 1, 
}

[Guid("B7F16874-9BA5-4E52-A2F4-CFE044CABB99")]
public enum TxPrintScale
{
    poNone = 0, 
    poProportional = 1, 
    poPrintToFit = 2, 
}

[Guid("A1AE5523-3483-4FD0-A108-9812B62CFDA7")]
public enum TxProgressStage
{
    psStarting = 0, 
    psRunning = 1, 
    psEnding = 2, 
}

/// <summary>
/// The values are single bits and can be combined, so Shift with Ctrl is 0x01 | 0x04 = 0x05. The
/// enum has no Flags attribute, though, so ToString on a combined value prints the number 5 rather
/// than member names.
/// </summary>
[Guid("F8F461E9-3E4C-4C43-B022-E16FEFE16B6E")]
public enum TxShiftState
{
    [TypeLibVar(TypeLibVarFlags.FRestricted)]
    ssShift = 0x01, 
    [TypeLibVar(TypeLibVarFlags.FRestricted)]
    ssAlt = 0x02, 
    [TypeLibVar(TypeLibVarFlags.FRestricted)]
    ssCtrl = 0x04, 
    [TypeLibVar(TypeLibVarFlags.FRestricted)]
    ssLeft = 0x08, 
    [TypeLibVar(TypeLibVarFlags.FRestricted)]
    ssRight = 0x10, 
    [TypeLibVar(TypeLibVarFlags.FRestricted)]
    ssMiddle = 0x20, 
    [TypeLibVar(TypeLibVarFlags.FRestricted)]
    ssDouble = 0x40, 
}

[Guid("835A29FA-6317-463D-BE55-A7AF887F4D26")]
public enum TxsgBorderType
{
    btGlobal = 0, 
    btRatio = 1, 
}

/// <summary>
/// Declares the same entity members, dispatch IDs and events as TextClass but none of the
/// text-specific calls. Code written against the shared Entity members therefore works with either
/// class.
/// </summary>
[Guid("920CF301-65BE-4D87-A569-07124DFEE28F")]
[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
public class VertexClass : IVertex, Vertex, IEntityEvents_Event
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(202)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string EntName();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(203)]
    public virtual extern void AddEntity(
        [In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(204)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void CreateEntity();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(205)]
    public virtual extern void FreeEntity();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(206)]
    public virtual extern bool GetBoxPoints(
        [In]bool Full);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(207)]
    public virtual extern double GetThickness();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(221)]
    public virtual extern void SetLType(
        [In, MarshalAs(UnmanagedType.Interface)] Entity Value);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(222)]
    public virtual extern void SetLWeight(
        [In]int Value);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(224)]
    public virtual extern void AssignEntity(
        [In, MarshalAs(UnmanagedType.Interface)] Entity Source);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(225)]
    public virtual extern void Iterate(
        [In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
    [DispId(901)]
    public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    [DispId(902)]
    public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    [DispId(903)]
    public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
    public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
    public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
}

/// <summary>
/// Add and Remove take their argument as a VARIANT, so the caller decides what kind of value
/// identifies the item. Add returns the button as an interface.
/// </summary>
[Guid("B3CB92C7-A000-42DC-886C-EC97563B0EA9")]
[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComSourceInterfaces("CADViewLib.IsgToolBarEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
public class sgToolBarClass : IsgToolBar, sgToolBar, IsgToolBarEvents_Event
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(205)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern sgToolButton Add(
        [In, MarshalAs(UnmanagedType.Struct)] object Item);

    /// <summary>
    /// Remove returns an int from the COM side. Its meaning is set by the COM object, not by this
    /// wrapper.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(214)]
    public virtual extern int Remove(
        [In, MarshalAs(UnmanagedType.Struct)] object Item);
    /// <summary>
    /// SpecialName together with the get_ prefix marks this as the accessor of an indexed Items
    /// property. From C# it is called as a method taking an Index VARIANT.
    /// </summary>
    [DispId(981)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern sgToolButton get_Items([In, MarshalAs(UnmanagedType.Struct)] object Index);
}

/// <summary>
/// Same pattern as the toolbar class one level up. Items here are toolbars, and events come from
/// the toolbars event interface.
/// </summary>
[Guid("13E221D3-10F9-4FED-AEF6-DC6DD20F22BB")]
[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComSourceInterfaces("CADViewLib.IsgToolBarsEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
public class sgToolBarsClass : IsgToolBars, sgToolBars, IsgToolBarsEvents_Event
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(204)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern sgToolBar Add(
        [In, MarshalAs(UnmanagedType.Struct)] object Item);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(205)]
    public virtual extern int Remove(
        [In, MarshalAs(UnmanagedType.Struct)] object Item);
    /// <summary>
    /// Both accessors are extern, so reading or writing Visible makes a COM call and nothing is
    /// cached in the wrapper.
    /// </summary>
    [DispId(971)]
    public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    [DispId(972)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern sgToolBar get_Items([In, MarshalAs(UnmanagedType.Struct)] object Index);
}

/// <summary>
/// This class has no ComSourceInterfaces attribute, so it exposes no events, unlike the other
/// classes here.
/// </summary>
[Guid("B7D7D15A-3731-4431-85CD-7B7CDACA6425")]
[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class sgToolButtonClass : IsgToolButton, sgToolButton
{
    /// <summary>
    /// The call goes straight to the COM button through dispatch ID 205 and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(205)]
    public virtual extern void Click();
}
} // end of root namespace
