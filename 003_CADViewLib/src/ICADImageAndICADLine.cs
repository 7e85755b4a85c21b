/*
 * Declares managed bindings for an unmanaged COM component. ICADImage describes a drawing image
 * that loads, saves, transforms and renders CAD data. ICADImageEvents is the dispatch-only
 * outgoing interface through which that image reports changes and progress, and the five delegates
 * mirror those event signatures for managed handlers. ICADLine extends IEntity for a line entity.
 * No member has a managed body: each call is routed by the runtime's COM interop to the native
 * object identified by the GUIDs.
 */
namespace CADViewLib
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;

  /// <summary>
  /// ComImport with this GUID binds the interface to the existing COM IID. Because no InterfaceType
  /// is given, it is treated as dual, so early-bound calls go through vtable slots in declaration
  /// order and late-bound calls use the DispId values. Reordering, inserting or removing members
  /// shifts every later slot, and calls then land on the wrong native method even though the
  /// DispIds are unchanged.
  /// </summary>
  [Guid("E5FD69A2-2C2E-4E65-91D3-AF93ACAC3028")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
  public interface ICADImage
  {
    /// <summary>
    /// InternalCall marks the method as having no managed body; the interop layer supplies the
    /// call. The same pattern holds for every member below.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(200)]
    double AbsHeight();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
    double AbsWidth();
    /// <summary>
    /// The CAD file, position and scale cross as interface pointers and the name as a BSTR.
    /// AddScaledDXFEx further down takes the same arguments and also returns an Insert.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
    void AddScaledDXF([In, MarshalAs(UnmanagedType.Interface)] CADImage ACADFile, [In, MarshalAs(UnmanagedType.BStr)] string AName, [In, MarshalAs(UnmanagedType.Interface)] Point3D APos, [In, MarshalAs(UnmanagedType.Interface)] Point3D AScale, [In] float Rotation);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
    void AssignImage([In, MarshalAs(UnmanagedType.IDispatch)] object Source);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
    void ExportToMetafile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int AWidth, [In] int AHeight);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
    void RecalcExtents();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(208)] [return: MarshalAs(UnmanagedType.Interface)]
    Point3D GetCADCoords([In] double AXScaled, [In] double AYScaled);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(209)] [return: MarshalAs(UnmanagedType.Interface)]
    Point2D GetPoint([In, MarshalAs(UnmanagedType.Interface)] Point3D P);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(210)] [return: MarshalAs(UnmanagedType.Interface)]
    Point3D GetRealImagePoint([In, MarshalAs(UnmanagedType.Interface)] Point3D P);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(211)]
    int HeadVarAsInteger([In, MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(212)]
    double HeadVarAsFloat([In, MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(213)] [return: MarshalAs(UnmanagedType.BStr)]
    string HeadVarAsstring([In, MarshalAs(UnmanagedType.BStr)] string AName, [In] int ACode);
    /// <summary>
    /// ComAliasName only records the type-library alias OLE_HANDLE; the values themselves are
    /// marshaled as plain 32-bit integers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(214)]
    void LoadFromClipboardFormat([In] ushort Fmt, [In, ComAliasName("stdole.OLE_HANDLE")] int Data, [In, ComAliasName("stdole.OLE_HANDLE")] int Pal);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(215)]
    void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(216), TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void LoadFromStream([In, ComAliasName("stdole.OLE_HANDLE")] int hStream);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(217)]
    void ResetDrawingBox();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(218)]
    void Rotate([In] TxAxes Axis, [In] double Angle);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(219)]
    void RotDefault();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
    void RotToView([In] TxDXFViewDirection A3DView);
    /// <summary>
    /// The three parameters are passed by reference so the native side can write the format and the
    /// data and palette handles back into the caller's variables.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(221)]
    void SaveToClipboardFormat([In] ref ushort Fmt, [In, ComAliasName("stdole.OLE_HANDLE")] ref int Data, [In, ComAliasName("stdole.OLE_HANDLE")] ref int Pal);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(222)]
    void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(223), TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void SaveToStream([In, ComAliasName("stdole.OLE_HANDLE")] int Stream);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(224)]
    void SetExtentsParameters([In, MarshalAs(UnmanagedType.Interface)] Rect3D ARect, [In] bool AIs3DExtents);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
    void FreeImage();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(261)]
    void CreateImage();
    /// <summary>
    /// SpecialName get_ methods are accessors of indexed COM properties, which C# cannot declare as
    /// named indexers, so callers invoke get_Blocks(index) directly; the same applies to get_Items
    /// and get_Layouts. The DispIds in this region are not ascending, which late binding does not
    /// care about, but the declaration order must still match the native vtable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(226), SpecialName] [return: MarshalAs(UnmanagedType.Interface)]
    Block get_Blocks([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
    void SaveToIStream([In, MarshalAs(UnmanagedType.IUnknown)] object Stream);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(262)]
    void LoadFromIStream([In, MarshalAs(UnmanagedType.IUnknown)] object Stream);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(263)]
    void DrawRect([In, ComAliasName("stdole.OLE_HANDLE")] int DC, [In, MarshalAs(UnmanagedType.Interface)] Rect3D SourceRect, [In, MarshalAs(UnmanagedType.Interface)] Rect2D DestRect);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(265)]
    void SetClippingRect([In, MarshalAs(UnmanagedType.Interface)] Rect3D Value);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(268)]
    void StopLoading();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(269)]
    void RefreshCurrentLayout();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(270)] [return: MarshalAs(UnmanagedType.Interface)]
    Insert AddScaledDXFEx([In, MarshalAs(UnmanagedType.Interface)] CADImage ACADFile, [In, MarshalAs(UnmanagedType.BStr)] string AName, [In, MarshalAs(UnmanagedType.Interface)] Point3D APos, [In, MarshalAs(UnmanagedType.Interface)] Point3D AScale, [In] float Rotation);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(272)] [return: ComAliasName("stdole.OLE_COLOR")]
    uint GetEntityColor([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity, [In, MarshalAs(UnmanagedType.Interface)] Insert AInsert);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(279)]
    void Draw([In, ComAliasName("stdole.OLE_HANDLE")] int DC, [In, MarshalAs(UnmanagedType.Interface)] Rect2D Rect);
    /// <summary>
    /// FHidden and FNonBrowsable only hide get_Items from type-library browsers; it stays callable
    /// through this interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(280), SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Interface)]
    CADImage get_Items([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(274), SpecialName] [return: MarshalAs(UnmanagedType.Interface)]
    Layout get_Layouts([In] int Index);
      /// <summary>
      /// Properties with only a getter (Converter, Width, Height, CADClassID, Extents) are
      /// read-only through this interface, while DrawMode and NullWidth can also be assigned. Each
      /// accessor takes its own vtable slot in the order written.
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

  /// <summary>
  /// Unlike ICADImage, this is a pure dispinterface. The COM object raises events by calling
  /// IDispatch::Invoke with these DispIds, so the DispId values, not the member order, must match
  /// what the source sends.
  /// </summary>
  [Guid("397F7518-3200-461B-8850-0EE85E2BDCBF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
  public interface ICADImageEvents
  {
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(201)]
    void OnLayoutChange();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
    void OnConnect();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
    void OnDisconnect();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
    void Changed();
    /// <summary>
    /// PercentDone is a byte, so any value the source sends is confined to 0–255. RedrawNow uses
    /// the default COM boolean marshaling, VARIANT_BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
    void Progress([In] TxProgressStage Stage, [In] byte PercentDone, [In] bool RedrawNow, [In, MarshalAs(UnmanagedType.Interface)] Rect2D R, [In, MarshalAs(UnmanagedType.BStr)] string Msg);
  }

  /// <summary>
  /// ComVisible(false) keeps these delegate types out of any exported type library. Each one
  /// matches the parameter list of the event with the same name suffix, so a managed handler with
  /// that signature can be attached to it.
  /// </summary>
  [ComVisible(false)]
  public delegate void ICADImageEvents_ChangedEventHandler();

  [ComVisible(false)]
  public delegate void ICADImageEvents_OnConnectEventHandler();

  [ComVisible(false)]
  public delegate void ICADImageEvents_OnDisconnectEventHandler();

  [ComVisible(false)]
  public delegate void ICADImageEvents_OnLayoutChangeEventHandler();

  /// <summary>
  /// The Progress parameters are repeated with identical marshaling attributes, so a handler
  /// receives exactly what the event interface delivers.
  /// </summary>
  [ComVisible(false)]
  public delegate void ICADImageEvents_ProgressEventHandler([In] TxProgressStage Stage, [In] byte PercentDone, [In] bool RedrawNow, [In, MarshalAs(UnmanagedType.Interface)] Rect2D R, [In, MarshalAs(UnmanagedType.BStr)] string Msg);

  /// <summary>
  /// Interop does not place inherited interface methods into a derived interface's vtable. For this
  /// reason the members taken from IEntity are redeclared here, ahead of the line-specific ones, to
  /// reproduce the native slot order. The new modifier only hides the inherited C# declarations.
  /// </summary>
  [Guid("FE5230C9-C78E-42E0-94EB-07F9A0B4FB33"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
  public interface ICADLine : IEntity
  {
    // Methods
    [MethodImpl(MethodImplOptions.InternalCall), DispId(202)] [return: MarshalAs(UnmanagedType.BStr)]
    new string EntName();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
    new void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(204), TypeLibFunc(TypeLibFuncFlags.FHidden)]
    new void CreateEntity();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(205), TypeLibFunc(TypeLibFuncFlags.FHidden)]
    new void FreeEntity();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
    new bool GetBoxPoints([In] bool Full);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
    new double GetThickness();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(221)]
    new void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(222)]
    new void SetLWeight([In] int Value);
    /// <summary>
    /// AssignEntity and Iterate carry no new modifier, so they are the members ICADLine adds beyond
    /// the redeclared ones. They occupy the slots after SetLWeight, and Iterate receives its
    /// Converter as an interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(224)]
    void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(225)]
    void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
  }
}
