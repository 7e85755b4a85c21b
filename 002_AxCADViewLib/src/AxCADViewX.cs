/*
 * Hosts a COM viewer object inside a Windows Forms control and exposes its members and events as
 * .NET ones. The constructor creates the object by ProgId, docks it as a child if it is itself a
 * Control, and then subscribes a multicaster sink to its ICADViewXEvents connection point. The
 * internal RaiseOnOn... methods are where a callback is passed on to the public event of the same
 * name. Every property and method below forwards straight to the one ocx instance and returns its
 * result unchanged, so all of them rely on the constructor having completed.
 */
namespace AxCADViewLib
{
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Windows Forms wrapper of the viewer control. The control object comes from its ProgId; when it
    /// is a window of its own it fills this one, and its events reach the handlers below through the
    /// connection point it offers for ICADViewXEvents.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxCADViewX : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// The single COM object behind the wrapper. It is set once in the constructor and read by
        /// every forwarding member below, none of which checks it for null.
        /// </summary>
        private CADViewLib.ICADViewX ocx;

        /// <summary>
        /// Sink object handed to Advise. It is built with a reference to this wrapper, which gives
        /// it access to the internal RaiseOnOn... methods.
        /// </summary>
        private AxCADViewXEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection point for ICADViewXEvents found on ocx in the constructor. Together with
        /// cookie, it is the pair needed to Unadvise the sink again.
        /// </summary>
        private IConnectionPoint connectionPoint;

        /// <summary>
        /// Value returned by Advise that identifies this subscription to connectionPoint. Unadvise
        /// takes it back to stop the callbacks.
        /// </summary>
        private int cookie;

        public AxCADViewX()
        {
            // The cast to ICADViewX throws InvalidCastException if the created object lacks that
            // interface. Any failure of CreateObject or of the cast escapes the constructor, so no
            // wrapper is produced.
            this.ocx = ((CADViewLib.ICADViewX)(Microsoft.VisualBasic.Interaction.CreateObject("CADViewLib.CADViewX", "")));
            System.Windows.Forms.Control window = this.ocx as System.Windows.Forms.Control;
            // Only an object that is itself a Windows Forms Control becomes a child. Otherwise no
            // child is added, yet every member below still forwards to ocx.
            if ((window != null))
            {
                // Fill docking makes the child follow this control's size on every layout pass.
                window.Dock = System.Windows.Forms.DockStyle.Fill;
                this.Controls.Add(window);
            }
            // The sink must exist before Advise below, which hands it to the connection point.
            this.eventMulticaster = new AxCADViewXEventMulticaster(this);
            // The IID comes from the Guid attribute on the ICADViewXEvents declaration, so the
            // connection point asked for is the one for that source interface.
            System.Guid iid = typeof(CADViewLib.ICADViewXEvents).GUID;
            ((IConnectionPointContainer)(this.ocx)).FindConnectionPoint(ref iid, out this.connectionPoint);
            // Once Advise returns, the viewer may call the sink. Both this call and
            // FindConnectionPoint throw COMException on a failing HRESULT, so a wrapper that
            // finished construction has passed both steps.
            this.connectionPoint.Advise(this.eventMulticaster, out this.cookie);
        }

        /// <summary>
        /// The designer's saved state of the control; kept as given.
        /// </summary>
        public System.Windows.Forms.AxHost.State OcxState { get; set; }

        public event System.EventHandler OnActivate;
        /// <summary>
        /// The new modifier hides Control's protected method of the same name, so inside this class
        /// OnClick denotes this event. OnKeyPress, OnPaint, OnMouseDown, OnMouseUp, OnMouseMove and
        /// OnKeyDown below do the same.
        /// </summary>
        public new event System.EventHandler OnClick;
        public event System.EventHandler OnCreate;
        public event System.EventHandler OnDblClick;
        public event System.EventHandler OnDestroy;
        public event System.EventHandler OnDeactivate;
        /// <summary>
        /// Uses the viewer's own delegate type, so handlers receive the
        /// ICADViewXEvents_OnKeyPressEvent passed to RaiseOnOnKeyPress, not Windows Forms
        /// KeyPressEventArgs.
        /// </summary>
        public new event ICADViewXEvents_OnKeyPressEventHandler OnKeyPress;
        public new event System.EventHandler OnPaint;
        public event ICADViewXEvents_OnMouseWheelDownEventHandler OnMouseWheelDown;
        public event ICADViewXEvents_OnMouseWheelUpEventHandler OnMouseWheelUp;
        public event ICADViewXEvents_OnActionExecuteEventHandler OnActionExecute;
        public event ICADViewXEvents_OnProgressEventHandler OnProgress;
        public new event ICADViewXEvents_OnMouseDownEventHandler OnMouseDown;
        public new event ICADViewXEvents_OnMouseUpEventHandler OnMouseUp;
        public new event ICADViewXEvents_OnMouseMoveEventHandler OnMouseMove;
        public event System.EventHandler OnBeforeLoad;
        public event System.EventHandler OnAfterLoad;
        public event System.EventHandler OnScaling;
        public event System.EventHandler OnLayoutChange;
        public new event ICADViewXEvents_OnKeyDownEventHandler OnKeyDown;
        /// <summary>
        /// Unlike the others, this event's delegate returns an int, which RaiseOnOnIterate hands
        /// back to its caller.
        /// </summary>
        public event ICADViewXEvents_OnIterateEventHandler OnIterate;
        public event System.EventHandler OnUpdate;
        public event ICADViewXEvents_OnErrorEventHandler OnError;

        /// <summary>
        /// Each RaiseOnOn... method calls every handler on its event in the order the handlers were
        /// added, passing the sender and arguments it was given. When no handler is attached the
        /// event field is null and the call does nothing.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, System.EventArgs e)
        {
            if ((this.OnActivate != null))
            {
                this.OnActivate(sender, e);
            }
        }

        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if ((this.OnClick != null))
            {
                this.OnClick(sender, e);
            }
        }

        internal void RaiseOnOnCreate(object sender, System.EventArgs e)
        {
            if ((this.OnCreate != null))
            {
                this.OnCreate(sender, e);
            }
        }

        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.OnDblClick != null))
            {
                this.OnDblClick(sender, e);
            }
        }

        internal void RaiseOnOnDestroy(object sender, System.EventArgs e)
        {
            if ((this.OnDestroy != null))
            {
                this.OnDestroy(sender, e);
            }
        }

        internal void RaiseOnOnDeactivate(object sender, System.EventArgs e)
        {
            if ((this.OnDeactivate != null))
            {
                this.OnDeactivate(sender, e);
            }
        }

        internal void RaiseOnOnKeyPress(object sender, ICADViewXEvents_OnKeyPressEvent e)
        {
            if ((this.OnKeyPress != null))
            {
                this.OnKeyPress(sender, e);
            }
        }

        internal void RaiseOnOnPaint(object sender, System.EventArgs e)
        {
            if ((this.OnPaint != null))
            {
                this.OnPaint(sender, e);
            }
        }

        internal void RaiseOnOnMouseWheelDown(object sender, ICADViewXEvents_OnMouseWheelDownEvent e)
        {
            if ((this.OnMouseWheelDown != null))
            {
                this.OnMouseWheelDown(sender, e);
            }
        }

        internal void RaiseOnOnMouseWheelUp(object sender, ICADViewXEvents_OnMouseWheelUpEvent e)
        {
            if ((this.OnMouseWheelUp != null))
            {
                this.OnMouseWheelUp(sender, e);
            }
        }

        internal void RaiseOnOnActionExecute(object sender, ICADViewXEvents_OnActionExecuteEvent e)
        {
            if ((this.OnActionExecute != null))
            {
                this.OnActionExecute(sender, e);
            }
        }

        internal void RaiseOnOnProgress(object sender, ICADViewXEvents_OnProgressEvent e)
        {
            if ((this.OnProgress != null))
            {
                this.OnProgress(sender, e);
            }
        }

        internal void RaiseOnOnMouseDown(object sender, ICADViewXEvents_OnMouseDownEvent e)
        {
            if ((this.OnMouseDown != null))
            {
                this.OnMouseDown(sender, e);
            }
        }

        internal void RaiseOnOnMouseUp(object sender, ICADViewXEvents_OnMouseUpEvent e)
        {
            if ((this.OnMouseUp != null))
            {
                this.OnMouseUp(sender, e);
            }
        }

        internal void RaiseOnOnMouseMove(object sender, ICADViewXEvents_OnMouseMoveEvent e)
        {
            if ((this.OnMouseMove != null))
            {
                this.OnMouseMove(sender, e);
            }
        }

        internal void RaiseOnOnBeforeLoad(object sender, System.EventArgs e)
        {
            if ((this.OnBeforeLoad != null))
            {
                this.OnBeforeLoad(sender, e);
            }
        }

        internal void RaiseOnOnAfterLoad(object sender, System.EventArgs e)
        {
            if ((this.OnAfterLoad != null))
            {
                this.OnAfterLoad(sender, e);
            }
        }

        internal void RaiseOnOnScaling(object sender, System.EventArgs e)
        {
            if ((this.OnScaling != null))
            {
                this.OnScaling(sender, e);
            }
        }

        internal void RaiseOnOnLayoutChange(object sender, System.EventArgs e)
        {
            if ((this.OnLayoutChange != null))
            {
                this.OnLayoutChange(sender, e);
            }
        }

        internal void RaiseOnOnKeyDown(object sender, ICADViewXEvents_OnKeyDownEvent e)
        {
            if ((this.OnKeyDown != null))
            {
                this.OnKeyDown(sender, e);
            }
        }

        /// <summary>
        /// With no handler the result is 0. With several, the multicast delegate returns only the
        /// last handler's value: handlers returning 1 and then 0 give 0, and the 1 is lost.
        /// </summary>
        internal int RaiseOnOnIterate(object sender, ICADViewXEvents_OnIterateEvent e)
        {
            if ((this.OnIterate != null))
            {
                return this.OnIterate(sender, e);
            }
            return 0;
        }

        internal void RaiseOnOnUpdate(object sender, System.EventArgs e)
        {
            if ((this.OnUpdate != null))
            {
                this.OnUpdate(sender, e);
            }
        }

        internal void RaiseOnOnError(object sender, ICADViewXEvents_OnErrorEvent e)
        {
            if ((this.OnError != null))
            {
                this.OnError(sender, e);
            }
        }

        /// <summary>
        /// Read from ocx on every access; the wrapper stores nothing of its own for this or any
        /// other property.
        /// </summary>
        public virtual CADViewLib.CADImage CADImage
        {
            get
            {
                return this.ocx.CADImage;
            }
        }

        public virtual string FileName
        {
            get
            {
                return this.ocx.FileName;
            }
        }

        public virtual double ImageWidth
        {
            get
            {
                return this.ocx.ImageWidth;
            }
        }

        public virtual double ImageHeight
        {
            get
            {
                return this.ocx.ImageHeight;
            }
        }

        /// <summary>
        /// mmWidth and mmHeight, like FileName, ImageWidth, ImageHeight, Millimetres, CADImage and
        /// ToolBars, have no setter in this wrapper.
        /// </summary>
        public virtual double mmWidth
        {
            get
            {
                return this.ocx.mmWidth;
            }
        }

        public virtual double mmHeight
        {
            get
            {
                return this.ocx.mmHeight;
            }
        }

        public virtual bool Millimetres
        {
            get
            {
                return this.ocx.Millimetres;
            }
        }

        /// <summary>
        /// The setter passes the value to ocx and the getter reads it back from ocx, so the wrapper
        /// keeps no copy that could drift from the viewer's state.
        /// </summary>
        public virtual bool IsWithoutBorder
        {
            get
            {
                return this.ocx.IsWithoutBorder;
            }
            set
            {
                this.ocx.IsWithoutBorder = value;
            }
        }

        public virtual bool ImageHeaderVisible
        {
            get
            {
                return this.ocx.ImageHeaderVisible;
            }
            set
            {
                this.ocx.ImageHeaderVisible = value;
            }
        }

        public virtual CADViewLib.sgToolBars ToolBars
        {
            get
            {
                return this.ocx.ToolBars;
            }
        }

        /// <summary>
        /// Every method below is a virtual one-line forward: arguments go to ocx unchanged and its
        /// return value comes back unchanged.
        /// </summary>
        public virtual bool IsVectGraphic()
        {
            return this.ocx.IsVectGraphic();
        }

        public virtual bool Empty()
        {
            return this.ocx.Empty();
        }

        /// <summary>
        /// x and y reach ocx exactly as given. The wrapper applies no conversion between this
        /// control's coordinates and those of the docked child.
        /// </summary>
        public virtual CADViewLib.Point3D CADCoords(int x, int y)
        {
            return this.ocx.CADCoords(x, y);
        }

        public virtual CADViewLib.Point2D Center()
        {
            return this.ocx.Center();
        }

        /// <summary>
        /// fileName is passed through unchecked, so a null or empty name reaches ocx as it is.
        /// </summary>
        public virtual void LoadFile(string fileName)
        {
            this.ocx.LoadFile(fileName);
        }

        public virtual void CloseFile()
        {
            this.ocx.CloseFile();
        }

        public virtual bool ScaleImage(bool abs, double coef, int x, int y)
        {
            return this.ocx.ScaleImage(abs, coef, x, y);
        }

        public virtual void PrevScale()
        {
            this.ocx.PrevScale();
        }

        public virtual bool ShowRect(CADViewLib.Rect3D aRect)
        {
            return this.ocx.ShowRect(aRect);
        }

        public virtual void ShowLayersDialog()
        {
            this.ocx.ShowLayersDialog();
        }

        public virtual void ShowAbout()
        {
            this.ocx.ShowAbout();
        }

        public virtual void PrintImage()
        {
            this.ocx.PrintImage();
        }

        /// <summary>
        /// The bool results of LoadFromIni and SaveToIni are those ocx returns. The wrapper raises
        /// nothing of its own for a false result.
        /// </summary>
        public virtual bool LoadFromIni(string iniFileName)
        {
            return this.ocx.LoadFromIni(iniFileName);
        }

        public virtual bool SaveToIni(string iniFileName)
        {
            return this.ocx.SaveToIni(iniFileName);
        }

        public virtual CADViewLib.CADEditor GetCADEditor()
        {
            return this.ocx.GetCADEditor();
        }

        /// <summary>
        /// Empty, so property values set by designer code between BeginInit and EndInit reach ocx
        /// at once instead of being deferred.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Also empty: EndInit neither applies OcxState nor touches ocx.
        /// </summary>
        public void EndInit()
        {
        }
    }
}
