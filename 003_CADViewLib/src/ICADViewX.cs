#pragma warning disable 1591

namespace CADViewLib
{

    /// <summary>
    /// TypeLibType combines FDispatchable and FDual, so calls can bind through the vtable or
    /// through IDispatch. The member order below must therefore not be changed, because ComImport
    /// lays out vtable slots in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("5C7017D9-E9B2-435B-AB28-BD44C2332CF3")]
    public interface ICADViewX
    {

        /// <summary>
        /// DispIds in this interface are neither sequential nor in declaration order. Late-bound
        /// callers find a member by its DispId and early-bound callers by its slot, so a changed
        /// DispId breaks only the IDispatch path. A reordered member breaks only the vtable path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(222)]
        void ShowAbout();

        /// <summary>
        /// No member of this interface carries PreserveSig, so the runtime checks each returned
        /// HRESULT. A failure surfaces as a managed exception, and every declared return value is
        /// the method's out-retval.
        /// </summary>
        [System.Runtime.InteropServices.DispId(223)]
        void CheckUpdates();

        /// <summary>
        /// The bool result and the Abs argument use the default COM marshalling for bool, which is
        /// a VARIANT_BOOL (true is -1, false is 0). All four arguments are [In] and passed by
        /// value, so nothing is copied back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(220)]
        bool ScaleImage([System.Runtime.InteropServices.In] bool Abs, [System.Runtime.InteropServices.In] double Coef, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);

        /// <summary>
        /// FileName is marshalled to a newly allocated BSTR for the call and released afterwards. A
        /// null managed string reaches the component as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(225)]
        void LoadFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Takes no arguments and returns nothing, so only an exception from a failed HRESULT
        /// reports a problem.
        /// </summary>
        [System.Runtime.InteropServices.DispId(217)]
        void CloseFile();

        [System.Runtime.InteropServices.DispId(227)]
        void SaveToFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The three flags each cross as a VARIANT_BOOL. Passing (name, true, false, false) sends
        /// -1, 0, 0 after the BSTR for the file name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(228)]
        void SaveToFileEx([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In] bool Confirm, [System.Runtime.InteropServices.In] bool ShowSizeDialog, [System.Runtime.InteropServices.In] bool ShowSaveDialog);

        [System.Runtime.InteropServices.DispId(232)]
        void PrevScale();

        [System.Runtime.InteropServices.DispId(233)]
        void Print();

        [System.Runtime.InteropServices.DispId(243)]
        void Popup([System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);

        [System.Runtime.InteropServices.DispId(244)]
        void ShowLayersDialog();

        /// <summary>
        /// AWidth and AHeight are 32-bit signed values passed by value; the component decides what
        /// to do with zero or negative sizes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(230)]
        void ExportToMetafile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In] int AWidth, [System.Runtime.InteropServices.In] int AHeight);

        /// <summary>
        /// The result is marshalled as an interface pointer, so the caller gets a runtime-callable
        /// wrapper around the returned COM object rather than a managed value type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(240)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Point3D CADCoords([System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);

        [System.Runtime.InteropServices.DispId(254)]
        bool IsVectGraphic();

        /// <summary>
        /// The bool result of SaveToIni and LoadFromIni comes through the retval. An HRESULT
        /// failure throws instead of returning false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(256)]
        bool SaveToIni([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IniFileName);

        [System.Runtime.InteropServices.DispId(257)]
        bool LoadFromIni([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IniFileName);

        [System.Runtime.InteropServices.DispId(245)]
        void PictureRepaint();

        /// <summary>
        /// The Rect2D result is an interface pointer, like every geometry type returned in this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(246)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Rect2D PictureRect();

        [System.Runtime.InteropServices.DispId(247)]
        bool Empty();

        [System.Runtime.InteropServices.DispId(255)]
        bool HasPrevScale();

        [System.Runtime.InteropServices.DispId(259)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Point2D Center();

        [System.Runtime.InteropServices.DispId(260)]
        void Cancel();

        [System.Runtime.InteropServices.DispId(261)]
        void RefreshAfterPictureAssign();

        [System.Runtime.InteropServices.DispId(262)]
        void SetImageBounds([System.Runtime.InteropServices.In] int ALeft, [System.Runtime.InteropServices.In] int ATop, [System.Runtime.InteropServices.In] int AWidth, [System.Runtime.InteropServices.In] int AHeight);

        [System.Runtime.InteropServices.DispId(239)]
        void RefreshAfterRotate();

        [System.Runtime.InteropServices.DispId(269)]
        void PrintImage();

        /// <summary>
        /// The marshaller converts the returned BSTR into a managed string and frees the native
        /// BSTR, so the caller holds only the managed copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(273)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOpenDialogFilter();

        [System.Runtime.InteropServices.DispId(277)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSaveDialogFilter();

        /// <summary>
        /// APoint must be a COM object of type Point3D, since it goes across as an interface
        /// pointer. MkFPoint returns that type from three doubles, and CADCoords returns it from
        /// screen coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(276)]
        void ShowPoint([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Point3D APoint, [System.Runtime.InteropServices.In] double AScale);

        [System.Runtime.InteropServices.DispId(278)]
        void ShowInfo([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ACaption, [System.Runtime.InteropServices.In] int AWidth, [System.Runtime.InteropServices.In] int AHeight, [System.Runtime.InteropServices.In] int AFontSize);

        /// <summary>
        /// ASrc and ADest each become their own BSTR. AMaxDimensions is a plain int, and the bool
        /// outcome comes back through the retval.
        /// </summary>
        [System.Runtime.InteropServices.DispId(263)]
        bool ConvertCADToJPEG([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ASrc, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ADest, [System.Runtime.InteropServices.In] int AMaxDimensions);

        [System.Runtime.InteropServices.DispId(280)]
        bool CopyToRaster();

        /// <summary>
        /// The three string arguments are marshalled as separate BSTRs, and the int result is the
        /// method's retval.
        /// </summary>
        [System.Runtime.InteropServices.DispId(281)]
        int StRg([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AUser, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AEMail, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AKey);

        /// <summary>
        /// The return type is the OLE StdPicture from the stdole interop assembly, marshalled as an
        /// interface pointer. X, Y, Scale, DstWidth and DstHeight are all passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(283)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture ScaledRectPicture([System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y, [System.Runtime.InteropServices.In] double Scale, [System.Runtime.InteropServices.In] int DstWidth, [System.Runtime.InteropServices.In] int DstHeight);

        /// <summary>
        /// TypeLibFunc FHidden: the member is callable but hidden in the type library's
        /// browsers.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(289)]
        bool UsePictureRect();

        /// <summary>
        /// Builds a Point3D on the component side from three doubles. Callers can use it to obtain
        /// the interface instances that ShowPoint and similar methods require.
        /// </summary>
        [System.Runtime.InteropServices.DispId(290)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Point3D MkFPoint([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y, [System.Runtime.InteropServices.In] double Z);

        /// <summary>
        /// The arguments are in the order Left, Top, Z1, Right, Bottom, Z2, not as two corner
        /// triples. For example, MkFRect(0, 10, 0, 20, 0, 5) gives Left 0, Top 10, Z1 0, Right 20,
        /// Bottom 0, Z2 5. Passing (x1, y1, z1, x2, y2, z2) happens to fit this order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(291)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Rect3D MkFRect([System.Runtime.InteropServices.In] double Left, [System.Runtime.InteropServices.In] double Top, [System.Runtime.InteropServices.In] double Z1, [System.Runtime.InteropServices.In] double Right, [System.Runtime.InteropServices.In] double Bottom, [System.Runtime.InteropServices.In] double Z2);

        /// <summary>
        /// Declared as an ordinary method taking Index rather than as an indexed property, so C#
        /// callers write get_Languages(i). The returned BSTR becomes a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(294)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_Languages([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Takes the point as three separate doubles instead of a Point3D, together with a Rect3D
        /// extents object passed as an interface pointer. It reports its outcome as a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(298)]
        bool ShowPointEx([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y, [System.Runtime.InteropServices.In] double Z, [System.Runtime.InteropServices.In] double AScale, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Rect3D AExtents);

        [System.Runtime.InteropServices.DispId(307)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string FindAutoCADSHXPaths();

        [System.Runtime.InteropServices.DispId(305)]
        void CurrentLayoutIterate();

        /// <summary>
        /// Declared as a method rather than a property setter, so a font is assigned with
        /// let_Font(font). The StdFont crosses as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(241)]
        void let_Font([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdFont Value);

        /// <summary>
        /// ARect is passed as an interface pointer and only inspected by the component; the bool
        /// answer comes back through the retval.
        /// </summary>
        [System.Runtime.InteropServices.DispId(310)]
        bool IsBadRect([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Rect3D ARect);

        [System.Runtime.InteropServices.DispId(311)]
        void SaveCopyToFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Takes a Rect2D, whereas ShowRect and ShowPointEx take a Rect3D. A caller must build the
        /// matching type for each.
        /// </summary>
        [System.Runtime.InteropServices.DispId(312)]
        bool Zoom([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Rect2D Rect);

        [System.Runtime.InteropServices.DispId(313)]
        void PictureRealign();

        /// <summary>
        /// TypeLibFunc combines FHidden and FNonBrowsable.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.InteropServices.DispId(314)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CADViewX get_Items([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Returns a VARIANT_BOOL converted to a managed bool through the retval, like the other
        /// bool members here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(316)]
        bool ActionUpdate();

        [System.Runtime.InteropServices.DispId(317)]
        bool ShowRect([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Rect3D ARect);

        [System.Runtime.InteropServices.DispId(219)]
        bool ShowRegistrationDialog();

        [System.Runtime.InteropServices.DispId(221)]
        bool ShowFloatingLicenseDialog();

        [System.Runtime.InteropServices.DispId(285)]
        bool ShowPrintPreviewDialog();

        /// <summary>
        /// Dx and Dy are signed, so negative values are passed through unchanged to the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(325)]
        void MovePictureRect([System.Runtime.InteropServices.In] int Dx, [System.Runtime.InteropServices.In] int Dy);

        /// <summary>
        /// The editor object is returned as an interface pointer wrapped for managed use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(326)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CADEditor GetCADEditor();
        /// <summary>
        /// The properties are declared after all methods, so their accessors take vtable slots
        /// after every method slot. InternalCall on each accessor leaves its body to the runtime's
        /// COM call path, the same as with the methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(931)]
        CADImage CADImage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Get-only, so this declaration offers no way to set the file name; LoadFile is the method
        /// here that takes one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(932)]
        string FileName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// ImageWidth and ImageHeight are doubles read through their own DispIds, 933 and 934.
        /// </summary>
        [System.Runtime.InteropServices.DispId(933)]
        double ImageWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.InteropServices.DispId(934)]
        double ImageHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// mmWidth and mmHeight are separate get-only doubles, each with its own DispId and vtable
        /// slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(935)]
        double mmWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.InteropServices.DispId(936)]
        double mmHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Each accessor takes its own vtable slot, the getter first, as declared. Both share
        /// DispId 937, which late-bound callers reach as propget and propput.
        /// </summary>
        [System.Runtime.InteropServices.DispId(937)]
        bool Millimetres { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Like Millimetres, this property has a getter and a setter that both marshal a bool as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(938)]
        bool IsWithoutBorder { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.InteropServices.DispId(939)]
        bool ImageHeaderVisible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The toolbar object is returned as an interface pointer and cannot be replaced through
        /// this property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(940)]
        sgToolBars ToolBars { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface. Calls go only through
    /// IDispatch::Invoke with DispIds 201 and 202, so member order binds no caller here.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("DA1A6ACC-44A8-474A-B23B-8A82711105AB")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICADViewXActionEvents
    {

        /// <summary>
        /// The bool result travels back through IDispatch as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        bool Execute();

        [System.Runtime.InteropServices.DispId(202)]
        bool Update();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of COM's view. Their empty parameter list
    /// and bool return match Execute and Update on the action events interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool ICADViewXActionEvents_ExecuteEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool ICADViewXActionEvents_UpdateEventHandler();

    /// <summary>
    /// Dual like ICADViewX, with the same member names as ICADViewXActionEvents but DispIds 206 and
    /// 207. Late-bound calls by 201 or 202 on this interface would not reach Execute or Update.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("43C1BDB0-2BB3-4E3F-B834-CA7D74FCA19D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface ICADViewXAction
    {

        /// <summary>
        /// Because this interface is dual, Execute occupies the first vtable slot and Update the
        /// second, so their order must be kept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        bool Execute();

        [System.Runtime.InteropServices.DispId(207)]
        bool Update();
    }

    /// <summary>
    /// TypeLibType combines FDispatchable and FReplaceable. This is the outgoing source
    /// interface for the viewer's events, so the component calls these methods on the sink.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("BCEA4A79-27A2-41CD-B917-B5CF75A0F8DD")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FReplaceable)]
    public interface ICADViewXEvents
    {

        /// <summary>
        /// DispIds in this interface run from 201 to 223 in declaration order. The component calls
        /// the sink by these IDs, so a sink must answer each ID with the parameter list declared
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(201)]
        void OnActivate();

        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(202)]
        void OnClick();

        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(203)]
        void OnCreate();

        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(204)]
        void OnDblClick();

        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(205)]
        void OnDestroy();

        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(206)]
        void OnDeactivate();

        /// <summary>
        /// Key is [In, Out] by reference as a 16-bit short, so whatever value the handler leaves in
        /// it is copied back to the component after the handler returns.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(207)]
        void OnKeyPress([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Key);

        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(208)]
        void OnPaint();

        /// <summary>
        /// Shift, X and Y are passed by value. Handled is passed by reference, so the handler works
        /// on the same bool variable for the length of the call.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(209)]
        void OnMouseWheelDown([System.Runtime.InteropServices.In] TxShiftState Shift, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y, [System.Runtime.InteropServices.In] ref bool Handled);

        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(210)]
        void OnMouseWheelUp([System.Runtime.InteropServices.In] TxShiftState Shift, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y, [System.Runtime.InteropServices.In] ref bool Handled);

        /// <summary>
        /// Action arrives as an interface pointer. Handled is [In, Out], so a value the handler
        /// assigns is marshalled back to the component as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(211)]
        void OnActionExecute([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewXAction Action, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Handled);

        /// <summary>
        /// TypeLibFunc FReplaceable. PercentDone is a byte, so it holds values 0 to 255,
        /// and Msg arrives as a BSTR copy.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FReplaceable)]
        [System.Runtime.InteropServices.DispId(212)]
        void OnProgress([System.Runtime.InteropServices.In] TxProgressStage State, [System.Runtime.InteropServices.In] byte PercentDone, [System.Runtime.InteropServices.In] bool RedrawNow, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Rect2D R, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Msg);

        /// <summary>
        /// Button and Shift are passed by value alongside the int coordinates X and Y; OnMouseUp
        /// has the same parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(213)]
        void OnMouseDown([System.Runtime.InteropServices.In] TxMouseButton Button, [System.Runtime.InteropServices.In] TxShiftState Shift, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);

        [System.Runtime.InteropServices.DispId(214)]
        void OnMouseUp([System.Runtime.InteropServices.In] TxMouseButton Button, [System.Runtime.InteropServices.In] TxShiftState Shift, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);

        /// <summary>
        /// Unlike the button events, this one carries no Button argument, only Shift and the
        /// coordinates.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(215)]
        void OnMouseMove([System.Runtime.InteropServices.In] TxShiftState Shift, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);

        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(216)]
        void OnBeforeLoad();

        [System.Runtime.InteropServices.PreserveSig]
        [System.Runtime.InteropServices.DispId(217)]
        void OnAfterLoad();

        [System.Runtime.InteropServices.DispId(218)]
        void OnScaling();

        [System.Runtime.InteropServices.DispId(219)]
        void OnLayoutChange();

        [System.Runtime.InteropServices.DispId(220)]
        void OnKeyDown([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Key, [System.Runtime.InteropServices.In] TxShiftState Shift);

        /// <summary>
        /// AEntity is marshalled as IDispatch and typed object, so a handler can reach its members
        /// only by late binding such as dynamic or reflection. The int the handler returns goes
        /// back to the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(221)]
        int OnIterate([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AEntity);

        [System.Runtime.InteropServices.DispId(222)]
        void OnUpdate();

        /// <summary>
        /// ErrMsg arrives as a BSTR converted into a managed string; a null BSTR yields null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(223)]
        void OnError([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrMsg);
    }

    /// <summary>
    /// Mirrors OnActionExecute exactly, including [In] [Out] on Handled, so the value a handler
    /// assigns flows back through the event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICADViewXEvents_OnActionExecuteEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewXAction Action, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool Handled);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICADViewXEvents_OnActivateEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICADViewXEvents_OnAfterLoadEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICADViewXEvents_OnBeforeLoadEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICADViewXEvents_OnClickEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICADViewXEvents_OnCreateEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICADViewXEvents_OnDblClickEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICADViewXEvents_OnDeactivateEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICADViewXEvents_OnDestroyEventHandler();

    /// <summary>
    /// Matches OnError, taking the message as a BSTR-marshalled string.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICADViewXEvents_OnErrorEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrMsg);

    /// <summary>
    /// Returns int like OnIterate, so a handler bound through this delegate supplies the value the
    /// component receives.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate int ICADViewXEvents_OnIterateEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AEntity);

    /// <summary>
    /// Key is by reference with [In, Out], so a handler can replace the key value before it returns
    /// to the component.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICADViewXEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Key, [System.Runtime.InteropServices.In] TxShiftState Shift);

    /// <summary>
    /// Takes only Key, matching OnKeyPress, which has no Shift argument, unlike OnKeyDown.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ICADViewXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Key);
}
