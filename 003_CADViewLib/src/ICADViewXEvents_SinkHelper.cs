/*
 * Receives the calls of the ICADViewXEvents interface and passes each one on to a matching public
 * delegate field. Code that creates the helper assigns handlers to the delegate fields. When an
 * interface method is called, it checks its own field and calls the handler only if one is set, so
 * an event with no handler does nothing. Parameters passed by ref let a handler write values back
 * to the caller, such as a changed key or a Handled flag, and OnIterate returns the handler's int
 * result. The public field m_dwCookie is state that this class only initializes.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Wrapper class for sink helper implementation for Event interface ICADViewXEvents
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class ICADViewXEvents_SinkHelper : ICADViewXEvents {
        
        /// <summary>
        /// There is one public delegate field per event. Each starts null, and code outside this
        /// class assigns the handler; setting a field back to null stops that event from reaching
        /// any handler.
        /// </summary>
        public ICADViewXEvents_OnActivateEventHandler m_OnActivateDelegate;
        
        public ICADViewXEvents_OnClickEventHandler m_OnClickDelegate;
        
        public ICADViewXEvents_OnCreateEventHandler m_OnCreateDelegate;
        
        public ICADViewXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public ICADViewXEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        
        public ICADViewXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        
        public ICADViewXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public ICADViewXEvents_OnPaintEventHandler m_OnPaintDelegate;
        
        public ICADViewXEvents_OnMouseWheelDownEventHandler m_OnMouseWheelDownDelegate;
        
        public ICADViewXEvents_OnMouseWheelUpEventHandler m_OnMouseWheelUpDelegate;
        
        public ICADViewXEvents_OnActionExecuteEventHandler m_OnActionExecuteDelegate;
        
        public ICADViewXEvents_OnProgressEventHandler m_OnProgressDelegate;
        
        public ICADViewXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        public ICADViewXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        public ICADViewXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public ICADViewXEvents_OnBeforeLoadEventHandler m_OnBeforeLoadDelegate;
        
        public ICADViewXEvents_OnAfterLoadEventHandler m_OnAfterLoadDelegate;
        
        public ICADViewXEvents_OnScalingEventHandler m_OnScalingDelegate;
        
        public ICADViewXEvents_OnLayoutChangeEventHandler m_OnLayoutChangeDelegate;
        
        public ICADViewXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public ICADViewXEvents_OnIterateEventHandler m_OnIterateDelegate;
        
        public ICADViewXEvents_OnUpdateEventHandler m_OnUpdateDelegate;
        
        public ICADViewXEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        /// <summary>
        /// This public int is set to zero by the constructor, and no method of this class reads or
        /// changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        
        public void OnActivate()
        {
            // Every forwarding method tests its field first, so an event without a handler returns
            // quietly instead of throwing a NullReferenceException.
            if ((this.m_OnActivateDelegate != null))
            {
                this.m_OnActivateDelegate();
            }
        }
        
        public void OnClick()
        {
            if ((this.m_OnClickDelegate != null))
            {
                this.m_OnClickDelegate();
            }
        }
        
        public void OnCreate()
        {
            if ((this.m_OnCreateDelegate != null))
            {
                this.m_OnCreateDelegate();
            }
        }
        
        public void OnDblClick()
        {
            if ((this.m_OnDblClickDelegate != null))
            {
                this.m_OnDblClickDelegate();
            }
        }
        
        public void OnDestroy()
        {
            if ((this.m_OnDestroyDelegate != null))
            {
                this.m_OnDestroyDelegate();
            }
        }
        
        public void OnDeactivate()
        {
            if ((this.m_OnDeactivateDelegate != null))
            {
                this.m_OnDeactivateDelegate();
            }
        }
        
        /// <summary>
        /// Key is passed by reference through to the handler, so if the handler assigns Key, the
        /// caller sees the new value after the call. With no handler, Key keeps the value the
        /// caller passed in.
        /// </summary>
        public void OnKeyPress(ref short Key)
        {
            if ((this.m_OnKeyPressDelegate != null))
            {
                this.m_OnKeyPressDelegate(ref Key);
            }
        }
        
        public void OnPaint()
        {
            if ((this.m_OnPaintDelegate != null))
            {
                this.m_OnPaintDelegate();
            }
        }
        
        /// <summary>
        /// Handled travels by reference, so the handler can set it and the caller reads the result.
        /// With no handler, Handled keeps whatever value the caller supplied.
        /// </summary>
        public void OnMouseWheelDown(TxShiftState Shift, int X, int Y, ref bool Handled)
        {
            if ((this.m_OnMouseWheelDownDelegate != null))
            {
                this.m_OnMouseWheelDownDelegate(Shift, X, Y, ref Handled);
            }
        }
        
        public void OnMouseWheelUp(TxShiftState Shift, int X, int Y, ref bool Handled)
        {
            if ((this.m_OnMouseWheelUpDelegate != null))
            {
                this.m_OnMouseWheelUpDelegate(Shift, X, Y, ref Handled);
            }
        }
        
        /// <summary>
        /// The action is passed by value, but Handled is by reference, as in the mouse wheel
        /// methods, so the handler's answer flows back to the caller.
        /// </summary>
        public void OnActionExecute(CADViewXAction Action, ref bool Handled)
        {
            if ((this.m_OnActionExecuteDelegate != null))
            {
                this.m_OnActionExecuteDelegate(Action, ref Handled);
            }
        }
        
        /// <summary>
        /// All five values go to the handler unchanged, and nothing is returned. Percent is a byte,
        /// so any value the caller sends lies between 0 and 255.
        /// </summary>
        public void OnProgress(TxProgressStage Stage, byte Percent, bool RedrawNow, Rect2D R, string Msg)
        {
            if ((this.m_OnProgressDelegate != null))
            {
                this.m_OnProgressDelegate(Stage, Percent, RedrawNow, R, Msg);
            }
        }
        
        /// <summary>
        /// OnMouseDown and OnMouseUp carry the same four values in the same order. OnMouseMove has
        /// no button argument.
        /// </summary>
        public void OnMouseDown(TxMouseButton Button, TxShiftState Shift, int X, int Y)
        {
            if ((this.m_OnMouseDownDelegate != null))
            {
                this.m_OnMouseDownDelegate(Button, Shift, X, Y);
            }
        }
        
        public void OnMouseUp(TxMouseButton Button, TxShiftState Shift, int X, int Y)
        {
            if ((this.m_OnMouseUpDelegate != null))
            {
                this.m_OnMouseUpDelegate(Button, Shift, X, Y);
            }
        }
        
        public void OnMouseMove(TxShiftState Shift, int X, int Y)
        {
            if ((this.m_OnMouseMoveDelegate != null))
            {
                this.m_OnMouseMoveDelegate(Shift, X, Y);
            }
        }
        
        public void OnBeforeLoad()
        {
            if ((this.m_OnBeforeLoadDelegate != null))
            {
                this.m_OnBeforeLoadDelegate();
            }
        }
        
        public void OnAfterLoad()
        {
            if ((this.m_OnAfterLoadDelegate != null))
            {
                this.m_OnAfterLoadDelegate();
            }
        }
        
        public void OnScaling()
        {
            if ((this.m_OnScalingDelegate != null))
            {
                this.m_OnScalingDelegate();
            }
        }
        
        public void OnLayoutChange()
        {
            if ((this.m_OnLayoutChangeDelegate != null))
            {
                this.m_OnLayoutChangeDelegate();
            }
        }
        
        /// <summary>
        /// Key is by reference, so a handler can replace it. Shift is by value, so changes to it
        /// stay inside the handler.
        /// </summary>
        public void OnKeyDown(ref short Key, TxShiftState Shift)
        {
            if ((this.m_OnKeyDownDelegate != null))
            {
                this.m_OnKeyDownDelegate(ref Key, Shift);
            }
        }
        
        /// <summary>
        /// This is the only event whose method returns a value. The handler's int result goes
        /// straight back to the caller.
        /// </summary>
        public int OnIterate(object UserData)
        {
            if ((this.m_OnIterateDelegate != null))
            {
                return this.m_OnIterateDelegate(UserData);
            }
            else
            {
                // With no handler assigned, the caller always gets 0.
                return 0;
            }
        }
        
        public void OnUpdate()
        {
            if ((this.m_OnUpdateDelegate != null))
            {
                this.m_OnUpdateDelegate();
            }
        }
        
        /// <summary>
        /// The error text is forwarded as it arrives, including a null string, without any
        /// checking.
        /// </summary>
        public void OnError(string lpError)
        {
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(lpError);
            }
        }
        
        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create the helper,
        /// and that code is the place where the delegate fields get filled in.
        /// </summary>
        internal ICADViewXEvents_SinkHelper()
        {
            // The field starts at zero until other code sets it.
            this.m_dwCookie = 0;
            // Every delegate starts null, so each event method is a no-op, and OnIterate returns
            // 0, until a handler is assigned.
            this.m_OnActivateDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnCreateDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnDestroyDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnPaintDelegate = null;
            this.m_OnMouseWheelDownDelegate = null;
            this.m_OnMouseWheelUpDelegate = null;
            this.m_OnActionExecuteDelegate = null;
            this.m_OnProgressDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnBeforeLoadDelegate = null;
            this.m_OnAfterLoadDelegate = null;
            this.m_OnScalingDelegate = null;
            this.m_OnLayoutChangeDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnIterateDelegate = null;
            this.m_OnUpdateDelegate = null;
            this.m_OnErrorDelegate = null;
        }
    }
}
