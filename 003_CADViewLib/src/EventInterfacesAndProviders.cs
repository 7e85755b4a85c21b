/*
 * Declares the COM source interfaces without members, the .NET events interfaces that map each
 * source's callbacks onto C# events, and the event providers behind those events. A handler added
 * through an events interface reaches the provider's explicit add accessor, which hands it to
 * add_X; removing it goes to remove_X. Each provider holds its connection point in
 * m_ConnectionPoint and its sink helpers in m_aEventSinkHelpers. Its Finalize method passes both
 * fields by ref to EventProviders.Release, which, under a lock on the provider, unadvises the
 * helpers, releases the connection point and clears both fields.
 */
namespace CADViewLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source interfaces that declare no events; their sink helpers only hold the Advise cookie.
    /// </summary>
    [ComImport, Guid("A9DB5603-9459-4140-83D5-E163EF387D93"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IConverterEvents
    {
    }

    [ComImport, Guid("E7ED17F5-CF84-48B1-929E-8564AD2FDF48"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IToolBoxEvents
    {
    }

    [ComImport, Guid("1CFB146A-C856-4B0D-9FD4-86BB974698FD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IsgToolBarEvents
    {
    }

    /// <summary>
    /// The .NET side of each source interface: one event per callback. Where the folder holds an
    /// event provider for the source, ComEventInterface names it, so handlers added on a coclass
    /// are advised through that provider.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(IActionsEvents), typeof(IActionsEvents_EventProvider))]
    public interface IActionsEvents_Event
    {
        /// <summary>
        /// ComVisible(false) keeps this and the other _Event interfaces out of COM's view, and
        /// FHidden marks them hidden, so they serve .NET callers only. Execute and Update here are
        /// the two IActionsEvents callbacks.
        /// </summary>
        event IActionsEvents_ExecuteEventHandler Execute;
        event IActionsEvents_UpdateEventHandler Update;
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(ICADEditorEvents), typeof(ICADEditorEvents_EventProvider))]
    public interface ICADEditorEvents_Event
    {
        event ICADEditorEvents_EditorEventEventHandler EditorEvent;
    }

    /// <summary>
    /// ICADImageEvents_Event carries no ComEventInterface, so no provider is named for it, unlike
    /// the matching IDXFImageEvents_Event further down.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICADImageEvents_Event
    {
        event ICADImageEvents_ChangedEventHandler Changed;
        event ICADImageEvents_OnConnectEventHandler OnConnect;
        event ICADImageEvents_OnDisconnectEventHandler OnDisconnect;
        event ICADImageEvents_OnLayoutChangeEventHandler OnLayoutChange;
        event ICADImageEvents_ProgressEventHandler Progress;
    }

    /// <summary>
    /// Also without ComEventInterface, so no provider is named for the action's events.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICADViewXActionEvents_Event
    {
        // Named with "On" because the action's own Execute and Update methods hold the plain names.
        event ICADViewXActionEvents_ExecuteEventHandler OnExecute;
        event ICADViewXActionEvents_UpdateEventHandler OnUpdate;
    }

    /// <summary>
    /// The 23 callbacks the viewer control raises. AxCADViewX exposes events with the same names
    /// but advises its own sink on the connection point instead of going through
    /// ICADViewXEvents_EventProvider.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(ICADViewXEvents), typeof(ICADViewXEvents_EventProvider))]
    public interface ICADViewXEvents_Event
    {
        event ICADViewXEvents_OnActivateEventHandler OnActivate;
        event ICADViewXEvents_OnClickEventHandler OnClick;
        event ICADViewXEvents_OnCreateEventHandler OnCreate;
        event ICADViewXEvents_OnDblClickEventHandler OnDblClick;
        event ICADViewXEvents_OnDestroyEventHandler OnDestroy;
        event ICADViewXEvents_OnDeactivateEventHandler OnDeactivate;
        event ICADViewXEvents_OnKeyPressEventHandler OnKeyPress;
        event ICADViewXEvents_OnPaintEventHandler OnPaint;
        event ICADViewXEvents_OnMouseWheelDownEventHandler OnMouseWheelDown;
        event ICADViewXEvents_OnMouseWheelUpEventHandler OnMouseWheelUp;
        event ICADViewXEvents_OnActionExecuteEventHandler OnActionExecute;
        event ICADViewXEvents_OnProgressEventHandler OnProgress;
        event ICADViewXEvents_OnMouseDownEventHandler OnMouseDown;
        event ICADViewXEvents_OnMouseUpEventHandler OnMouseUp;
        event ICADViewXEvents_OnMouseMoveEventHandler OnMouseMove;
        event ICADViewXEvents_OnBeforeLoadEventHandler OnBeforeLoad;
        event ICADViewXEvents_OnAfterLoadEventHandler OnAfterLoad;
        event ICADViewXEvents_OnScalingEventHandler OnScaling;
        event ICADViewXEvents_OnLayoutChangeEventHandler OnLayoutChange;
        event ICADViewXEvents_OnKeyDownEventHandler OnKeyDown;
        /// <summary>
        /// The only ICADViewXEvents callback with an int result; AxCADViewX uses this same delegate
        /// type and returns its value from RaiseOnOnIterate.
        /// </summary>
        event ICADViewXEvents_OnIterateEventHandler OnIterate;
        event ICADViewXEvents_OnUpdateEventHandler OnUpdate;
        event ICADViewXEvents_OnErrorEventHandler OnError;
    }

    /// <summary>
    /// Same five events as ICADImageEvents_Event, but with IDXFImageEvents delegate types and a
    /// provider of its own.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(IDXFImageEvents), typeof(IDXFImageEvents_EventProvider))]
    public interface IDXFImageEvents_Event
    {
        event IDXFImageEvents_ChangedEventHandler Changed;
        event IDXFImageEvents_OnConnectEventHandler OnConnect;
        event IDXFImageEvents_OnDisconnectEventHandler OnDisconnect;
        event IDXFImageEvents_OnLayoutChangeEventHandler OnLayoutChange;
        event IDXFImageEvents_ProgressEventHandler Progress;
    }

    /// <summary>
    /// Same three events as IEntityEvents_Event, but typed for IEllipseEvents and tied to
    /// IEllipseEvents_EventProvider.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(IEllipseEvents), typeof(IEllipseEvents_EventProvider))]
    public interface IEllipseEvents_Event
    {
        event IEllipseEvents_OnDrawEventHandler OnDraw;
        event IEllipseEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        event IEllipseEvents_OnIterateEventHandler OnIterate;
    }

    /// <summary>
    /// No ComEventInterface here either, so the entity types that join this interface have no
    /// provider named for their events.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IEntityEvents_Event
    {
        event IEntityEvents_OnDrawEventHandler OnDraw;
        event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        event IEntityEvents_OnIterateEventHandler OnIterate;
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(IPoint3DEvents), typeof(IPoint3DEvents_EventProvider))]
    public interface IPoint3DEvents_Event
    {
        event IPoint3DEvents_ChangedEventHandler Changed;
    }

    /// <summary>
    /// Events interfaces for the three sources without members. They declare no events, yet
    /// ComEventInterface still names a provider for each.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(IConverterEvents), typeof(IConverterEvents_EventProvider))]
    public interface IConverterEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(IToolBoxEvents), typeof(IToolBoxEvents_EventProvider))]
    public interface IToolBoxEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(IsgToolBarEvents), typeof(IsgToolBarEvents_EventProvider))]
    public interface IsgToolBarEvents_Event
    {
    }

    /// <summary>
    /// Declares no events and names no provider.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IsgToolBarsEvents_Event
    {
    }

    internal sealed partial class IActionsEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still listed and releases the connection point.
        /// </summary>
        private void Finalize()
        {
            // Passes the provider's own fields by ref so that Release can set them to null. The
            // provider object itself serves as the lock.
            EventProviders.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, this);
        }
        /// <summary>
        /// These are explicit implementations, so the events are reachable only through an
        /// IActionsEvents_Event reference. Each accessor forwards the delegate unchanged to
        /// add_Execute or remove_Execute, and to add_Update or remove_Update for the second event.
        /// </summary>
        event IActionsEvents_ExecuteEventHandler IActionsEvents_Event.Execute { add { add_Execute(value); } remove { remove_Execute(value); } }
        event IActionsEvents_UpdateEventHandler IActionsEvents_Event.Update { add { add_Update(value); } remove { remove_Update(value); } }
    }

    internal sealed partial class ICADEditorEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still listed and releases the connection point.
        /// </summary>
        private void Finalize()
        {
            // Same release as in every provider. Afterwards both fields are null, so a second call
            // returns at Release's null check without unadvising anything.
            EventProviders.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, this);
        }
        event ICADEditorEvents_EditorEventEventHandler ICADEditorEvents_Event.EditorEvent { add { add_EditorEvent(value); } remove { remove_EditorEvent(value); } }
    }

    internal sealed partial class ICADViewXEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still listed and releases the connection point.
        /// </summary>
        private void Finalize()
        {
            // Releases whatever sinks are still listed for the viewer's events.
            EventProviders.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, this);
        }
        /// <summary>
        /// One explicit event per ICADViewXEvents_Event member, in the same order. Each add or
        /// remove forwards the delegate unchanged to the add_ or remove_ method carrying the
        /// event's name.
        /// </summary>
        event ICADViewXEvents_OnActivateEventHandler ICADViewXEvents_Event.OnActivate { add { add_OnActivate(value); } remove { remove_OnActivate(value); } }
        event ICADViewXEvents_OnClickEventHandler ICADViewXEvents_Event.OnClick { add { add_OnClick(value); } remove { remove_OnClick(value); } }
        event ICADViewXEvents_OnCreateEventHandler ICADViewXEvents_Event.OnCreate { add { add_OnCreate(value); } remove { remove_OnCreate(value); } }
        event ICADViewXEvents_OnDblClickEventHandler ICADViewXEvents_Event.OnDblClick { add { add_OnDblClick(value); } remove { remove_OnDblClick(value); } }
        event ICADViewXEvents_OnDestroyEventHandler ICADViewXEvents_Event.OnDestroy { add { add_OnDestroy(value); } remove { remove_OnDestroy(value); } }
        event ICADViewXEvents_OnDeactivateEventHandler ICADViewXEvents_Event.OnDeactivate { add { add_OnDeactivate(value); } remove { remove_OnDeactivate(value); } }
        event ICADViewXEvents_OnKeyPressEventHandler ICADViewXEvents_Event.OnKeyPress { add { add_OnKeyPress(value); } remove { remove_OnKeyPress(value); } }
        event ICADViewXEvents_OnPaintEventHandler ICADViewXEvents_Event.OnPaint { add { add_OnPaint(value); } remove { remove_OnPaint(value); } }
        event ICADViewXEvents_OnMouseWheelDownEventHandler ICADViewXEvents_Event.OnMouseWheelDown { add { add_OnMouseWheelDown(value); } remove { remove_OnMouseWheelDown(value); } }
        event ICADViewXEvents_OnMouseWheelUpEventHandler ICADViewXEvents_Event.OnMouseWheelUp { add { add_OnMouseWheelUp(value); } remove { remove_OnMouseWheelUp(value); } }
        event ICADViewXEvents_OnActionExecuteEventHandler ICADViewXEvents_Event.OnActionExecute { add { add_OnActionExecute(value); } remove { remove_OnActionExecute(value); } }
        event ICADViewXEvents_OnProgressEventHandler ICADViewXEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event ICADViewXEvents_OnMouseDownEventHandler ICADViewXEvents_Event.OnMouseDown { add { add_OnMouseDown(value); } remove { remove_OnMouseDown(value); } }
        event ICADViewXEvents_OnMouseUpEventHandler ICADViewXEvents_Event.OnMouseUp { add { add_OnMouseUp(value); } remove { remove_OnMouseUp(value); } }
        event ICADViewXEvents_OnMouseMoveEventHandler ICADViewXEvents_Event.OnMouseMove { add { add_OnMouseMove(value); } remove { remove_OnMouseMove(value); } }
        event ICADViewXEvents_OnBeforeLoadEventHandler ICADViewXEvents_Event.OnBeforeLoad { add { add_OnBeforeLoad(value); } remove { remove_OnBeforeLoad(value); } }
        event ICADViewXEvents_OnAfterLoadEventHandler ICADViewXEvents_Event.OnAfterLoad { add { add_OnAfterLoad(value); } remove { remove_OnAfterLoad(value); } }
        event ICADViewXEvents_OnScalingEventHandler ICADViewXEvents_Event.OnScaling { add { add_OnScaling(value); } remove { remove_OnScaling(value); } }
        event ICADViewXEvents_OnLayoutChangeEventHandler ICADViewXEvents_Event.OnLayoutChange { add { add_OnLayoutChange(value); } remove { remove_OnLayoutChange(value); } }
        event ICADViewXEvents_OnKeyDownEventHandler ICADViewXEvents_Event.OnKeyDown { add { add_OnKeyDown(value); } remove { remove_OnKeyDown(value); } }
        /// <summary>
        /// The delegate passed on here has an int result, unlike the void handlers around it.
        /// </summary>
        event ICADViewXEvents_OnIterateEventHandler ICADViewXEvents_Event.OnIterate { add { add_OnIterate(value); } remove { remove_OnIterate(value); } }
        event ICADViewXEvents_OnUpdateEventHandler ICADViewXEvents_Event.OnUpdate { add { add_OnUpdate(value); } remove { remove_OnUpdate(value); } }
        event ICADViewXEvents_OnErrorEventHandler ICADViewXEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
    }

    internal sealed partial class IDXFImageEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still listed and releases the connection point.
        /// </summary>
        private void Finalize()
        {
            EventProviders.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, this);
        }
        /// <summary>
        /// DXF image events, forwarded the same way as the viewer's, one accessor pair per
        /// IDXFImageEvents_Event member.
        /// </summary>
        event IDXFImageEvents_ChangedEventHandler IDXFImageEvents_Event.Changed { add { add_Changed(value); } remove { remove_Changed(value); } }
        event IDXFImageEvents_OnConnectEventHandler IDXFImageEvents_Event.OnConnect { add { add_OnConnect(value); } remove { remove_OnConnect(value); } }
        event IDXFImageEvents_OnDisconnectEventHandler IDXFImageEvents_Event.OnDisconnect { add { add_OnDisconnect(value); } remove { remove_OnDisconnect(value); } }
        event IDXFImageEvents_OnLayoutChangeEventHandler IDXFImageEvents_Event.OnLayoutChange { add { add_OnLayoutChange(value); } remove { remove_OnLayoutChange(value); } }
        event IDXFImageEvents_ProgressEventHandler IDXFImageEvents_Event.Progress { add { add_Progress(value); } remove { remove_Progress(value); } }
    }

    internal sealed partial class IEllipseEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still listed and releases the connection point.
        /// </summary>
        private void Finalize()
        {
            EventProviders.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, this);
        }
        /// <summary>
        /// Ellipse events, forwarded to add_ and remove_ methods named after OnDraw, OnBoxPointProc
        /// and OnIterate.
        /// </summary>
        event IEllipseEvents_OnDrawEventHandler IEllipseEvents_Event.OnDraw { add { add_OnDraw(value); } remove { remove_OnDraw(value); } }
        event IEllipseEvents_OnBoxPointProcEventHandler IEllipseEvents_Event.OnBoxPointProc { add { add_OnBoxPointProc(value); } remove { remove_OnBoxPointProc(value); } }
        event IEllipseEvents_OnIterateEventHandler IEllipseEvents_Event.OnIterate { add { add_OnIterate(value); } remove { remove_OnIterate(value); } }
    }

    internal sealed partial class IPoint3DEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still listed and releases the connection point.
        /// </summary>
        private void Finalize()
        {
            EventProviders.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, this);
        }
        /// <summary>
        /// The single Point3D event, Changed, forwarded like the others.
        /// </summary>
        event IPoint3DEvents_ChangedEventHandler IPoint3DEvents_Event.Changed { add { add_Changed(value); } remove { remove_Changed(value); } }
    }

    internal sealed partial class IConverterEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still listed and releases the connection point.
        /// </summary>
        private void Finalize()
        {
            // IConverterEvents_Event declares no events, so in this block the provider implements
            // no event accessors and Finalize is its only member.
            EventProviders.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, this);
        }
    }

    internal sealed partial class IToolBoxEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still listed and releases the connection point.
        /// </summary>
        private void Finalize()
        {
            // Same as for the converter: Finalize only, since IToolBoxEvents_Event declares no
            // events.
            EventProviders.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, this);
        }
    }

    internal sealed partial class IsgToolBarEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still listed and releases the connection point.
        /// </summary>
        private void Finalize()
        {
            // Same again for the tool bar source, whose events interface is also empty.
            EventProviders.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, this);
        }
    }

    /// <summary>
    /// Shared by every provider's Finalize. It takes the fields by ref so it can clear them in the
    /// calling provider.
    /// </summary>
    internal static class EventProviders
    {
        /// <summary>
        /// Every sink helper keeps its Advise cookie in m_dwCookie; the helper types differ per
        /// source, so the field is read by name.
        /// </summary>
        internal static void Release(ref System.Runtime.InteropServices.ComTypes.IConnectionPoint cp, ref System.Collections.ArrayList sinks, object provider)
        {
            // Locks on the provider, so Release calls on the same provider run one at a time, and
            // any other code locking that provider waits meanwhile. The finally block leaves the
            // lock on every exit, including the early return and exceptions.
            System.Threading.Monitor.Enter(provider);
            try
            {
                // A null connection point means there is nothing to release, for example after an
                // earlier Release cleared it. Returning here leaves sinks undereferenced, so a
                // null list is allowed in this case.
                if (cp == null)
                    return;
                // sinks must be non-null whenever cp is set. Each helper must expose m_dwCookie as
                // a public int field, because GetField with only a name finds public fields and
                // the (int) cast unboxes. Example: helpers listed with cookies 1 then 2 lead to
                // Unadvise(1), then Unadvise(2).
                foreach (object sink in sinks)
                    cp.Unadvise((int)sink.GetType().GetField("m_dwCookie").GetValue(sink));
                // Reached only after every Unadvise succeeded. If one throws, cp and sinks keep
                // their values and the helpers after it are not unadvised. ReleaseComObject drops
                // this wrapper's reference count on the connection point's runtime callable
                // wrapper.
                Marshal.ReleaseComObject(cp);
                // Clearing through ref sets the provider's m_ConnectionPoint and
                // m_aEventSinkHelpers to null. This is what makes a later call stop at the null
                // check above.
                cp = null;
                sinks = null;
            }
            finally
            {
                System.Threading.Monitor.Exit(provider);
            }
        }
    }
}
