/*
 * Declares a managed wrapper for a creatable COM ellipse entity. Constructing EllipseClass creates
 * the COM object by the class ID in its Guid, and the runtime forwards each extern member to it
 * through the IEllipse interface. Beyond the entity members it shares with the dimension wrapper,
 * it adds area, indexed point lists and child entities through Count and get_Entities. It also
 * raises three drawing and iteration events through a COM connection point for IEntityEvents.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ComSourceInterfaces names IEntityEvents as the outgoing interface. This is what connects
    /// OnDraw, OnBoxPointProc and OnIterate to the COM object's connection point.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("21F03110-6119-4B22-AC55-C91A55C22E5E")]
    [ComImport]
    [ComSourceInterfaces("CADViewLib.IEntityEvents\0\0")]
    public class EllipseClass : IEllipse, Ellipse, IEntityEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(202)]
        public extern virtual string EntName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        public extern virtual void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public extern virtual void CreateEntity();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(205)]
        public extern virtual void FreeEntity();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        public extern virtual bool GetBoxPoints([In] bool Full);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(207)]
        public extern virtual double GetThickness();
        /// <summary>
        /// SetLType takes an Entity interface pointer rather than a plain value. Listing MarshalAs
        /// before In does not change how the argument is marshalled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        public extern virtual void SetLType([MarshalAs(UnmanagedType.Interface), In] Entity Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(222)]
        public extern virtual void SetLWeight([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        public extern virtual void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(225)]
        public extern virtual void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(401)]
        public extern virtual double GetArea();
        /// <summary>
        /// get_Arrows and set_Arrows share DispId 408 because they are the get and put of one
        /// indexed COM property. Both appear as plain methods that take the index first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Point3D get_Arrows([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        [SpecialName]
        public extern virtual void set_Arrows([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] Point3D Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(410)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Point3D get_DottedPoints([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(418)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Point3D get_Points([In] int Index);
        /// <summary>
        /// The result is a VARIANT converted to object, so the caller has to cast or inspect it
        /// before using it as a concrete type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(420)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_PolyFaceVertexIndexes([In] int Index);
        [DispId(901)]
        public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(902)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(903)]
        public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Count is read-only. get_Entities is the indexed getter beside it, and its valid index
        /// range is set by the COM object rather than checked in managed code.
        /// </summary>
        [DispId(911)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(912)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity get_Entities([In] int Index);
        /// <summary>
        /// Subscribing to any of these events connects a sink to the object's IEntityEvents
        /// connection point. The handler runs when the COM object fires that event.
        /// </summary>
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
    }
}
