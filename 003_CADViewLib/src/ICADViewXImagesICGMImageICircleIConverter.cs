/*
 * Declares the managed side of a COM interop boundary: delegate types for the component's event
 * callbacks, and four imported interfaces for an image collection, a CGM image, a circle entity
 * and a converter. Every interface member is a signature with no managed body. An early-bound call
 * goes through the vtable slot given by declaration order, and a late-bound call goes through the
 * DispId. A failing HRESULT comes back as a managed exception, because no member uses PreserveSig.
 * Interface-typed results arrive as runtime callable wrappers, strings cross as BSTRs, and indexed
 * properties appear as get_/set_ method pairs.
 */
namespace CADViewLib {
    /// <summary>
    /// ComVisibleAttribute(false) keeps this delegate out of any type library exported from the
    /// assembly, so only managed code uses it. The empty parameter list means a handler gets no
    /// arguments at all.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICADViewXEvents_OnLayoutChangeEventHandler();

    /// <summary>
    /// Button and Shift arrive as the enums TxMouseButton and TxShiftState, and X and Y as 32-bit
    /// integers. InAttribute marks each argument as flowing only from the caller into the handler.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICADViewXEvents_OnMouseDownEventHandler([global::System.Runtime.InteropServices.InAttribute()] TxMouseButton Button, [global::System.Runtime.InteropServices.InAttribute()] TxShiftState Shift, [global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y);

    /// <summary>
    /// Unlike the down and up delegates, this one carries no button, only the shift state and the X
    /// and Y position.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICADViewXEvents_OnMouseMoveEventHandler([global::System.Runtime.InteropServices.InAttribute()] TxShiftState Shift, [global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y);

    /// <summary>
    /// Its parameter list matches the mouse-down delegate exactly, so one method can be attached to
    /// both, even though the two delegate types cannot be assigned to each other.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICADViewXEvents_OnMouseUpEventHandler([global::System.Runtime.InteropServices.InAttribute()] TxMouseButton Button, [global::System.Runtime.InteropServices.InAttribute()] TxShiftState Shift, [global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y);

    /// <summary>
    /// Handled is the only by-reference argument in this wheel-down delegate and in its wheel-up
    /// twin. Every other event delegate here passes its arguments by value.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICADViewXEvents_OnMouseWheelDownEventHandler([global::System.Runtime.InteropServices.InAttribute()] TxShiftState Shift, [global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y, [global::System.Runtime.InteropServices.InAttribute()] ref bool Handled);

    /// <summary>
    /// Mirrors the wheel-down delegate argument for argument. Because it is a distinct type, a
    /// wheel-down delegate instance cannot be stored where a wheel-up one is expected without an
    /// explicit conversion.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICADViewXEvents_OnMouseWheelUpEventHandler([global::System.Runtime.InteropServices.InAttribute()] TxShiftState Shift, [global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y, [global::System.Runtime.InteropServices.InAttribute()] ref bool Handled);

    /// <summary>
    /// Parameterless like the layout-change delegate, so a paint handler receives nothing it could
    /// draw with from the call itself.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICADViewXEvents_OnPaintEventHandler();

    /// <summary>
    /// PercentDone is a byte, so its type alone limits it to 0 through 255. R crosses as an
    /// interface pointer and reaches the handler as a wrapper, or as null for a null pointer. Msg
    /// crosses as a BSTR, and a null BSTR becomes a null string.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICADViewXEvents_OnProgressEventHandler([global::System.Runtime.InteropServices.InAttribute()] TxProgressStage State, [global::System.Runtime.InteropServices.InAttribute()] byte PercentDone, [global::System.Runtime.InteropServices.InAttribute()] bool RedrawNow, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Rect2D R, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Msg);

    /// <summary>
    /// Parameterless, with the same non-COM-visible attribute as the other event delegates.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICADViewXEvents_OnScalingEventHandler();

    /// <summary>
    /// Parameterless, like the paint and scaling delegates.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICADViewXEvents_OnUpdateEventHandler();

    /// <summary>
    /// TypeLibType combines the dual and dispatchable flags, so the component can be reached
    /// both through the vtable and through IDispatch; the member order in a ComImport interface
    /// must match the vtable, so members must not be reordered, inserted or removed.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("63540775-8033-4658-893D-CF41E40E6C6B")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface ICADViewXImages : global::System.Collections.IEnumerable {
        /// <summary>
        /// MethodImplOptions.InternalCall tells the runtime that the body is supplied by interop
        /// dispatch rather than by managed IL. Picture crosses as a pointer to the stdole
        /// StdPicture interface, so a managed caller passes a picture object from the OLE
        /// Automation library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture Picture);

        /// <summary>
        /// The valid range of Index is not encoded in this signature. If the component rejects an
        /// index, its failing HRESULT is rethrown as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void Remove([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// DispId -4 is the standard new-enumerator DispId, which lets late-bound clients enumerate
        /// the collection. The custom marshaler wraps the component's IEnumVARIANT in a managed
        /// IEnumerator, which is what lets foreach work over this interface. The new modifier hides
        /// IEnumerable.GetEnumerator so that this marshaled slot is the one called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
"tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
"")]
        new global::System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Extends ICADImage. COM interop does not lay inherited members out into a derived interface's
    /// vtable, so the slots this interface answers to are the members declared in its own body, in
    /// their written order.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("55716C9B-6FA9-44C7-B850-44A418141A3F")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface ICGMImage : ICADImage {
        /// <summary>
        /// DispIds in this interface are not contiguous in declaration order (201 appears far below
        /// 230 and 261). Late-bound callers depend on the number and early-bound callers depend on
        /// the position, so changing either one breaks one of the two kinds of caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(200)]
        double AbsHeight();

        /// <summary>
        /// No arguments; the double return value is the COM out-value, exposed directly because the
        /// HRESULT is consumed by the runtime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        double AbsWidth();

        /// <summary>
        /// APos and AScale are Point3D interface objects, not value structs, so each must be a live
        /// COM object. Rotation is single-precision float, whereas Rotate below takes its angle as
        /// a double. This variant returns nothing; AddScaledDXFEx has the same parameters and
        /// returns an Insert.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        void AddScaledDXF(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] CADImage ACADFile, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AName, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point3D APos, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point3D AScale, 
                        [global::System.Runtime.InteropServices.InAttribute()] float Rotation);

        /// <summary>
        /// Source crosses as an IDispatch pointer, so the argument must expose IDispatch. A null
        /// argument passes a null pointer to the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        void AssignImage([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Source);

        /// <summary>
        /// FileName crosses as a BSTR, and AWidth and AHeight as plain 32-bit integers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        void ExportToMetafile(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
                        [global::System.Runtime.InteropServices.InAttribute()] int AWidth, 
                        [global::System.Runtime.InteropServices.InAttribute()] int AHeight);

        /// <summary>
        /// No arguments and no result; any effect is visible only through later calls on the same
        /// image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        void RecalcExtents();

        /// <summary>
        /// Takes two doubles by value and returns a new Point3D wrapper. GetPoint and
        /// GetRealImagePoint below take a Point3D as input instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Point3D GetCADCoords(
                        [global::System.Runtime.InteropServices.InAttribute()] double AXScaled, 
                        [global::System.Runtime.InteropServices.InAttribute()] double AYScaled);

        /// <summary>
        /// Turns a Point3D argument into a Point2D result; both cross as interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(209)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Point2D GetPoint([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point3D P);

        /// <summary>
        /// Point3D in and Point3D out. The result is a separate wrapper from the argument at the
        /// managed level, even when both refer to the same COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(210)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Point3D GetRealImagePoint([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point3D P);

        /// <summary>
        /// HeadVarAsInteger, HeadVarAsFloat and HeadVarAsstring share the argument pair (AName as a
        /// BSTR, ACode as an int) and differ only in return type, so the caller chooses the typed
        /// variant it needs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        int HeadVarAsInteger(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AName, 
                        [global::System.Runtime.InteropServices.InAttribute()] int ACode);

        /// <summary>
        /// Same arguments as the integer variant, with the result returned as a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(212)]
        double HeadVarAsFloat(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AName, 
                        [global::System.Runtime.InteropServices.InAttribute()] int ACode);

        /// <summary>
        /// Same arguments again. The returned BSTR is copied into a managed string and then freed
        /// by the marshaler, so the caller owns no native memory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(213)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string HeadVarAsstring(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AName, 
                        [global::System.Runtime.InteropServices.InAttribute()] int ACode);

        /// <summary>
        /// Fmt is a 16-bit unsigned value. Data and Pal are 32-bit integers; ComAliasName only
        /// records the OLE_HANDLE alias in metadata and does not change how they are marshaled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(214)]
        void LoadFromClipboardFormat(
                        [global::System.Runtime.InteropServices.InAttribute()] ushort Fmt, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Data, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Pal);

        /// <summary>
        /// FileName crosses as a BSTR; a null string becomes a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(215)]
        void LoadFromFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// TypeLibFunc FHidden marks the member as hidden in the type library; the stream is passed as a
        /// 32-bit OLE_HANDLE, which cannot carry a full 64-bit handle value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(216)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void LoadFromStream([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int hStream);

        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(217)]
        void ResetDrawingBox();

        /// <summary>
        /// Axis selects one value of the TxAxes enum. Angle is a double, and its unit is not stated
        /// in this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(218)]
        void Rotate(
                        [global::System.Runtime.InteropServices.InAttribute()] TxAxes Axis, 
                        [global::System.Runtime.InteropServices.InAttribute()] double Angle);

        /// <summary>
        /// Takes no arguments; RotToView below takes a TxDXFViewDirection instead of a free angle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(219)]
        void RotDefault();

        /// <summary>
        /// A3DView is an enum value, so only the named TxDXFViewDirection members are meaningful
        /// inputs from managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(220)]
        void RotToView([global::System.Runtime.InteropServices.InAttribute()] TxDXFViewDirection A3DView);

        /// <summary>
        /// Fmt, Data and Pal are passed by reference. Because ushort and int are blittable, the
        /// marshaler passes their addresses, so values the component writes into them are seen by
        /// the caller. This is the by-reference counterpart of LoadFromClipboardFormat's by-value
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(221)]
        void SaveToClipboardFormat(
                        [global::System.Runtime.InteropServices.InAttribute()] ref ushort Fmt, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] ref int Data, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] ref int Pal);

        /// <summary>
        /// Counterpart of LoadFromFile, with the same BSTR path argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(222)]
        void SaveToFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Counterpart of LoadFromStream, with the same hidden flag and the same OLE_HANDLE integer
        /// handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(223)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SaveToStream([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Stream);

        /// <summary>
        /// ARect crosses as a Rect3D interface pointer; AIs3DExtents is a bool flag passed
        /// alongside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(224)]
        void SetExtentsParameters(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Rect3D ARect, 
                        [global::System.Runtime.InteropServices.InAttribute()] bool AIs3DExtents);

        /// <summary>
        /// Declared before CreateImage but numbered 230 against its 261, which again shows that
        /// DispId order and slot order are independent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(230)]
        void FreeImage();

        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(261)]
        void CreateImage();

        /// <summary>
        /// SpecialName marks this as a property accessor. C# cannot declare a property with an
        /// index parameter, so the indexed getter is exposed as a plain method and is called as
        /// get_Blocks(i).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(226)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        Block get_Blocks([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Stream crosses as a bare IUnknown pointer, so the compiler checks nothing about which
        /// interfaces the object supports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        void SaveToIStream([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Stream);

        /// <summary>
        /// Input counterpart of SaveToIStream, with the same IUnknown marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(262)]
        void LoadFromIStream([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Stream);

        /// <summary>
        /// DC is a 32-bit integer aliased as OLE_HANDLE. SourceRect is a Rect3D and DestRect a
        /// Rect2D, so the source and destination areas use different rectangle types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(263)]
        void DrawRect(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int DC, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Rect3D SourceRect, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Rect2D DestRect);

        /// <summary>
        /// Value crosses as a Rect3D interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(265)]
        void SetClippingRect([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Rect3D Value);

        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268)]
        void StopLoading();

        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(269)]
        void RefreshCurrentLayout();

        /// <summary>
        /// Same five parameters as AddScaledDXF, including the float Rotation, but returns an
        /// Insert wrapper to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(270)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Insert AddScaledDXFEx(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] CADImage ACADFile, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AName, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point3D APos, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point3D AScale, 
                        [global::System.Runtime.InteropServices.InAttribute()] float Rotation);

        /// <summary>
        /// The result is a uint aliased as OLE_COLOR. For a plain RGB color the low three bytes
        /// hold red, green and blue in that order, so pure red reads as 0x000000FF and pure blue as
        /// 0x00FF0000.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(272)]
        [return: global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        uint GetEntityColor(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Insert AInsert);

        /// <summary>
        /// DC is the same 32-bit OLE_HANDLE integer that DrawRect takes, and Rect is a Rect2D;
        /// unlike DrawRect, there is no source rectangle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(279)]
        void Draw(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int DC, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Rect2D Rect);

        /// <summary>
        /// TypeLibFunc adds the non-browsable flag to the hidden flag, so browsers do not list this
        /// indexed getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(280)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.SpecialName()]
        CADImage get_Items([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Shares its name with IConverter.get_Layouts but uses DispId 274 instead of 203. DispIds
        /// are scoped to each interface, so the two are not interchangeable in late-bound calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(274)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        Layout get_Layouts([global::System.Runtime.InteropServices.InAttribute()] int Index);
    }

    /// <summary>
    /// Extends IPolyline. As with ICGMImage, only the members declared here make up this
    /// interface's vtable layout, which is why general entity calls sit alongside the
    /// shape-specific getters.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("8D492A28-30D7-46A9-8DD1-5D53DC099C05")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface ICircle : CADViewLib.IPolyline {
        /// <summary>
        /// Returns a BSTR that the marshaler copies into a managed string and then frees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EntName();

        /// <summary>
        /// AEntity crosses as an Entity interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(203)]
        void AddEntity([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);

        /// <summary>
        /// Hidden in the type library through FHidden, as are the other entity lifetime calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void CreateEntity();

        /// <summary>
        /// Paired with CreateEntity on the adjacent DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void FreeEntity();

        /// <summary>
        /// For COM interop, both the bool argument and the bool result are marshaled as
        /// VARIANT_BOOL by default, so true crosses as -1 and false as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        bool GetBoxPoints([global::System.Runtime.InteropServices.InAttribute()] bool Full);

        /// <summary>
        /// No arguments; the double result is returned directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        double GetThickness();

        /// <summary>
        /// Value is typed as Entity, not as a dedicated line-type interface, so the compiler
        /// accepts any Entity here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(221)]
        void SetLType([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Entity Value);

        /// <summary>
        /// Value is a plain 32-bit integer with no range stated in this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(222)]
        void SetLWeight([global::System.Runtime.InteropServices.InAttribute()] int Value);

        /// <summary>
        /// Source crosses as an Entity interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(224)]
        void AssignEntity([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Entity Source);

        /// <summary>
        /// This is the one point in ICircle that takes a Converter, which links entity objects to
        /// the converter type declared below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(225)]
        void Iterate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Converter AConverter);

        /// <summary>
        /// DispId 401 begins a numbered range (401 to 420) that is separate from the 200s block
        /// above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(401)]
        double GetArea();

        /// <summary>
        /// get_Arrows and set_Arrows share DispId 408. Dispatch tells them apart by invoke kind
        /// (property get versus property put), not by number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(408)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        Point3D get_Arrows([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Setter half of the Arrows pair. Index comes first and Value last, which is the order the
        /// runtime expects for an indexed property put.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(408)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_Arrows(
                        [global::System.Runtime.InteropServices.InAttribute()] int Index, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Point3D Value);

        /// <summary>
        /// Getter only, so DottedPoints has no set_ counterpart in this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(410)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        Point3D get_DottedPoints([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Getter only, returning a Point3D wrapper for the given index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(418)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        Point3D get_Points([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The caller receives whatever
        /// boxed managed value the variant converts to and must check its runtime type before
        /// casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(420)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.SpecialName()]
        object get_PolyFaceVertexIndexes([global::System.Runtime.InteropServices.InAttribute()] int Index);
    }

    /// <summary>
    /// Has no base interface, unlike ICGMImage and ICircle; the same dual and dispatchable flags
    /// apply.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("5C3D8ED9-ED50-4367-836B-25FE44A8A1F1")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface IConverter {
        /// <summary>
        /// Declared as a method rather than a property, so callers write Count() with parentheses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        int Count();

        /// <summary>
        /// Index-based lookup that returns a Layer wrapper; LayerByName below looks layers up by
        /// name instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        Layer get_Layers([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// AName crosses as a BSTR and the result comes back as a Layer wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Layer LayerByName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AName);

        /// <summary>
        /// S is marked both In and Out. The caller's string goes in as a BSTR, and the BSTR the
        /// component leaves in place is copied back into the caller's variable, so S can change
        /// after the call. DoClear and IncludeUnused are plain flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        void GetLayerNames(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string S, 
                        [global::System.Runtime.InteropServices.InAttribute()] bool DoClear, 
                        [global::System.Runtime.InteropServices.InAttribute()] bool IncludeUnused);

        /// <summary>
        /// Indexed by a plain int, whereas the Sections pair below is indexed by the TxConvSection
        /// enum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(203)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        Layout get_Layouts([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// get_Sections and set_Sections share DispId 211 and are told apart by invoke kind, just
        /// as the Arrows pair in ICircle is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        Group get_Sections([global::System.Runtime.InteropServices.InAttribute()] TxConvSection Index);

        /// <summary>
        /// Setter half of Sections. Value crosses as a Group interface pointer and replaces the
        /// group stored at the given TxConvSection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_Sections(
                        [global::System.Runtime.InteropServices.InAttribute()] TxConvSection Index, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Group Value);

        /// <summary>
        /// Takes a 32-bit integer and returns a uint aliased as OLE_COLOR, which uses the same byte
        /// layout described for GetEntityColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(213)]
        [return: global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        uint IntToColor([global::System.Runtime.InteropServices.InAttribute()] int Value);

        /// <summary>
        /// E crosses as an Entity interface pointer and the method returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(214)]
        void Loads([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Entity E);
        /// <summary>
        /// Indexed by TxConvSection like the Sections pair, but it returns an int, so it needs no
        /// MarshalAs attribute. The short attribute names used here are the same attributes as the
        /// fully qualified ones used elsewhere, and DispId 951 lies far outside this interface's
        /// 200s range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(951)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        int get_Counts([System.Runtime.InteropServices.In] TxConvSection Index);
    }
}
