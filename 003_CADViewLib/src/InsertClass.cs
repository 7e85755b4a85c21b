/*
 * Declares the creatable COM class for the native Insert entity: the common entity members,
 * insert-specific members and three events. Constructing it with new makes COM create the object
 * from the GUID, and each extern member forwards to that object. ComSourceInterfaces names
 * IEntityEvents as the outgoing interface. The trailing double null ends that name list. The
 * native object raises OnDraw, OnBoxPointProc and OnIterate on that interface.
 */
using CADViewLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CADViewLib
{
  [Guid("710CBAAA-69AA-45BE-8BC9-E4BC7D972AB8"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CADViewLib.IEntityEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
  public class InsertClass : IInsert, Insert, IEntityEvents_Event
  {
    [DispId(202)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern string EntName();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
    public virtual extern void AddEntity([In, MarshalAs(UnmanagedType.Interface)] Entity AEntity);
    [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CreateEntity();
    [DispId(205), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void FreeEntity();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
    public virtual extern bool GetBoxPoints([In] bool Full);
    [DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern double GetThickness();
    [DispId(221), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetLType([In, MarshalAs(UnmanagedType.Interface)] Entity Value);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(222)]
    public virtual extern void SetLWeight([In] int Value);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(224)]
    public virtual extern void AssignEntity([In, MarshalAs(UnmanagedType.Interface)] Entity Source);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(225)]
    public virtual extern void Iterate([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter);
    [DispId(401), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Attrib Attrib([In, MarshalAs(UnmanagedType.BStr)] string S, [In, MarshalAs(UnmanagedType.Interface)] Point3D P);
    [DispId(402), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Block FindBlock([In, MarshalAs(UnmanagedType.Interface)] Converter AConverter, [In, MarshalAs(UnmanagedType.BStr)] string AName);
    /// <summary>
    /// GetMatrix writes into an in/out VARIANT. SetMatrix (406) takes its VARIANT as input only, so
    /// the caller's variable is never changed by that call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(403)]
    public virtual extern void GetMatrix([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Matrix);
    /// <summary>
    /// ComAliasName marks both the argument and the result as OLE_COLOR, although both cross the
    /// boundary as plain uint values.
    /// </summary>
    [DispId(404), MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("stdole.OLE_COLOR")]
    public virtual extern uint RealColor([In, ComAliasName("stdole.OLE_COLOR")] uint AColor);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(405)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Layer RealLayer();
    [DispId(406), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetMatrix([In, MarshalAs(UnmanagedType.Struct)] object Matrix);
    /// <summary>
    /// get_Attribs has DispId 302, below this class's 400-range members. On a ComImport class the
    /// vtable slot comes from the interface that declares the member, not from its position here.
    /// </summary>
    [DispId(302), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Attrib get_Attribs([In] int Index);
      [DispId(901)]
      public virtual extern long CADHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
      [DispId(902)]
      public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
      [DispId(903)]
      public virtual extern Rect3D Box { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
      /// <summary>
      /// Adding a handler subscribes to the object's IEntityEvents connection point, and removing
      /// the last handler unsubscribes. The handler runs on whatever thread COM delivers the event
      /// on.
      /// </summary>
      public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
      public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
      public virtual extern event IEntityEvents_OnIterateEventHandler OnIterate;
  }
}
