/*
 * Declares COM interop interfaces for a CAD viewing library. There is one dispinterface through
 * which a point object reports that it changed, plus a delegate with the same shape for handlers.
 * There are also dual interfaces for layouts, layers, polylines and SVG images, each extending a
 * base entity, group or image interface. No managed code runs here: each method is marked
 * InternalCall, so the runtime sends the call through a COM proxy to the native object.
 * Early-bound callers reach a member by its vtable slot, and IDispatch callers reach it by its
 * DispId. A cast of a COM object to one of these interfaces asks the native object for the
 * interface by the GUID on it, so each GUID must match the native type library.
 */
namespace CADViewLib
{
    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface. Callers reach its members only through
    /// IDispatch.Invoke by DispId, so the declaration order of members does not matter here, but
    /// the DispId values do.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6BF3E507-F41E-4A84-AA13-16AEA5E3E1F9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPoint3DEvents
    {

        /// <summary>
        /// The native source raises this notification by invoking DispId 201 with no arguments. A
        /// managed sink that implements this interface must keep 201 on Changed, or the
        /// notification goes unanswered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        void Changed();
    }

    /// <summary>
    /// Keeps the parameterless void shape of Changed, so a handler of this type can stand in for
    /// the sink method. ComVisible false keeps the delegate out of any type library exported from
    /// this assembly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPoint3DEvents_ChangedEventHandler();

    /// <summary>
    /// TypeLibType combines the dual and dispatchable flags, so calls go through the vtable in
    /// declared order. The members of IEntity come first in that vtable, and the members below are
    /// appended after them. Reordering or removing any member here shifts every later slot and
    /// sends calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C867C2DD-17A0-40DE-A853-CD06649238AF")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface ILayout : CADViewLib.IEntity
    {
        /// <summary>
        /// The native side returns a BSTR. The interop layer converts it to a managed string and
        /// frees the native copy, so the caller owns only the managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EntName();
        
        /// <summary>
        /// The entity travels as a COM interface pointer. The In attribute marks it as input only,
        /// so changes the callee makes to the reference are not copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        void AddEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Entity AEntity);
        
        /// <summary>
        /// TypeLibFunc FHidden is the hidden flag, so browsers and late-bound tools do not list this
        /// member. It still takes its vtable slot and must not be removed, because the slots that
        /// follow depend on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void CreateEntity();
        
        /// <summary>
        /// This has the same hidden flag as CreateEntity even though its attributes are listed in
        /// another order. Attribute order has no effect, but the position of this method among the
        /// members still fixes its vtable slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        void FreeEntity();
        
        /// <summary>
        /// By the interop default, the bool argument and the bool result both travel as COM
        /// VARIANT_BOOL values rather than as one-byte values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        bool GetBoxPoints([System.Runtime.InteropServices.InAttribute()] bool Full);
        
        /// <summary>
        /// Takes no arguments and returns a double straight from the native object. With the
        /// standard COM binding, a failing native HRESULT surfaces as an exception rather than as a
        /// return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        double GetThickness();
        
        /// <summary>
        /// The parameter is typed as Entity, not as a name or number, so callers hand over a native
        /// entity object through its interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        void SetLType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Entity Value);
        
        /// <summary>
        /// DispId 222 follows 221 with no overlap. Late-bound callers pass the weight as a 32-bit
        /// integer under that number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        void SetLWeight([System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Source is input only. The native object reads from it, and this call returns nothing to
        /// report what was taken over.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        void AssignEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Entity Source);
        
        /// <summary>
        /// The converter is passed as an interface pointer. Whatever walk the native side performs
        /// uses that converter, and the call returns only after the native method returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        void Iterate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Converter AConverter);
    }

    /// <summary>
    /// ILayer declares the same member list, DispIds and flags as ILayout, but it is a distinct COM
    /// interface. A cast to it asks the native object for this GUID, and an object that does not
    /// expose it fails the cast even if it supports ILayout.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("764B4B7D-8D29-4063-8E8A-1DD85A79D59E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface ILayer : CADViewLib.IEntity
    {
        /// <summary>
        /// DispId 202 matches ILayout.EntName, so late-bound code can call it by the same number on
        /// either interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EntName();
        
        /// <summary>
        /// Same shape as ILayout.AddEntity. The entity crosses as an interface pointer and is input
        /// only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        void AddEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Entity AEntity);
        
        /// <summary>
        /// Hidden from browsers but kept in place. Its slot sits between AddEntity and FreeEntity
        /// in this interface's declared order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void CreateEntity();
        
        /// <summary>
        /// Here the hidden flag is listed after the DispId, the reverse of ILayout.FreeEntity. The
        /// order of attributes has no effect on the metadata meaning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void FreeEntity();
        
        /// <summary>
        /// The Full flag and the result both marshal as VARIANT_BOOL by default, the same as in
        /// ILayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        bool GetBoxPoints([System.Runtime.InteropServices.InAttribute()] bool Full);
        
        /// <summary>
        /// Returns a double with no arguments. It mirrors DispId 207 on ILayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        double GetThickness();
        
        /// <summary>
        /// Takes an Entity interface pointer. It mirrors ILayout.SetLType under DispId 221.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        void SetLType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Entity Value);
        
        /// <summary>
        /// The weight crosses as a 32-bit int under DispId 222.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        void SetLWeight([System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Copies from Source under DispId 224, the same number that ILayout uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        void AssignEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Entity Source);
        
        /// <summary>
        /// Passes a Converter interface pointer under DispId 225, the last of the member list this
        /// interface shares with ILayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        void Iterate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Converter AConverter);
    }

    /// <summary>
    /// IPolyline extends IGroup rather than IEntity. It repeats the shared member list with the
    /// same DispIds, then appends polyline members numbered from 401.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9B125218-B3D2-4EEE-8335-1EAA591631D7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IPolyline : CADViewLib.IGroup
    {
        /// <summary>
        /// DispId 202 again. Early-bound calls use this interface's own slot for it, while
        /// late-bound calls use the number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EntName();
        
        /// <summary>
        /// The added entity travels as an interface pointer and is input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        void AddEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Entity AEntity);
        
        /// <summary>
        /// Hidden from browsers. Its position still fixes the slots of every member declared after
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void CreateEntity();
        
        /// <summary>
        /// Hidden, with the flag listed before the DispId. The meaning is the same as the other
        /// hidden members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        void FreeEntity();
        
        /// <summary>
        /// Bool in and bool out, each marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        bool GetBoxPoints([System.Runtime.InteropServices.InAttribute()] bool Full);
        
        /// <summary>
        /// Returns a double with no arguments, under DispId 207.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        double GetThickness();
        
        /// <summary>
        /// Takes an Entity interface pointer, under DispId 221.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        void SetLType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Entity Value);
        
        /// <summary>
        /// Takes a 32-bit int, under DispId 222.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        void SetLWeight([System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Takes Source as an input-only interface pointer, under DispId 224.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        void AssignEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Entity Source);
        
        /// <summary>
        /// The Converter is passed under DispId 225. It is the last member before the
        /// polyline-specific block begins at 401.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        void Iterate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Converter AConverter);
        
        /// <summary>
        /// First member of the polyline-specific block. It returns a double computed by the native
        /// object, with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        double GetArea();
        
        /// <summary>
        /// SpecialName marks this as the getter of an indexed property. A late-bound caller reads
        /// it by invoking DispId 408 as a property get with one int index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CADViewLib.Point3D get_Arrows([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The setter shares DispId 408 with get_Arrows. COM tells them apart by invoke kind: a
        /// property put with the index followed by the new point. Both must keep 408 so late-bound
        /// reads and writes reach the same property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        void set_Arrows([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Point3D Value);
        
        /// <summary>
        /// Only a getter is declared for this indexed property under DispId 410. It returns a
        /// Point3D interface pointer for the given index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CADViewLib.Point3D get_DottedPoints([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Indexed getter under DispId 418. Each call crosses into native code and returns a
        /// Point3D interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(418)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CADViewLib.Point3D get_Points([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// MarshalAs Struct makes the result a COM VARIANT that is unpacked into a managed object.
        /// Its runtime type depends on what the native side stores, so callers must check the type
        /// before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(420)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_PolyFaceVertexIndexes([System.Runtime.InteropServices.InAttribute()] int Index);
    }

    /// <summary>
    /// ISVGImage extends ICADImage. Its vtable follows the declared order below, not DispId order.
    /// For example, SaveToIStream has DispId 201 but is declared near the end, so it sits in a late
    /// slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EC3A6579-5C76-4173-B5C2-63C246A30E9B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface ISVGImage : CADViewLib.ICADImage
    {
        /// <summary>
        /// Lowest DispId here, 200. It returns a double with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        double AbsHeight();
        
        /// <summary>
        /// DispId 202. The value 201 is used by SaveToIStream further down, so the numbers do not
        /// follow declaration order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        double AbsWidth();
        
        /// <summary>
        /// Five input arguments: the source image and a BSTR name, then two Point3D interface
        /// pointers and a 32-bit float angle. Nothing is returned. AddScaledDXFEx takes the same
        /// arguments and also returns the Insert.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        void AddScaledDXF([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.CADImage ACADFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Point3D APos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Point3D AScale, [System.Runtime.InteropServices.InAttribute()] float Rotation);
        
        /// <summary>
        /// Source is marshaled as an IDispatch pointer, so the object passed in must support
        /// IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        void AssignImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Source);
        
        /// <summary>
        /// The file name crosses as a BSTR, and the width and height as 32-bit ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        void ExportToMetafile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int AWidth, [System.Runtime.InteropServices.InAttribute()] int AHeight);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any effect shows only through later calls on the
        /// same object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        void RecalcExtents();
        
        /// <summary>
        /// Takes two doubles and returns a new Point3D interface pointer built by the native
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CADViewLib.Point3D GetCADCoords([System.Runtime.InteropServices.InAttribute()] double AXScaled, [System.Runtime.InteropServices.InAttribute()] double AYScaled);
        
        /// <summary>
        /// Maps a Point3D to a Point2D interface pointer. Both cross as interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CADViewLib.Point2D GetPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Point3D P);
        
        /// <summary>
        /// Takes a Point3D and returns another Point3D interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CADViewLib.Point3D GetRealImagePoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Point3D P);
        
        /// <summary>
        /// This method and the next two take the same pair, a BSTR name and an int code, and differ
        /// only in the type of the result. Here the result is a 32-bit integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        int HeadVarAsInteger([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AName, [System.Runtime.InteropServices.InAttribute()] int ACode);
        
        /// <summary>
        /// Same arguments as HeadVarAsInteger, with a double result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        double HeadVarAsFloat([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AName, [System.Runtime.InteropServices.InAttribute()] int ACode);
        
        /// <summary>
        /// Same arguments again. The result comes back as a BSTR, which the interop layer turns
        /// into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string HeadVarAsstring([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AName, [System.Runtime.InteropServices.InAttribute()] int ACode);
        
        /// <summary>
        /// The OLE_HANDLE alias marks Data and Pal as handles carried in 32-bit int values. Fmt is
        /// a 16-bit clipboard format number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        void LoadFromClipboardFormat([System.Runtime.InteropServices.InAttribute()] ushort Fmt, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Pal);
        
        /// <summary>
        /// The file name crosses as a BSTR. A native failure with a failing HRESULT surfaces as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Hidden from browsers. The stream is passed as a handle value in a 32-bit int, unlike
        /// LoadFromIStream, which takes a COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        void LoadFromStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int hStream);
        
        /// <summary>
        /// Takes no arguments and returns nothing, under DispId 217.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        void ResetDrawingBox();
        
        /// <summary>
        /// The axis is an enum value and the angle is a double. Both go straight to the native
        /// method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        void Rotate([System.Runtime.InteropServices.InAttribute()] CADViewLib.TxAxes Axis, [System.Runtime.InteropServices.InAttribute()] double Angle);
        
        /// <summary>
        /// Takes no arguments, under DispId 219.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        void RotDefault();
        
        /// <summary>
        /// Takes a view direction enum under DispId 220.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        void RotToView([System.Runtime.InteropServices.InAttribute()] CADViewLib.TxDXFViewDirection A3DView);
        
        /// <summary>
        /// All three arguments are passed by reference, so the native method receives pointers and
        /// can fill in the format number and both handles for the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        void SaveToClipboardFormat([System.Runtime.InteropServices.InAttribute()] ref ushort Fmt, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] ref int Data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] ref int Pal);
        
        /// <summary>
        /// The file name crosses as a BSTR under DispId 222.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Hidden. The stream is passed as a handle value in a 32-bit int, mirroring
        /// LoadFromStream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        void SaveToStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Stream);
        
        /// <summary>
        /// Takes a Rect3D interface pointer and a bool, which is marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        void SetExtentsParameters([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Rect3D ARect, [System.Runtime.InteropServices.InAttribute()] bool AIs3DExtents);
        
        /// <summary>
        /// DispId 230. It takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(230)]
        void FreeImage();
        
        /// <summary>
        /// DispId 261, placed after FreeImage in the vtable because of its declared position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(261)]
        void CreateImage();
        
        /// <summary>
        /// Indexed getter under DispId 226. It returns a Block interface pointer for the int index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CADViewLib.Block get_Blocks([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Stream is marshaled as an IUnknown pointer, so any COM object can be passed. What the
        /// native side requires of it beyond IUnknown is decided there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        void SaveToIStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Stream);
        
        /// <summary>
        /// Mirrors SaveToIStream. The stream object crosses as an IUnknown pointer under DispId
        /// 262.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(262)]
        void LoadFromIStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Stream);
        
        /// <summary>
        /// The device context crosses as a handle in a 32-bit int. The source area is a Rect3D and
        /// the destination is a Rect2D, both as interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(263)]
        void DrawRect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int DC, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Rect3D SourceRect, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Rect2D DestRect);
        
        /// <summary>
        /// Takes one Rect3D interface pointer under DispId 265.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(265)]
        void SetClippingRect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Rect3D Value);
        
        /// <summary>
        /// Takes no arguments, under DispId 268.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268)]
        void StopLoading();
        
        /// <summary>
        /// Takes no arguments, under DispId 269.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(269)]
        void RefreshCurrentLayout();
        
        /// <summary>
        /// Same five arguments as AddScaledDXF. It also returns an Insert interface pointer, which
        /// the caller can keep for later calls such as GetEntityColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(270)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CADViewLib.Insert AddScaledDXFEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.CADImage ACADFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Point3D APos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Point3D AScale, [System.Runtime.InteropServices.InAttribute()] float Rotation);
        
        /// <summary>
        /// The OLE_COLOR alias marks the result as a 32-bit COM color. In the usual RGB form the
        /// low three bytes hold red, green and blue from the low byte up, so 0x000000FF is pure
        /// red.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(272)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        uint GetEntityColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Entity AEntity, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Insert AInsert);
        
        /// <summary>
        /// The device context crosses as a handle in a 32-bit int, and the target area as a Rect2D
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(279)]
        void Draw([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int DC, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CADViewLib.Rect2D Rect);
        
        /// <summary>
        /// TypeLibFunc is the hidden flag combined with the non-browsable flag, so browsers do not
        /// list the Items indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.InteropServices.DispIdAttribute(280)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CADViewLib.CADImage get_Items([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Indexed getter under DispId 274, declared after get_Items (DispId 280), so its vtable
        /// slot is the last in this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(274)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CADViewLib.Layout get_Layouts([System.Runtime.InteropServices.InAttribute()] int Index);
    }
}
