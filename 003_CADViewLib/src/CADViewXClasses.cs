/*
 * Declares runtime-callable wrappers for two creatable COM classes: CADViewXClass, an ActiveX
 * control, and CADViewXImagesClass, a picture collection. Every method, property accessor and
 * event is extern. The runtime supplies the bodies and forwards each call to the wrapped COM
 * object through the interfaces the class lists. Strings cross as BSTRs, and geometry, pictures
 * and fonts cross as COM interface pointers. Events reach managed handlers through the source
 * interface ICADViewXEvents. The DispId values identify members to late-bound IDispatch callers,
 * so they must match the type library.
 */
namespace CADViewLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    // CADViewX
    [ComImport()]
    [Guid("F5F6C0A5-0D6F-41F6-932C-BB1D4F3566D5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces(typeof(CADViewLib.ICADViewXEvents))]
    public class CADViewXClass : CADViewX, ICADViewX, ICADViewXEvents_Event {
        
        /// <summary>
        /// None of these methods has a managed body. With ComImport and
        /// MethodImplOptions.InternalCall, the runtime routes each call to the matching interface
        /// member on the wrapped object. A failing HRESULT comes back as a COMException, not as a
        /// return value. Because the class carries a CLSID, new CADViewXClass() activates the COM
        /// object. ClassInterfaceType.None means no class interface is generated, so late-bound
        /// callers reach members through CADViewX or ICADViewX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(222)]
        public virtual extern void ShowAbout();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        public virtual extern void CheckUpdates();
        
        /// <summary>
        /// All four arguments are passed [In] by value. Abs crosses as a VARIANT_BOOL and Coef as a
        /// double. The bool result is converted back from VARIANT_BOOL the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        public virtual extern bool ScaleImage([In()] bool Abs, [In()] double Coef, [In()] int X, [In()] int Y);
        
        /// <summary>
        /// For the call, the marshaler copies FileName into a newly allocated BSTR and frees it
        /// afterwards. A null string crosses as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(225)]
        public virtual extern void LoadFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        public virtual extern void CloseFile();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(227)]
        public virtual extern void SaveToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The three bools follow FileName in this order and each crosses as a VARIANT_BOOL.
        /// Reordering them here would pass values to the wrong parameters on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(228)]
        public virtual extern void SaveToFileEx([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] bool Confirm, [In()] bool ShowSizeDialog, [In()] bool ShowSaveDialog);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(232)]
        public virtual extern void PrevScale();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(233)]
        public virtual extern void Print();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(243)]
        public virtual extern void Popup([In()] int X, [In()] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(244)]
        public virtual extern void ShowLayersDialog();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        public virtual extern void ExportToMetafile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int AWidth, [In()] int AHeight);
        
        /// <summary>
        /// The result is a Point3D interface pointer, not a struct. The runtime wraps it in its own
        /// runtime-callable wrapper, which keeps the native object alive until that wrapper is
        /// released or collected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(240)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Point3D CADCoords([In()] int X, [In()] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(254)]
        public virtual extern bool IsVectGraphic();
        
        /// <summary>
        /// Both ini methods take only a file name as a BSTR and report their outcome as a bool
        /// rather than by throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(256)]
        public virtual extern bool SaveToIni([In()] [MarshalAs(UnmanagedType.BStr)] string IniFileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        public virtual extern bool LoadFromIni([In()] [MarshalAs(UnmanagedType.BStr)] string IniFileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(245)]
        public virtual extern void PictureRepaint();
        
        /// <summary>
        /// Returns a Rect2D interface, the same type that Zoom accepts, so a result from here can
        /// be passed straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(246)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Rect2D PictureRect();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(247)]
        public virtual extern bool Empty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(255)]
        public virtual extern bool HasPrevScale();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(259)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Point2D Center();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(260)]
        public virtual extern void Cancel();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(261)]
        public virtual extern void RefreshAfterPictureAssign();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(262)]
        public virtual extern void SetImageBounds([In()] int ALeft, [In()] int ATop, [In()] int AWidth, [In()] int AHeight);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(239)]
        public virtual extern void RefreshAfterRotate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(269)]
        public virtual extern void PrintImage();
        
        /// <summary>
        /// The native BSTR result is copied into a managed string and then freed by the marshaler.
        /// The caller owns only the managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(273)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOpenDialogFilter();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(277)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSaveDialogFilter();
        
        /// <summary>
        /// Unlike ShowPointEx, the point is given as a Point3D interface, such as one returned by
        /// MkFPoint or CADCoords.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(276)]
        public virtual extern void ShowPoint([In()] [MarshalAs(UnmanagedType.Interface)] Point3D APoint, [In()] double AScale);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(278)]
        public virtual extern void ShowInfo([In()] [MarshalAs(UnmanagedType.BStr)] string ACaption, [In()] int AWidth, [In()] int AHeight, [In()] int AFontSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(263)]
        public virtual extern bool ConvertCADToJPEG([In()] [MarshalAs(UnmanagedType.BStr)] string ASrc, [In()] [MarshalAs(UnmanagedType.BStr)] string ADest, [In()] int AMaxDimensions);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(280)]
        public virtual extern bool CopyToRaster();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(281)]
        public virtual extern int StRg([In()] [MarshalAs(UnmanagedType.BStr)] string AUser, [In()] [MarshalAs(UnmanagedType.BStr)] string AEMail, [In()] [MarshalAs(UnmanagedType.BStr)] string AKey);
        
        /// <summary>
        /// Returns an OLE picture as stdole.StdPicture, the same interface that
        /// CADViewXImagesClass.Add accepts. Scale is a double, while the position and destination
        /// sizes are ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(283)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture ScaledRectPicture([In()] int X, [In()] int Y, [In()] double Scale, [In()] int DstWidth, [In()] int DstHeight);
        
        /// <summary>
        /// TypeLibFuncFlags.FHidden hides this member from type-library browsers. It can still be
        /// called normally from managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(289)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool UsePictureRect();
        
        /// <summary>
        /// Point3D is an interface, so callers that need one to pass to ShowPoint obtain it from
        /// the object through this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(290)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Point3D MkFPoint([In()] double X, [In()] double Y, [In()] double Z);
        
        /// <summary>
        /// The six doubles go in Left, Top, Z1, Right, Bottom, Z2 order, which groups each corner's
        /// Z value after its X and Y. The Rect3D result is the type accepted by ShowPointEx,
        /// IsBadRect and ShowRect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(291)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Rect3D MkFRect([In()] double Left, [In()] double Top, [In()] double Z1, [In()] double Right, [In()] double Bottom, [In()] double Z2);
        
        /// <summary>
        /// The get_ prefix marks the getter of an indexed property named Languages. C# cannot
        /// declare a COM property with a parameter, so the getter surfaces as a method that takes
        /// Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(294)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Languages([In()] int Index);
        
        /// <summary>
        /// Takes the point as three separate doubles instead of a Point3D, plus a Rect3D interface
        /// for AExtents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(298)]
        public virtual extern bool ShowPointEx([In()] double X, [In()] double Y, [In()] double Z, [In()] double AScale, [In()] [MarshalAs(UnmanagedType.Interface)] Rect3D AExtents);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(307)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindAutoCADSHXPaths();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(305)]
        public virtual extern void CurrentLayoutIterate();
        
        /// <summary>
        /// let_ is the by-value property put for Font. The StdFont argument crosses as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(241)]
        public virtual extern void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] stdole.StdFont Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(310)]
        public virtual extern bool IsBadRect([In()] [MarshalAs(UnmanagedType.Interface)] Rect3D ARect);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(311)]
        public virtual extern void SaveCopyToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(312)]
        public virtual extern bool Zoom([In()] [MarshalAs(UnmanagedType.Interface)] Rect2D Rect);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(313)]
        public virtual extern void PictureRealign();
        
        /// <summary>
        /// This is an indexed getter like get_Languages, hidden and marked non-browsable in the
        /// type library. It returns the CADViewX interface rather than this wrapper class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(314)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADViewX get_Items([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(316)]
        public virtual extern bool ActionUpdate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(317)]
        public virtual extern bool ShowRect([In()] [MarshalAs(UnmanagedType.Interface)] Rect3D ARect);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(219)]
        public virtual extern bool ShowRegistrationDialog();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        public virtual extern bool ShowFloatingLicenseDialog();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(285)]
        public virtual extern bool ShowPrintPreviewDialog();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(325)]
        public virtual extern void MovePictureRect([In()] int Dx, [In()] int Dy);
        
        /// <summary>
        /// The result is a CADEditor interface that the runtime wraps on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(326)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADEditor GetCADEditor();
        /// <summary>
        /// Property accessors are extern as well. Each read of CADImage calls the COM property get
        /// and wraps the returned interface.
        /// </summary>
        [DispId(931)]
        public virtual extern CADImage CADImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(932)]
        public virtual extern string FileName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The size properties are read-only doubles with only a get accessor, so assigning them
        /// does not compile.
        /// </summary>
        [DispId(933)]
        public virtual extern double ImageWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(934)]
        public virtual extern double ImageHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(935)]
        public virtual extern double mmWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(936)]
        public virtual extern double mmHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Has both accessors. Assigning it calls the COM property put with the bool converted to
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(937)]
        public virtual extern bool Millimetres { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(938)]
        public virtual extern bool IsWithoutBorder { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(939)]
        public virtual extern bool ImageHeaderVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Returns the sgToolBars interface, and like the other interface-valued getters, each read
        /// goes back to the COM object.
        /// </summary>
        [DispId(940)]
        public virtual extern sgToolBars ToolBars { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The runtime implements these event accessors from the ComSourceInterfaces attribute.
        /// Adding a handler subscribes to the object's ICADViewXEvents connection point, and each
        /// handler runs when the object calls the matching method of that source interface.
        /// </summary>
        public virtual extern event ICADViewXEvents_OnActivateEventHandler OnActivate;
        public virtual extern event ICADViewXEvents_OnClickEventHandler OnClick;
        public virtual extern event ICADViewXEvents_OnCreateEventHandler OnCreate;
        public virtual extern event ICADViewXEvents_OnDblClickEventHandler OnDblClick;
        public virtual extern event ICADViewXEvents_OnDestroyEventHandler OnDestroy;
        public virtual extern event ICADViewXEvents_OnDeactivateEventHandler OnDeactivate;
        public virtual extern event ICADViewXEvents_OnKeyPressEventHandler OnKeyPress;
        public virtual extern event ICADViewXEvents_OnPaintEventHandler OnPaint;
        public virtual extern event ICADViewXEvents_OnMouseWheelDownEventHandler OnMouseWheelDown;
        public virtual extern event ICADViewXEvents_OnMouseWheelUpEventHandler OnMouseWheelUp;
        public virtual extern event ICADViewXEvents_OnActionExecuteEventHandler OnActionExecute;
        public virtual extern event ICADViewXEvents_OnProgressEventHandler OnProgress;
        /// <summary>
        /// The three mouse events keep separate delegate types, so a handler for one cannot be
        /// attached to another without matching its own signature.
        /// </summary>
        public virtual extern event ICADViewXEvents_OnMouseDownEventHandler OnMouseDown;
        public virtual extern event ICADViewXEvents_OnMouseUpEventHandler OnMouseUp;
        public virtual extern event ICADViewXEvents_OnMouseMoveEventHandler OnMouseMove;
        public virtual extern event ICADViewXEvents_OnBeforeLoadEventHandler OnBeforeLoad;
        public virtual extern event ICADViewXEvents_OnAfterLoadEventHandler OnAfterLoad;
        public virtual extern event ICADViewXEvents_OnScalingEventHandler OnScaling;
        public virtual extern event ICADViewXEvents_OnLayoutChangeEventHandler OnLayoutChange;
        public virtual extern event ICADViewXEvents_OnKeyDownEventHandler OnKeyDown;
        /// <summary>
        /// Like every event here, OnIterate has no managed raise path. Only the COM object fires
        /// it.
        /// </summary>
        public virtual extern event ICADViewXEvents_OnIterateEventHandler OnIterate;
        public virtual extern event ICADViewXEvents_OnUpdateEventHandler OnUpdate;
        public virtual extern event ICADViewXEvents_OnErrorEventHandler OnError;
    }

    // CADViewXImages
    [ComImport()]
    [Guid("7EC282A7-2097-4A07-AC52-F83AF81F0FDA")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CADViewXImagesClass : CADViewXImages, ICADViewXImages, System.Collections.IEnumerable {
        
        /// <summary>
        /// Add takes an OLE picture interface, so a managed image must be converted to
        /// stdole.StdPicture before it is passed. ScaledRectPicture already returns that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Picture);
        
        /// <summary>
        /// Index is passed by value as an int. Any range check happens in the COM object, and a
        /// failing HRESULT surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Remove([In()] int Index);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The object returns an IEnumVARIANT, and
        /// EnumeratorToEnumVariantMarshaler wraps it as a managed IEnumerator. Together with the
        /// class implementing System.Collections.IEnumerable, this lets foreach walk the
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
