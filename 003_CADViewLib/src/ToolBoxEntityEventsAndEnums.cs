/*
 * COM interop declarations for a CAD viewer component. A dual toolbox interface and its creatable
 * class are called from managed code. Several IDispatch event interfaces share OnDraw and
 * OnBoxPointProc callbacks, and some of them add OnIterate. Managed-only delegates type event
 * handlers, and two enums carry toolbar-button and drawing-format codes across the COM boundary as
 * integers.
 */
using System;
using System.Runtime.InteropServices;

namespace CADViewLib { 
    /// <summary>
    /// The interface is dual, so callers may bind through the vtable or by DispId. Both the member
    /// order and the DispIds must therefore stay as declared, because reordering moves vtable
    /// slots.
    /// </summary>
    [ComImport()]
    [Guid("094AA6C9-E5D5-40DF-8D9B-8BC7ED7AA550")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable|TypeLibTypeFlags.FDual)]
    public interface IToolBox
    { 
        /// <summary>
        /// The DispIds 204, 205 and 210 are repeated on ToolBoxClass below, and both copies must
        /// keep the same numbers.
        /// </summary>
        [DispId(204)]
        void Dock();
        
        [DispId(205)]
        void UnDock();
        
        /// <summary>
        /// The button crosses COM as its integer value. For example, tbPrint is passed as 14.
        /// </summary>
        [DispId(210)]
        void ItemClick([In] TxToolButton  ToolButton);
    }
    
    /// <summary>
    /// The component raises these events by DispId, so the numbers and parameter shapes matter here
    /// and member order does not. FHidden keeps the interface out of type browsers.
    /// </summary>
    [ComImport()]
    [Guid("85C74737-FCCA-4BBE-B6B8-696AC527FCEC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable|TypeLibTypeFlags.FHidden)]
    public interface IGroupEvents
    { 
        [DispId(201)]
        void OnDraw();
        
        /// <summary>
        /// Each call delivers one point as three separate doubles, X, Y and Z.
        /// </summary>
        [DispId(202)]
        void OnBoxPointProc([In] double X,[In] double Y,[In] double Z);
        
        /// <summary>
        /// The entity arrives as an IDispatch COM object, so a handler can only use it through late
        /// binding or a cast to a known interface.
        /// </summary>
        [DispId(203)]
        void OnIterate([In,MarshalAs(UnmanagedType.IDispatch)] object AEntity);
    }
    
    [ComImport()]
    [Guid("36984FF9-E2B3-4BD0-BE30-AA00DFA22252")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ILayoutEvents
    { 
        /// <summary>
        /// OnIterate is 201 and OnDraw is 202 here, which is the reverse of IGroupEvents. Handler
        /// dispatch therefore cannot reuse DispIds across these interfaces.
        /// </summary>
        [DispId(201)]
        void OnIterate([In,MarshalAs(UnmanagedType.IDispatch)] object Entity);
        
        [DispId(202)]
        void OnDraw();
        
        [DispId(203)]
        void OnBoxPointProc([In] double X,[In] double Y,[In] double Z);
    }
    
    [ComImport()]
    [Guid("94C2B9CE-7674-4151-B0F5-F39CB0379EB5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ILayerEvents
    { 
        [DispId(201)]
        void OnDraw();
        
        [DispId(202)]
        void OnBoxPointProc([In] double X,[In] double Y,[In] double Z);
    }
    
    [ComImport()]
    [Guid("72087A6D-DE92-4F76-BF1A-91C4E782933D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IInsertEvents
    { 
        [DispId(201)]
        void OnDraw();
        
        [DispId(202)]
        void OnBoxPointProc([In] double X,[In] double Y,[In] double Z);
    }
    
    [ComImport()]
    [Guid("FADBE685-6E8A-4B7F-AF1E-1192810D8603")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IVertexEvents
    { 
        [DispId(201)]
        void OnDraw();
        
        [DispId(202)]
        void OnBoxPointProc([In] double X,[In] double Y,[In] double Z);
    }
    
    [ComImport()]
    [Guid("6446128D-7016-47F9-8D7B-2781CA127BF6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ITextEvents
    { 
        [DispId(201)]
        void OnDraw();
        
        [DispId(202)]
        void OnBoxPointProc([In] double X,[In] double Y,[In] double Z);
    }
    
    [ComImport()]
    [Guid("E0E5CCA4-6ED8-4568-BAEC-E920B2281076")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IPolylineEvents
    { 
        [DispId(201)]
        void OnDraw();
        
        [DispId(202)]
        void OnBoxPointProc([In] double X,[In] double Y,[In] double Z);
        
        [DispId(203)]
        void OnIterate([In,MarshalAs(UnmanagedType.IDispatch)] object AEntity);
    }
    
    /// <summary>
    /// These ComVisible(false) delegates are managed-only handler types. They mirror the
    /// OnBoxPointProc, OnDraw and OnIterate signatures.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEllipseEvents_OnBoxPointProcEventHandler([In] double X,[In] double Y,[In] double Z);
    
    [ComVisible(false)]
    public delegate void IEllipseEvents_OnDrawEventHandler();
    
    [ComVisible(false)]
    public delegate void IEllipseEvents_OnIterateEventHandler([In,MarshalAs(UnmanagedType.IDispatch)] object Entity);
    
    /// <summary>
    /// Because of ComImport with extern members, new ToolBoxClass() creates the COM object
    /// registered under this Guid, and every call is forwarded to it.
    /// </summary>
    [Guid("DB1C10AC-3DF1-47B8-8D8A-F370372DF9ED")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CADViewLib.IToolBoxEvents\0\0")]
    [ComImport()]
    public class ToolBoxClass : IToolBox, ToolBox, IToolBoxEvents_Event
    { 
        /// <summary>
        /// These members repeat the DispIds of IToolBox, so late-bound and early-bound calls reach
        /// the same member.
        /// </summary>
        [DispId(204)]
        extern public virtual void Dock();
        
        [DispId(205)]
        extern public virtual void UnDock();
        
        [DispId(210)]
        extern public virtual void ItemClick([In] TxToolButton  ToolButton);
    }
    
    /// <summary>
    /// This is a parameterless handler type for a Changed notification.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRect3DEvents_ChangedEventHandler();
    
    /// <summary>
    /// Only the numeric values cross COM, so renumbering would change which button existing callers
    /// mean.
    /// </summary>
    [Guid("CDADF81F-AD3D-4A31-92A0-99F688166B41")]
    public enum TxToolButton
    { 
        tbOpen = 0,
        tbSave = 1,
        tbZoomIn = 2,
        tbZoomOut = 3,
        tbFitToWindow = 4,
        tbColored = 5,
        tbBlack = 6,
        tbBackWhite = 7,
        tbBackBlack = 8,
        tbRotClockwise = 9,
        tbRotateCounterclockwise = 10,
        tbOptions = 11,
        tbRegister = 12,
        tbPrintPreview = 13,
        tbPrint = 14,
        tbCopyEMF = 15,
        tbLayers = 16,
        tbOrbit3D = 17,
        tbBorder = 18,
        tbCopyBMP = 19,
        tbCheckUpdates = 20,
        tbAbout = 21,
        tbProperties = 22,
        tbFloatingLicProps = 23,
        tbToolBox = 24,
        tbLayoutToolBox = 25,
    }
    
    /// <summary>
    /// The values are ordinal indices 0 to 9, not release numbers. For example, acR2000 is 6.
    /// </summary>
    [Guid("7D490F80-F5A5-4D55-95CD-B5EA47CC717A")]
    public enum TAcadVersion
    { 
        acR09 = 0,
        acR10 = 1,
        acR11 = 2,
        acR12 = 3,
        acR13 = 4,
        acR14 = 5,
        acR2000 = 6,
        acR2004 = 7,
        acR2007 = 8,
        acR2010 = 9,
    }
    
}
