/*
 * Declares managed bindings for the COM types of a CAD view component: two toolbar interfaces and
 * three creatable entity classes. No member has a managed body. Each is extern with InternalCall
 * and a runtime code type, so the CLR forwards every call to the COM object behind the wrapper,
 * matching it by vtable slot or DispId. LayerClass, LayoutClass and PolylineClass repeat the same
 * entity members with the same DispIds, and PolylineClass adds polyline queries and indexed
 * accessors. Each class exposes the three entity events through IEntityEvents_Event, tied to the
 * source interface named in ComSourceInterfaces.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// FDispatchable with FDual marks this interface as dual and dispatchable, so it can be called through
    /// a vtable or through IDispatch by DispId. The Guid must match the component's type library,
    /// or the cast from the COM object fails.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("6DAD37CB-F375-47E5-8D13-9F21CAE0FE55")]
    public interface IsgToolButton
    {
        /// <summary>
        /// For a dual interface the declaration order is the vtable order, so moving or inserting a
        /// member breaks vtable calls even when its DispId is right. 0xcd is 205. DispIds only need
        /// to be unique within one interface, so IsgToolBars can reuse it for Remove.
        /// </summary>
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();
    }

    /// <summary>
    /// Like IsgToolButton, this is a dual interface, so the order of the members below fixes their
    /// vtable slots and must match the type library.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3EC48A4D-C5F3-43C1-BDA5-B9012414D8D1")]
    public interface IsgToolBars
    {
        /// <summary>
        /// Item is marshaled as a VARIANT (UnmanagedType.Struct on object), so any value the
        /// component accepts can be passed. The returned sgToolBar crosses as an interface pointer
        /// and arrives as a runtime callable wrapper.
        /// </summary>
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        sgToolBar Add([In, MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// Takes the same VARIANT form as Add. The int result comes straight from the component,
        /// and a failing HRESULT is turned into an exception by the marshaler rather than returned
        /// here.
        /// </summary>
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Remove([In, MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// The getter and setter share DispId 971. COM tells them apart by invoke kind (property
        /// get versus property put), not by id.
        /// </summary>
        [DispId(971)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// C# cannot declare a named property with an argument, so the indexed Items property is
        /// bound as its raw get_Items accessor, and SpecialName keeps the accessor form. Callers
        /// write get_Items(index). The index is passed as a VARIANT, like the argument of Add.
        /// </summary>
        [DispId(972)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        sgToolBar get_Items([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    /// <summary>
    /// TypeLibType FCanCreate marks the class as creatable. ComSourceInterfaces lists the event interface as
    /// a string that ends in two null characters, which the attribute needs to close the list.
    /// Removing them changes how the list is read.
    /// </summary>
    [Guid("5A8D2C75-1B24-46E9-9E85-29BB1ED8E98E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
    public class LayerClass : ILayer, Layer, IEntityEvents_Event
    {
        /// <summary>
        /// The returned BSTR is copied into a managed string and the native buffer is freed by the
        /// marshaler. DispIds from 0xca (202) to 0xe1 (225) cover the shared entity members and
        /// appear with the same values in LayoutClass and PolylineClass.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EntName();
        /// <summary>
        /// Every member here is public virtual extern, so the runtime supplies the body and each
        /// member implicitly implements the matching member of ILayer and Layer.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        /// <summary>
        /// TypeLibFunc FHidden hides this member in the type library. It is still bound here and can
        /// be called.
        /// </summary>
        [DispId(0xcc), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateEntity();
        [DispId(0xcd), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FreeEntity();
        /// <summary>
        /// Full is passed in only. By default a bool on a COM method is marshaled as VARIANT_BOOL,
        /// and the bool result comes back the same way.
        /// </summary>
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetBoxPoints([In] bool Full);
        /// <summary>
        /// The value is computed by the component. Only the number crosses the boundary, with no
        /// marshaling beyond the plain double.
        /// </summary>
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetThickness();
        /// <summary>
        /// DispIds jump from 0xcf to 0xdd (207 to 221) here. The gap comes from the type library
        /// numbering, so the values must not be closed up or renumbered.
        /// </summary>
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLWeight([In] int Value);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        /// <summary>
        /// AConverter is passed as an interface pointer. When the walk happens and what it reports
        /// back depend on the component, and the OnIterate event below is raised through the same
        /// event source.
        /// </summary>
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        /// <summary>
        /// long is 64 bits, so the handle is read as a full 64-bit value. The property has no
        /// setter.
        /// </summary>
        [DispId(901)]
        public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// OLE_COLOR is a 32-bit unsigned value, hence uint. ComAliasName only records the alias
        /// for tools and does not change how the value is marshaled.
        /// </summary>
        [DispId(902)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Box is read-only and returns the bounds as a Rect3D interface pointer wrapped for
        /// managed use.
        /// </summary>
        [DispId(903)]
        public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Events carry no DispId here. Adding or removing a handler is routed through
        /// IEntityEvents_Event to the IEntityEvents source named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
    }

    /// <summary>
    /// Same attributes and members as LayerClass under a different CLSID. Creating it with new asks
    /// COM for this Guid, so construction only succeeds when COM can resolve that class id.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("CADViewLib.IEntityEvents\0\0"), Guid("E68587DD-AF84-42C0-8C4F-469536928780"), ComImport]
    public class LayoutClass : ILayout, Layout, IEntityEvents_Event
    {
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EntName();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        /// <summary>
        /// Both hidden members keep the DispIds 0xcc and 0xcd used in LayerClass, so late-bound
        /// callers reach the same slots on either class.
        /// </summary>
        [DispId(0xcc), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateEntity();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FreeEntity();
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetBoxPoints([In] bool Full);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        public virtual extern double GetThickness();
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xde)]
        public virtual extern void SetLWeight([In] int Value);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe1)]
        public virtual extern void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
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
    /// Carries the shared entity members, then polyline members from DispId 0x191 (401) upward,
    /// plus Count and get_Entities at 911 and 912.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("CADViewLib.IEntityEvents\0\0"), Guid("FBDA4BE8-650E-48C7-8382-09827CC23FA2")]
    public class PolylineClass : IPolyline, Polyline, IEntityEvents_Event
    {
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EntName();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcc), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void CreateEntity();
        [DispId(0xcd), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FreeEntity();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xce)]
        public virtual extern bool GetBoxPoints([In] bool Full);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        public virtual extern double GetThickness();
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLWeight([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe0)]
        public virtual extern void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe1)]
        public virtual extern void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        /// <summary>
        /// 0x191 is 401, the first of the polyline-specific ids. The area is computed by the
        /// component and returned as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x191)]
        public virtual extern double GetArea();
        /// <summary>
        /// Arrows is an indexed read-write property split into get_Arrows and set_Arrows. Both
        /// carry DispId 0x198 (408) and COM selects the direction by invoke kind, so the two ids
        /// must stay equal.
        /// </summary>
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)][SpecialName]
        public virtual extern Point3D get_Arrows([In] int Index);
        /// <summary>
        /// The index comes first and the Point3D value last, matching the argument order of a COM
        /// property put that takes an index.
        /// </summary>
        [DispId(0x198), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Arrows([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] Point3D Value);
        /// <summary>
        /// 410 in decimal is 0x19a, so the ids run 408, 410, 418 and 420 across Arrows,
        /// DottedPoints, Points and PolyFaceVertexIndexes. Writing some in hex and some in decimal
        /// does not change the values. DottedPoints has no setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)][SpecialName, DispId(410)]
        public virtual extern Point3D get_DottedPoints([In] int Index);
        /// <summary>
        /// Points is get-only like DottedPoints. Each call returns one Point3D interface for the
        /// given int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.Interface)][DispId(0x1a2)]
        public virtual extern Point3D get_Points([In] int Index);
        /// <summary>
        /// The result is marshaled as a VARIANT and arrives as object. Its runtime type depends on
        /// what the component stores in it.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(420)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_PolyFaceVertexIndexes([In] int Index);
        [DispId(901)]
        public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(902)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(903)]
        public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Count is read-only and marshaled as a plain 32-bit int.
        /// </summary>
        [DispId(911)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// get_Entities takes an int index and returns an Entity interface. The component checks
        /// the valid range, and a failure it reports as an HRESULT surfaces as an exception.
        /// </summary>
        [DispId(912)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity get_Entities([In] int Index);
        /// <summary>
        /// The three events use the same delegate types as in LayerClass and LayoutClass, so one
        /// handler method can be attached to any of the three classes.
        /// </summary>
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
    }
}
