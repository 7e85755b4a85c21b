/*
 * Declares managed wrappers for COM coclasses of a CAD viewing library: an action collection, the
 * arc, attribute-definition, attribute and block entities, and an editor. Every class is ComImport
 * with only extern members, so it holds no managed state. Each call marshals its arguments and
 * goes to the native object that the runtime created from the class Guid. The four entity classes
 * give their common members the same DispIds (0xca to 0xe1, then 901 to 903). Late-bound code that
 * looks members up by those numbers therefore works on any of them. Events reach managed handlers
 * through the event interface each class implements, in line with its ComSourceInterfaces entry.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creating this class with new asks COM for the coclass registered under this Guid, so the
    /// Guid must match the registration. TypeLibType FCanCreate marks the coclass as creatable.
    /// ClassInterfaceType.None means callers use the implemented interfaces rather than a generated
    /// class interface.
    /// </summary>
    [Guid("58ABA811-4810-4734-9B71-DB0B38198CAF")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CADViewLib.IActionsEvents\x0\x0")]
    [ComImport]
    public class ActionsClass : IActions, Actions, IActionsEvents_Event {
        /// <summary>
        /// InternalCall on a ComImport class means the runtime supplies the body and forwards the
        /// call to the native object. Item is marshaled as a VARIANT, so any value that converts to
        /// one can be passed. The returned interface pointer is wrapped as CADViewXAction.
        /// Late-bound IDispatch callers reach this member by DispId 0xcb rather than by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0xcb)]
        public virtual extern CADViewXAction Add([In][MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// Item crosses as a VARIANT, the same way as in Add. The int result is whatever the native
        /// object returns, passed back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcc)]
        public virtual extern int Remove([In][MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// Execute and Update are the events of the IActionsEvents_Event interface the class
        /// implements. A handler added here is called when the native object raises the matching
        /// event.
        /// </summary>
        public virtual extern event IActionsEvents_ExecuteEventHandler Execute;
        public virtual extern event IActionsEvents_UpdateEventHandler Update;
    }

    /// <summary>
    /// Wraps the arc coclass. It carries the common entity members plus the extra geometry members
    /// from GetArea on, and the Count and Entities pair that BlockClass also has. The
    /// ComSourceInterfaces string is a null-separated list ending in a double null, here naming
    /// only IEntityEvents.
    /// </summary>
    [Guid("09EE256C-303E-4B6E-9FFF-3D26E4E94A96")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CADViewLib.IEntityEvents\x0\x0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ArcClass : IArc, Arc, IEntityEvents_Event {
        /// <summary>
        /// The BSTR returned by the native side is converted to a managed string, and the marshaler
        /// frees the BSTR. The caller has nothing to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xca)]
        public virtual extern string EntName();
        /// <summary>
        /// AEntity crosses as an interface pointer. The argument must therefore expose the Entity
        /// COM interface, not just be any managed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcb)]
        public virtual extern void AddEntity([In][MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        /// <summary>
        /// TypeLibFunc FHidden marks this member hidden, so type browsers do not list it. It can still
        /// be called.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcc)]
        public virtual extern void CreateEntity();
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0xcd)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FreeEntity();
        /// <summary>
        /// In COM interop a bool parameter or return value marshals as VARIANT_BOOL by default, not
        /// as a 4-byte Win32 BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xce)]
        public virtual extern bool GetBoxPoints([In] bool Full);
        [DispId(0xcf)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetThickness();
        /// <summary>
        /// SetLType takes another Entity as its value, passed as an interface pointer, while
        /// SetLWeight below takes a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xdd)]
        public virtual extern void SetLType([In][MarshalAs(UnmanagedType.Interface)] Entity Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xde)]
        public virtual extern void SetLWeight([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe0)]
        public virtual extern void AssignEntity([In][MarshalAs(UnmanagedType.Interface)] Entity Source);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe1)]
        public virtual extern void Iterate([In][MarshalAs(UnmanagedType.Interface)] Converter AConverter);
        /// <summary>
        /// DispIds jump here from 0xe1 to 0x191, starting the block of members the arc has beyond
        /// the shared entity set.
        /// </summary>
        [DispId(0x191)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetArea();
        /// <summary>
        /// SpecialName get_ and set_ methods with the same DispId, 0x198, together form one indexed
        /// property, Arrows. IDispatch tells the two apart by invoke kind (property get or put), so
        /// sharing the number is required.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x198)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Point3D get_Arrows([In] int Index);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x198)]
        public virtual extern void set_Arrows([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] Point3D Value);
        /// <summary>
        /// DottedPoints has only a getter, so it is a read-only indexed property. The same holds
        /// for Points and PolyFaceVertexIndexes below.
        /// </summary>
        [DispId(0x19a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Point3D get_DottedPoints([In] int Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x1a2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern Point3D get_Points([In] int Index);
        /// <summary>
        /// The result comes back as a VARIANT, so the managed object's runtime type depends on what
        /// the native side stores in it. Callers must test or cast it.
        /// </summary>
        [DispId(0x1a4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_PolyFaceVertexIndexes([In] int Index);
        /// <summary>
        /// CADHandle is a 64-bit long and read-only. From here on the DispIds are written in
        /// decimal; 901 is 0x385.
        /// </summary>
        [DispId(901)]
        public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ComAliasName tags the uint as stdole.OLE_COLOR, a 32-bit color value. For a plain RGB
        /// color the low three bytes hold red, green and blue in that order from the lowest byte,
        /// so pure red is 0x000000FF. The setter takes the same layout.
        /// </summary>
        [DispId(902)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Box is get-only and hands back a Rect3D interface pointer from the native object on each
        /// read.
        /// </summary>
        [DispId(903)]
        public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Count (911) and the indexed Entities getter (912) are the read side of child entities;
        /// AddEntity is the write side.
        /// </summary>
        [DispId(911)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(912)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity get_Entities([In] int Index);
        /// <summary>
        /// The three IEntityEvents events are declared identically on every entity class in this
        /// namespace. A handler written for one can be attached to the others.
        /// </summary>
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
    }

    /// <summary>
    /// Wraps the attribute-definition coclass. It has the shared entity members plus three text
    /// members: DoNewText, GetBase and GetSHXMatrix. AttribClass below has the same member set with
    /// the same DispIds.
    /// </summary>
    [Guid("43F5BAF6-0764-4B61-B0D1-B512804A631F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CADViewLib.IEntityEvents\x0\x0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class AttDefClass : IAttDef, AttDef, IEntityEvents_Event {
        [DispId(0xca)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EntName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcb)]
        public virtual extern void AddEntity([In][MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0xcc)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateEntity();
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcd)]
        public virtual extern void FreeEntity();
        [DispId(0xce)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetBoxPoints([In] bool Full);
        [DispId(0xcf)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetThickness();
        [DispId(0xdd)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLType([MarshalAs(UnmanagedType.Interface)][In] Entity Value);
        [DispId(0xde)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLWeight([In] int Value);
        [DispId(0xe0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AssignEntity([In][MarshalAs(UnmanagedType.Interface)] Entity Source);
        [DispId(0xe1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Iterate([MarshalAs(UnmanagedType.Interface)][In] Converter AConverter);
        /// <summary>
        /// ANewText is marshaled to a BSTR for the call. The caller keeps ownership of its managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x12e)]
        public virtual extern void DoNewText([In][MarshalAs(UnmanagedType.BStr)] string ANewText);
        /// <summary>
        /// AWidth and AHeight are passed by value. Base and Start are ref in/out interface
        /// pointers, so the native side may replace the objects passed in. Read the variables after
        /// the call rather than keeping the original references.
        /// </summary>
        [DispId(0x12f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBase([In] double AWidth, [In] double AHeight, [MarshalAs(UnmanagedType.Interface)][In][Out] ref Point3D Base, [MarshalAs(UnmanagedType.Interface)][In][Out] ref Point3D Start);
        /// <summary>
        /// Matrix is an in/out VARIANT. The caller passes a variable and reads back whatever the
        /// call leaves in it. The DispIds 0x12d to 0x12f are out of declaration order here, which
        /// does not matter because late-bound lookup goes by number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x12d)]
        public virtual extern void GetSHXMatrix([MarshalAs(UnmanagedType.Struct)][In][Out] ref object Matrix);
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
    /// Wraps the attribute coclass. Its members, signatures and DispIds are the same as in
    /// AttDefClass, so code can switch between the two without changing calls.
    /// </summary>
    [Guid("9A6A346C-80BD-4064-AC14-55FCF8A1E254")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CADViewLib.IEntityEvents\x0\x0")]
    [ComImport]
    public class AttribClass : IAttrib, Attrib, IEntityEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xca)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EntName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcb)]
        public virtual extern void AddEntity([In][MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [DispId(0xcc)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateEntity();
        [DispId(0xcd)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FreeEntity();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xce)]
        public virtual extern bool GetBoxPoints([In] bool Full);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcf)]
        public virtual extern double GetThickness();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xdd)]
        public virtual extern void SetLType([MarshalAs(UnmanagedType.Interface)][In] Entity Value);
        [DispId(0xde)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLWeight([In] int Value);
        [DispId(0xe0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AssignEntity([MarshalAs(UnmanagedType.Interface)][In] Entity Source);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe1)]
        public virtual extern void Iterate([MarshalAs(UnmanagedType.Interface)][In] Converter AConverter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x12e)]
        public virtual extern void DoNewText([In][MarshalAs(UnmanagedType.BStr)] string ANewText);
        [DispId(0x12f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBase([In] double AWidth, [In] double AHeight, [MarshalAs(UnmanagedType.Interface)][In][Out] ref Point3D Base, [MarshalAs(UnmanagedType.Interface)][In][Out] ref Point3D Start);
        [DispId(0x12d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSHXMatrix([MarshalAs(UnmanagedType.Struct)][In][Out] ref object Matrix);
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
    /// Wraps the block coclass. It has the shared entity members plus the Count and Entities pair,
    /// at the same DispIds 911 and 912 as ArcClass, but none of the arc's geometry members.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CADViewLib.IEntityEvents\x0\x0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [Guid("4C9FCC60-6EF8-4F2F-BC6F-4CCD5D6BE4AF")]
    public class BlockClass : IBlock, Block, IEntityEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0xca)]
        public virtual extern string EntName();
        [DispId(0xcb)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddEntity([In][MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcc)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void CreateEntity();
        [DispId(0xcd)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FreeEntity();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xce)]
        public virtual extern bool GetBoxPoints([In] bool Full);
        [DispId(0xcf)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetThickness();
        [DispId(0xdd)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLType([MarshalAs(UnmanagedType.Interface)][In] Entity Value);
        [DispId(0xde)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLWeight([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe0)]
        public virtual extern void AssignEntity([In][MarshalAs(UnmanagedType.Interface)] Entity Source);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xe1)]
        public virtual extern void Iterate([MarshalAs(UnmanagedType.Interface)][In] Converter AConverter);
        [DispId(901)]
        public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(902)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(903)]
        public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(911)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(912)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Entity get_Entities([In] int Index);
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
    }

    /// <summary>
    /// Wraps the editor coclass, which exposes clipboard and selection operations on the native
    /// side. Its events come through ICADEditorEvents and its single EditorEvent rather than the
    /// entity events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DCCB2EC1-41F8-468F-9B7E-F467E8CCE3D7")]
    [ComSourceInterfaces("CADViewLib.ICADEditorEvents\x0\x0")]
    [ComImport]
    public class CADEditorClass : ICADEditor, CADEditor, ICADEditorEvents_Event {
        /// <summary>
        /// Copy, Paste, Delete and Cut return VARIANT_BOOL results from the native editor,
        /// converted to bool.
        /// </summary>
        [DispId(0xc9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Copy();
        [DispId(0xcd)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Paste();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xcc)]
        public virtual extern bool Delete();
        [DispId(0xce)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PasteAtPoint([In][MarshalAs(UnmanagedType.Interface)] Point3D APoint);
        [DispId(0xcf)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Cut();
        /// <summary>
        /// SelectAll returns an int rather than a bool, unlike the clipboard methods around it.
        /// </summary>
        [DispId(0xd0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SelectAll();
        [DispId(0xd1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// DispId 210 is decimal for 0xd2, so the editor's DispIds run 0xc9, 0xcc to 0xd2, then
        /// 0xd4 to 0xd6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        public virtual extern void Select([In][MarshalAs(UnmanagedType.Interface)] Entity AItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd4)]
        public virtual extern bool PasteAsBlock();
        /// <summary>
        /// AList is marshaled as a VARIANT, so whatever the native editor accepts as a list must
        /// first convert to one. Invalidate below takes its argument the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd5)]
        public virtual extern void Highlight([In][MarshalAs(UnmanagedType.Struct)] object AList);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd6)]
        public virtual extern void Invalidate([In][MarshalAs(UnmanagedType.Struct)] object AList);
        /// <summary>
        /// Selected returns a Group interface pointer and has no setter. Changes go through Select,
        /// SelectAll and Clear.
        /// </summary>
        [DispId(961)]
        public virtual extern Group Selected { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// PastingPossible is read-only and reports the native editor's current answer on each
        /// read.
        /// </summary>
        [DispId(962)]
        public virtual extern bool PastingPossible { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ShowMarkers is the editor's only writable property. Both accessors go to the native
        /// object.
        /// </summary>
        [DispId(963)]
        public virtual extern bool ShowMarkers { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// EditorEvent is the single event of the ICADEditorEvents_Event interface, raised by the
        /// native editor.
        /// </summary>
        public virtual extern event ICADEditorEvents_EditorEventEventHandler EditorEvent;
    }
}
