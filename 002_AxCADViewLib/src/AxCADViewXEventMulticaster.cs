/*
 * Turns each callback arriving through the ICADViewXEvents interface into a call to the matching
 * Raise method on the AxCADViewX given to the constructor, always passing that control as the
 * sender. Callbacks without data send a new EventArgs, while those with data first copy their
 * arguments into a fresh event object from this namespace. Where a callback takes a ref argument,
 * the event object's field is copied back into it after the raise returns, so a handler's change
 * reaches whoever made the callback. OnIterate instead returns the raise method's result. The only
 * state is the parent reference, set once at construction.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using CADViewLib;

namespace AxCADViewLib
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated for COM, so callers reach this
	/// object only through the interfaces it implements, here ICADViewXEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxCADViewXEventMulticaster : CADViewLib.ICADViewXEvents 
	{
        /// <summary>
        /// Target for every forwarded event. It is stored as given and each callback dereferences
        /// it, so it must not be null when a callback arrives.
        /// </summary>
        private AxCADViewX parent;

        public AxCADViewXEventMulticaster(AxCADViewX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Events that carry no data get a new, empty EventArgs on each call rather than a shared
        /// instance.
        /// </summary>
        public virtual void OnActivate()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnActivate(parent, e);
        }

        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnClick(parent, e);
        }

        public virtual void OnCreate()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCreate(parent, e);
        }

        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDblClick(parent, e);
        }

        public virtual void OnDestroy()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDestroy(parent, e);
        }

        public virtual void OnDeactivate()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDeactivate(parent, e);
        }

        /// <summary>
        /// The handler sees key in e.key and may replace it, and the value is written back after
        /// the raise. For example, a key of 65 changed to 0 by a handler returns 0 to the caller.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            ICADViewXEvents_OnKeyPressEvent e = 
                new ICADViewXEvents_OnKeyPressEvent(key);
            parent.RaiseOnOnKeyPress(parent, e);
            key = e.key;
        }

        public virtual void OnPaint()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPaint(parent, e);
        }

        /// <summary>
        /// handled goes in with the caller's value and comes back with whatever the handlers leave
        /// in e.handled. For example, false goes in, a handler sets it to true, and true comes out.
        /// </summary>
        public virtual void OnMouseWheelDown(CADViewLib.TxShiftState shift, int x, int y, ref bool handled)
        {
            ICADViewXEvents_OnMouseWheelDownEvent e = 
                new ICADViewXEvents_OnMouseWheelDownEvent(shift, x, y, handled);
            parent.RaiseOnOnMouseWheelDown(parent, e);
            handled = e.handled;
        }

        public virtual void OnMouseWheelUp(CADViewLib.TxShiftState shift, int x, int y, ref bool handled)
        {
            ICADViewXEvents_OnMouseWheelUpEvent e = 
                new ICADViewXEvents_OnMouseWheelUpEvent(shift, x, y, handled);
            parent.RaiseOnOnMouseWheelUp(parent, e);
            handled = e.handled;
        }

        public virtual void OnActionExecute(CADViewLib.CADViewXAction action, ref bool handled)
        {
            ICADViewXEvents_OnActionExecuteEvent e = 
                new ICADViewXEvents_OnActionExecuteEvent(action, handled);
            parent.RaiseOnOnActionExecute(parent, e);
            handled = e.handled;
        }

        /// <summary>
        /// Progress data flows one way: changes handlers make to the event object are not copied
        /// back.
        /// </summary>
        public virtual void OnProgress(CADViewLib.TxProgressStage state, byte percentDone, bool redrawNow, CADViewLib.Rect2D r, string msg)
        {
            ICADViewXEvents_OnProgressEvent e = 
                new ICADViewXEvents_OnProgressEvent(state, percentDone, redrawNow, r, msg);
            parent.RaiseOnOnProgress(parent, e);
        }

        public virtual void OnMouseDown(CADViewLib.TxMouseButton button, CADViewLib.TxShiftState shift, int x, int y)
        {
            ICADViewXEvents_OnMouseDownEvent e = 
                new ICADViewXEvents_OnMouseDownEvent(button, shift, x, y);
            parent.RaiseOnOnMouseDown(parent, e);
        }

        public virtual void OnMouseUp(CADViewLib.TxMouseButton button, CADViewLib.TxShiftState shift, int x, int y)
        {
            ICADViewXEvents_OnMouseUpEvent e = 
                new ICADViewXEvents_OnMouseUpEvent(button, shift, x, y);
            parent.RaiseOnOnMouseUp(parent, e);
        }

        public virtual void OnMouseMove(CADViewLib.TxShiftState shift, int x, int y)
        {
            ICADViewXEvents_OnMouseMoveEvent e = 
                new ICADViewXEvents_OnMouseMoveEvent(shift, x, y);
            parent.RaiseOnOnMouseMove(parent, e);
        }

        public virtual void OnBeforeLoad()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnBeforeLoad(parent, e);
        }

        public virtual void OnAfterLoad()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnAfterLoad(parent, e);
        }

        public virtual void OnScaling()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnScaling(parent, e);
        }

        public virtual void OnLayoutChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnLayoutChange(parent, e);
        }

        /// <summary>
        /// Only key is copied back after the raise, and a handler's change to e.shift is dropped.
        /// </summary>
        public virtual void OnKeyDown(ref short key, CADViewLib.TxShiftState shift)
        {
            ICADViewXEvents_OnKeyDownEvent e = 
                new ICADViewXEvents_OnKeyDownEvent(key, shift);
            parent.RaiseOnOnKeyDown(parent, e);
            key = e.key;
        }

        /// <summary>
        /// Returns RaiseOnOnIterate's result unchanged to the caller of this callback.
        /// </summary>
        public virtual int OnIterate(object aEntity)
        {
            ICADViewXEvents_OnIterateEvent e = 
                new ICADViewXEvents_OnIterateEvent(aEntity);
            return parent.RaiseOnOnIterate(parent, e);
        }

        public virtual void OnUpdate()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnUpdate(parent, e);
        }

        public virtual void OnError(string errMsg)
        {
            ICADViewXEvents_OnErrorEvent e = 
                new ICADViewXEvents_OnErrorEvent(errMsg);
            parent.RaiseOnOnError(parent, e);
        }
    }
}
