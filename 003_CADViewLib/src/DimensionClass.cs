/*
 * Declares a managed wrapper for a creatable COM dimension entity. Constructing DimensionClass
 * creates the COM object by the class ID in its Guid, and the runtime forwards each extern member
 * to that object through the IDimension interface. It shares the entity members seen on the
 * ellipse wrapper, such as name, box, thickness, line type and weight, and iteration with a
 * Converter. It adds block lookup and attribute and matrix access, and because it declares no
 * source interface it exposes no events.
 */
namespace CADViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B343FF25-D69D-49F9-89BD-F9BBCE731D06")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class DimensionClass : IDimension, Dimension
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string EntName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        public extern virtual void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
        /// <summary>
        /// FHidden only hides CreateEntity and FreeEntity from type-library browsers, and both
        /// remain callable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(204)]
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        public extern virtual void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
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
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Attrib Attrib([In, MarshalAs(UnmanagedType.BStr)] string S, [In, MarshalAs(UnmanagedType.Interface)] Point3D P);
        /// <summary>
        /// The Converter is passed as a COM interface pointer and the block name as a BSTR. The
        /// result is an interface pointer, returned as a Block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(402)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Block FindBlock([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter, [In, MarshalAs(UnmanagedType.BStr)] string AName);
        /// <summary>
        /// Matrix is marshalled as a VARIANT passed by reference in both directions, so the COM
        /// object can replace the caller's object with the value it supplies. SetMatrix takes the
        /// same VARIANT form by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(403)]
        public extern virtual void GetMatrix([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Matrix);
        /// <summary>
        /// The colour is taken and returned as OLE_COLOR values carried in an unsigned 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(404)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public extern virtual uint RealColor([In, ComAliasName("stdole.OLE_COLOR")] uint AColor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(405)]
        public extern virtual Layer RealLayer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(406)]
        public extern virtual void SetMatrix([In, MarshalAs(UnmanagedType.Struct)] object Matrix);
        /// <summary>
        /// Indexed getter exposed as a plain method because C# has no named indexed properties. The
        /// valid index range is set by the COM object and is not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(302)]
        public extern virtual Attrib get_Attribs([In] int Index);
        /// <summary>
        /// CADHandle is read-only and 64-bit. Color has a get and a put sharing DispId 902, and
        /// both carry OLE_COLOR in a uint.
        /// </summary>
        [DispId(901)]
        public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(902)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(903)]
        public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
