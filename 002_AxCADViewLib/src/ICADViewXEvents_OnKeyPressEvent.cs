/*
 * Holds the arguments of each data-carrying event in public, mutable fields, one class per event,
 * whose constructors copy every argument into the field of the same name. The multicaster builds
 * one per callback and hands that instance to the parent's raise method. Afterwards it reads back
 * key from the key events and handled from the wheel and action events, so writing those fields is
 * how a handler returns a result. Writes to any other field are not read back by the multicaster.
 */
namespace AxCADViewLib {
    
    
    public class ICADViewXEvents_OnKeyPressEvent {
        
        /// <summary>
        /// Read back by OnKeyPress after handlers run and returned through its ref argument.
        /// </summary>
        public short key;
        public ICADViewXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    public class ICADViewXEvents_OnMouseWheelDownEvent {
        
        public CADViewLib.TxShiftState shift;
        public int x;
        public int y;
        /// <summary>
        /// Starts as the caller's value, and what handlers leave here is copied back to the caller.
        /// </summary>
        public bool handled;
        public ICADViewXEvents_OnMouseWheelDownEvent(CADViewLib.TxShiftState shift, int x, int y, bool handled) {
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.handled = handled;
        }
    }
    
    public class ICADViewXEvents_OnMouseWheelUpEvent {
        
        public CADViewLib.TxShiftState shift;
        public int x;
        public int y;
        /// <summary>
        /// Same round trip as the wheel-down event's handled field.
        /// </summary>
        public bool handled;
        public ICADViewXEvents_OnMouseWheelUpEvent(CADViewLib.TxShiftState shift, int x, int y, bool handled) {
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.handled = handled;
        }
    }
    
    public class ICADViewXEvents_OnActionExecuteEvent {
        
        public CADViewLib.CADViewXAction action;
        /// <summary>
        /// Same round trip: the caller's value goes in, and the handlers' final value comes out.
        /// </summary>
        public bool handled;
        public ICADViewXEvents_OnActionExecuteEvent(CADViewLib.CADViewXAction action, bool handled) {
            this.action = action;
            this.handled = handled;
        }
    }
    
    public class ICADViewXEvents_OnProgressEvent {
        
        public CADViewLib.TxProgressStage state;
        /// <summary>
        /// Stored as a byte, so it ranges from 0 to 255.
        /// </summary>
        public byte percentDone;
        public bool redrawNow;
        public CADViewLib.Rect2D r;
        public string msg;
        public ICADViewXEvents_OnProgressEvent(CADViewLib.TxProgressStage state, byte percentDone, bool redrawNow, CADViewLib.Rect2D r, string msg) {
            this.state = state;
            this.percentDone = percentDone;
            this.redrawNow = redrawNow;
            this.r = r;
            this.msg = msg;
        }
    }
    
    public class ICADViewXEvents_OnMouseDownEvent {
        
        public CADViewLib.TxMouseButton button;
        public CADViewLib.TxShiftState shift;
        public int x;
        public int y;
        public ICADViewXEvents_OnMouseDownEvent(CADViewLib.TxMouseButton button, CADViewLib.TxShiftState shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class ICADViewXEvents_OnMouseUpEvent {
        
        public CADViewLib.TxMouseButton button;
        public CADViewLib.TxShiftState shift;
        public int x;
        public int y;
        public ICADViewXEvents_OnMouseUpEvent(CADViewLib.TxMouseButton button, CADViewLib.TxShiftState shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class ICADViewXEvents_OnMouseMoveEvent {
        
        public CADViewLib.TxShiftState shift;
        public int x;
        public int y;
        public ICADViewXEvents_OnMouseMoveEvent(CADViewLib.TxShiftState shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class ICADViewXEvents_OnKeyDownEvent {
        
        /// <summary>
        /// Only key is read back after handlers run, so shift is input only.
        /// </summary>
        public short key;
        public CADViewLib.TxShiftState shift;
        public ICADViewXEvents_OnKeyDownEvent(short key, CADViewLib.TxShiftState shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    public class ICADViewXEvents_OnIterateEvent {
        
        /// <summary>
        /// Passed as object, and its type is whatever the callback's caller supplies.
        /// </summary>
        public object aEntity;
        public ICADViewXEvents_OnIterateEvent(object aEntity) {
            this.aEntity = aEntity;
        }
    }
    
    public class ICADViewXEvents_OnErrorEvent {
        
        /// <summary>
        /// Passed through exactly as the callback supplied it, including null.
        /// </summary>
        public string errMsg;
        public ICADViewXEvents_OnErrorEvent(string errMsg) {
            this.errMsg = errMsg;
        }
    }
}
