namespace CADViewLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A point in device pixels.
    /// </summary>
    [ComImport, Guid("EC30660C-074B-428E-97C4-74F61DBC36DD"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPoint2D
    {
        /// <summary>
        /// In a ComImport interface the order of declaration is the vtable order, so X must stay
        /// ahead of Y. DispIds 201 and 202 serve callers that bind late through IDispatch.
        /// </summary>
        [DispId(201)]
        int X { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(202)]
        int Y { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Point2D has the same GUID as IPoint2D and no members of its own, so it is a second name for
    /// the same COM interface. It has no CoClass attribute, so new cannot be used on it.
    /// </summary>
    [ComImport, Guid("EC30660C-074B-428E-97C4-74F61DBC36DD")]
    public interface Point2D : IPoint2D
    {
    }

    /// <summary>
    /// A point in drawing coordinates.
    /// </summary>
    [ComImport, Guid("0167FA03-1782-40D8-B656-3E9558239BC4"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPoint3D
    {
        /// <summary>
        /// These are doubles where IPoint2D has ints. DispIds start again at 201 in each interface,
        /// so an id only identifies a member together with its interface.
        /// </summary>
        [DispId(201)]
        double X { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(202)]
        double Y { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(203)]
        double Z { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Unlike the other interfaces here, Point3D also derives from IPoint3DEvents_Event, so code
    /// holding a Point3D sees that interface's members as well as X, Y and Z.
    /// </summary>
    [ComImport, Guid("0167FA03-1782-40D8-B656-3E9558239BC4")]
    public interface Point3D : IPoint3D, IPoint3DEvents_Event
    {
    }

    /// <summary>
    /// A rectangle in device pixels.
    /// </summary>
    [ComImport, Guid("C5B73C21-C7F4-4841-B4F1-D4CD88DCB5E5"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRect2D
    {
        /// <summary>
        /// The four edges sit in slot and DispId order Left, Top, Right, Bottom. Inserting or
        /// moving a member shifts the slots of all the members after it, and calls through the
        /// vtable would then reach the wrong property.
        /// </summary>
        [DispId(201)]
        int Left { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(202)]
        int Top { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(203)]
        int Right { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(204)]
        int Bottom { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// The CoClass attribute lets C# compile new Rect2D() into creating a Rect2DClass, so callers
    /// can build a rectangle without naming the class.
    /// </summary>
    [ComImport, Guid("C5B73C21-C7F4-4841-B4F1-D4CD88DCB5E5"), CoClass(typeof(Rect2DClass))]
    public interface Rect2D : IRect2D
    {
    }

    /// <summary>
    /// A box in drawing coordinates; Z1 and Z2 bound it in depth.
    /// </summary>
    [ComImport, Guid("0B98FFAA-D494-42DD-811D-580D238A6306"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRect3D
    {
        [DispId(201)]
        double Left { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(202)]
        double Top { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Z1 comes between Top and Right, and Z2 comes last, in both DispId order and slot order.
        /// Keep them in those places when editing.
        /// </summary>
        [DispId(203)]
        double Z1 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(204)]
        double Right { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(205)]
        double Bottom { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(206)]
        double Z2 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    [ComImport, Guid("0B98FFAA-D494-42DD-811D-580D238A6306")]
    public interface Rect3D : IRect3D
    {
    }

    /// <summary>
    /// Creatable; "new Rect2DClass()" asks COM for this CLSID.
    /// </summary>
    [ComImport, Guid("B141AFD3-065E-43A5-B591-C21AD6E52577"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class Rect2DClass : IRect2D, Rect2D
    {
        /// <summary>
        /// With extern and InternalCall there is no managed body: the runtime forwards each get and
        /// set to the COM object behind the class. The DispIds repeat those of IRect2D.
        /// </summary>
        [DispId(201)]
        public virtual extern int Left { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(202)]
        public virtual extern int Top { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(203)]
        public virtual extern int Right { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(204)]
        public virtual extern int Bottom { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
