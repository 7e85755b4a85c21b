/*
 * Hosts the CADViewX1 ActiveX viewer control in a Windows Forms window and drives it from a File,
 * View, Options and "?" main menu, a status bar and a progress bar. Most menu handlers either call
 * the control directly or click one of its own toolbar buttons; Form1_Load fetches those buttons,
 * so it must run before any of those handlers. The control's load events drive the progress bar
 * and fill the status bar. Form1_Activated is the shared refresh step: it enables or disables menu
 * items from the control's current image and then redoes the layout. A separate print path copies
 * the current vector drawing and renders it in black to the printer's device context.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;


namespace Project1
{
	/// <summary>
	/// Main window of the program; every visible control and menu item is a field here, reached
	/// through properties that attach event handlers on assignment.
	/// </summary>
	internal class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// STAThread gives the UI thread a single-threaded apartment, which Windows Forms needs to
		/// host COM and ActiveX controls such as CADViewX1.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// Runs the message loop on the instance returned by My.MyProject.Forms.Form1 until
			// that form closes.
			Application.Run(My.MyProject.Forms.Form1);
		}
		
		/// <summary>
		/// Form events are wired before InitializeComponent, so the handlers are in place before
		/// the form is shown; the menu Click handlers are attached later, inside
		/// InitializeComponent, by the property setters.
		/// </summary>
		public Form1()
		{
			Load += Form1_Load;
			FormClosed += Form1_FormClosed;
			Activated += Form1_Activated;
			Resize += Form1_Resize;
			// Each constructed form adds a weak reference of itself to the shared static list; the
			// lock serialises access to that list across instances.
			lock (__ENCList)
			{
				__ENCList.Add(new WeakReference(this));
			}
			// Starts false so Form1_Activated refreshes menus; Form1_FormClosed sets it true.
			IsFormClosed = false;
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool Disposing)
		{
			// Managed components are released only on an explicit Dispose (Disposing true), not
			// from the finalizer path; base.Dispose always runs.
			if (Disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(Disposing);
		}
		
		/// <summary>
		/// Like the other menu properties with handlers, the setter detaches mmiOpen_Click from the
		/// old item before storing the new one and attaching it there, so replacing an item never
		/// leaves a handler on the old one or attaches it twice. Synchronized serialises concurrent
		/// setter calls.
		/// </summary>
		public virtual MenuItem mmiOpen {
			[DebuggerNonUserCode()]
			get { return _mmiOpen; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				// Null is allowed on either side; assigning null just detaches the handler.
				if (_mmiOpen != null)
					_mmiOpen.Click -= mmiOpen_Click;
				_mmiOpen = value;
				if (_mmiOpen != null)
					_mmiOpen.Click += mmiOpen_Click;
			}
		}

		public virtual MenuItem mmiSaveAs {
			[DebuggerNonUserCode()]
			get { return _mmiSaveAs; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiSaveAs != null)
					_mmiSaveAs.Click -= mmiSaveAs_Click;
				_mmiSaveAs = value;
				if (_mmiSaveAs != null)
					_mmiSaveAs.Click += mmiSaveAs_Click;
			}
		}

		public virtual MenuItem mmiClose {
			[DebuggerNonUserCode()]
			get { return _mmiClose; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiClose != null)
					_mmiClose.Click -= mmiClose_Click;
				_mmiClose = value;
				if (_mmiClose != null)
					_mmiClose.Click += mmiClose_Click;
			}
		}

		/// <summary>
		/// Separator items carry no handler, so their setters only store the value.
		/// </summary>
		public virtual MenuItem mmiSep0 {
			[DebuggerNonUserCode()]
			get { return _mmiSep0; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_mmiSep0 = value;
			}
		}

		public virtual MenuItem mmiPrint {
			[DebuggerNonUserCode()]
			get { return _mmiPrint; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiPrint != null)
					_mmiPrint.Click -= mmiPrint_Click;
				_mmiPrint = value;
				if (_mmiPrint != null)
					_mmiPrint.Click += mmiPrint_Click;
			}
		}

		public virtual MenuItem mmiPrintPreview {
			[DebuggerNonUserCode()]
			get { return _mmiPrintPreview; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiPrintPreview != null)
					_mmiPrintPreview.Click -= mmiPrintPreview_Click;
				_mmiPrintPreview = value;
				if (_mmiPrintPreview != null)
					_mmiPrintPreview.Click += mmiPrintPreview_Click;
			}
		}

		public virtual MenuItem mmiSep1 {
			[DebuggerNonUserCode()]
			get { return _mmiSep1; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_mmiSep1 = value;
			}
		}

		public virtual MenuItem mmiExit {
			[DebuggerNonUserCode()]
			get { return _mmiExit; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiExit != null)
					_mmiExit.Click -= mmiExit_Click;
				_mmiExit = value;
				if (_mmiExit != null)
					_mmiExit.Click += mmiExit_Click;
			}
		}

		public virtual MenuItem mmFile {
			[DebuggerNonUserCode()]
			get { return _mmFile; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_mmFile = value;
			}
		}

		public virtual MenuItem mmiZoomIn {
			[DebuggerNonUserCode()]
			get { return _mmiZoomIn; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiZoomIn != null)
					_mmiZoomIn.Click -= mmiZoomIn_Click;
				_mmiZoomIn = value;
				if (_mmiZoomIn != null)
					_mmiZoomIn.Click += mmiZoomIn_Click;
			}
		}

		public virtual MenuItem mmiZoomOut {
			[DebuggerNonUserCode()]
			get { return _mmiZoomOut; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiZoomOut != null)
					_mmiZoomOut.Click -= mmiZoomOut_Click;
				_mmiZoomOut = value;
				if (_mmiZoomOut != null)
					_mmiZoomOut.Click += mmiZoomOut_Click;
			}
		}

		/// <summary>
		/// This item has two handlers: both Click and Popup lead to mmiPrevScale_Click.
		/// </summary>
		public virtual MenuItem mmiPrevScale {
			[DebuggerNonUserCode()]
			get { return _mmiPrevScale; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiPrevScale != null)
				{
					_mmiPrevScale.Click -= mmiPrevScale_Click;
					_mmiPrevScale.Popup -= mmiPrevScale_Popup;
				}
				_mmiPrevScale = value;
				if (_mmiPrevScale != null)
				{
					_mmiPrevScale.Click += mmiPrevScale_Click;
					_mmiPrevScale.Popup += mmiPrevScale_Popup;
				}
			}
		}

		public virtual MenuItem mmiFit {
			[DebuggerNonUserCode()]
			get { return _mmiFit; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiFit != null)
					_mmiFit.Click -= mmiFit_Click;
				_mmiFit = value;
				if (_mmiFit != null)
					_mmiFit.Click += mmiFit_Click;
			}
		}

		public virtual MenuItem mmiWithoutBorder {
			[DebuggerNonUserCode()]
			get { return _mmiWithoutBorder; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiWithoutBorder != null)
					_mmiWithoutBorder.Click -= mmiWithoutBorder_Click;
				_mmiWithoutBorder = value;
				if (_mmiWithoutBorder != null)
					_mmiWithoutBorder.Click += mmiWithoutBorder_Click;
			}
		}

		public virtual MenuItem mmiRotClock {
			[DebuggerNonUserCode()]
			get { return _mmiRotClock; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiRotClock != null)
					_mmiRotClock.Click -= mmiRotClock_Click;
				_mmiRotClock = value;
				if (_mmiRotClock != null)
					_mmiRotClock.Click += mmiRotClock_Click;
			}
		}

		public virtual MenuItem mmiRotCounterClock {
			[DebuggerNonUserCode()]
			get { return _mmiRotCounterClock; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiRotCounterClock != null)
					_mmiRotCounterClock.Click -= mmiRotCounterClock_Click;
				_mmiRotCounterClock = value;
				if (_mmiRotCounterClock != null)
					_mmiRotCounterClock.Click += mmiRotCounterClock_Click;
			}
		}

		public virtual MenuItem mmiSep2 {
			[DebuggerNonUserCode()]
			get { return _mmiSep2; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_mmiSep2 = value;
			}
		}

		public virtual MenuItem mmiShowLayers {
			[DebuggerNonUserCode()]
			get { return _mmiShowLayers; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiShowLayers != null)
					_mmiShowLayers.Click -= mmiShowLayers_Click;
				_mmiShowLayers = value;
				if (_mmiShowLayers != null)
					_mmiShowLayers.Click += mmiShowLayers_Click;
			}
		}

		public virtual MenuItem mmView {
			[DebuggerNonUserCode()]
			get { return _mmView; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_mmView = value;
			}
		}

		public virtual MenuItem mmiShowOptions {
			[DebuggerNonUserCode()]
			get { return _mmiShowOptions; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiShowOptions != null)
					_mmiShowOptions.Click -= mmiShowOptions_Click;
				_mmiShowOptions = value;
				if (_mmiShowOptions != null)
					_mmiShowOptions.Click += mmiShowOptions_Click;
			}
		}

		public virtual MenuItem mmiSep3 {
			[DebuggerNonUserCode()]
			get { return _mmiSep3; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_mmiSep3 = value;
			}
		}

		public virtual MenuItem mmiLoadConfig {
			[DebuggerNonUserCode()]
			get { return _mmiLoadConfig; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiLoadConfig != null)
					_mmiLoadConfig.Click -= mmiLoadConfig_Click;
				_mmiLoadConfig = value;
				if (_mmiLoadConfig != null)
					_mmiLoadConfig.Click += mmiLoadConfig_Click;
			}
		}

		public virtual MenuItem mmiSaveConfig {
			[DebuggerNonUserCode()]
			get { return _mmiSaveConfig; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiSaveConfig != null)
					_mmiSaveConfig.Click -= mmiSaveConfig_Click;
				_mmiSaveConfig = value;
				if (_mmiSaveConfig != null)
					_mmiSaveConfig.Click += mmiSaveConfig_Click;
			}
		}

		public virtual MenuItem mmOptions {
			[DebuggerNonUserCode()]
			get { return _mmOptions; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_mmOptions = value;
			}
		}

		public virtual MenuItem mmAbout {
			[DebuggerNonUserCode()]
			get { return _mmAbout; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmAbout != null)
					_mmAbout.Click -= mmAbout_Click;
				_mmAbout = value;
				if (_mmAbout != null)
					_mmAbout.Click += mmAbout_Click;
			}
		}

		internal virtual StatusBar statusBar {
			[DebuggerNonUserCode()]
			get { return _statusBar; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_statusBar = value;
			}
		}

		internal virtual StatusBarPanel sbpFileName {
			[DebuggerNonUserCode()]
			get { return _sbpFileName; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_sbpFileName = value;
			}
		}

		internal virtual StatusBarPanel sbpSize {
			[DebuggerNonUserCode()]
			get { return _sbpSize; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_sbpSize = value;
			}
		}

		internal virtual StatusBarPanel sbpCoords {
			[DebuggerNonUserCode()]
			get { return _sbpCoords; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_sbpCoords = value;
			}
		}

		internal virtual ProgressBar progressBar {
			[DebuggerNonUserCode()]
			get { return _progressBar; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				_progressBar = value;
			}
		}

		internal virtual MenuItem mmiPrintBlackWhite {
			[DebuggerNonUserCode()]
			get { return _mmiPrintBlackWhite; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiPrintBlackWhite != null)
					_mmiPrintBlackWhite.Click -= mmiPrintBlackWhite_Click;
				_mmiPrintBlackWhite = value;
				if (_mmiPrintBlackWhite != null)
					_mmiPrintBlackWhite.Click += mmiPrintBlackWhite_Click;
			}
		}

		public virtual MenuItem mmiShowToolBars {
			[DebuggerNonUserCode()]
			get { return _mmiShowToolBars; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiShowToolBars != null)
					_mmiShowToolBars.Click -= mmiShowToolBars_Click;
				_mmiShowToolBars = value;
				if (_mmiShowToolBars != null)
					_mmiShowToolBars.Click += mmiShowToolBars_Click;
			}
		}

		public virtual MenuItem mmiShowImageHeaderBar {
			[DebuggerNonUserCode()]
			get { return _mmiShowImageHeaderBar; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_mmiShowImageHeaderBar != null)
					_mmiShowImageHeaderBar.Click -= mmiShowImageHeaderBar_Click;
				_mmiShowImageHeaderBar = value;
				if (_mmiShowImageHeaderBar != null)
					_mmiShowImageHeaderBar.Click += mmiShowImageHeaderBar_Click;
			}
		}

		/// <summary>
		/// Swapping the viewer control moves all four load and mouse handlers from the old instance
		/// to the new one, in the same detach, store, attach order as the menu properties.
		/// </summary>
		internal virtual AxCADViewLib.AxCADViewX CADViewX1 {
			[DebuggerNonUserCode()]
			get { return _CADViewX1; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				if (_CADViewX1 != null)
				{
					_CADViewX1.OnAfterLoad -= CADViewX1_OnAfterLoad;
					_CADViewX1.OnMouseMove -= CADViewX1_OnMouseMove;
					_CADViewX1.OnProgress -= CADViewX1_OnProgress;
					_CADViewX1.OnBeforeLoad -= CADViewX1_OnBeforeLoad;
				}
				_CADViewX1 = value;
				if (_CADViewX1 != null)
				{
					_CADViewX1.OnAfterLoad += CADViewX1_OnAfterLoad;
					_CADViewX1.OnMouseMove += CADViewX1_OnMouseMove;
					_CADViewX1.OnProgress += CADViewX1_OnProgress;
					_CADViewX1.OnBeforeLoad += CADViewX1_OnBeforeLoad;
				}
			}
		}

		// Declared components
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Created with the components container, so disposing the form disposes it too.
		/// </summary>
		public System.Windows.Forms.ToolTip ToolTip1;
		private System.Windows.Forms.MenuItem _mmiOpen;

		private System.Windows.Forms.MenuItem _mmiSaveAs;

		private System.Windows.Forms.MenuItem _mmiClose;

		private System.Windows.Forms.MenuItem _mmiSep0;

		private System.Windows.Forms.MenuItem _mmiPrint;

		private System.Windows.Forms.MenuItem _mmiPrintPreview;

		private System.Windows.Forms.MenuItem _mmiSep1;

		private System.Windows.Forms.MenuItem _mmiExit;

		private System.Windows.Forms.MenuItem _mmFile;

		private System.Windows.Forms.MenuItem _mmiZoomIn;

		private System.Windows.Forms.MenuItem _mmiZoomOut;

		private System.Windows.Forms.MenuItem _mmiPrevScale;

		private System.Windows.Forms.MenuItem _mmiFit;

		private System.Windows.Forms.MenuItem _mmiWithoutBorder;

		private System.Windows.Forms.MenuItem _mmiRotClock;

		private System.Windows.Forms.MenuItem _mmiRotCounterClock;

		private System.Windows.Forms.MenuItem _mmiSep2;

		private System.Windows.Forms.MenuItem _mmiShowLayers;

		private System.Windows.Forms.MenuItem _mmView;

		private System.Windows.Forms.MenuItem _mmiShowOptions;

		private System.Windows.Forms.MenuItem _mmiSep3;

		private System.Windows.Forms.MenuItem _mmiLoadConfig;

		private System.Windows.Forms.MenuItem _mmiSaveConfig;

		private System.Windows.Forms.MenuItem _mmOptions;

		private System.Windows.Forms.MenuItem _mmAbout;

		/// <summary>
		/// Installed as the form's Menu in InitializeComponent; its four top-level items hold the
		/// rest of the menu tree.
		/// </summary>
		public System.Windows.Forms.MainMenu MainMenu1;
		private System.Windows.Forms.StatusBar _statusBar;

		private System.Windows.Forms.StatusBarPanel _sbpFileName;

		private System.Windows.Forms.StatusBarPanel _sbpSize;

		private System.Windows.Forms.StatusBarPanel _sbpCoords;

		private System.Windows.Forms.ProgressBar _progressBar;

		private System.Windows.Forms.MenuItem _mmiPrintBlackWhite;

		private System.Windows.Forms.MenuItem _mmiShowToolBars;

		private System.Windows.Forms.MenuItem _mmiShowImageHeaderBar;

		private AxCADViewLib.AxCADViewX _CADViewX1;
		/// <summary>
		/// Toolbar buttons taken from the viewer control in Form1_Load; they stay null until then,
		/// and the menu handlers that call their Click methods depend on them being set.
		/// </summary>
		public CADViewLib.sgToolButton tbtnFitToWindow;

		public CADViewLib.sgToolButton tbtnOpenFile;

		public CADViewLib.sgToolButton tbtnPrintPreview;

		public CADViewLib.sgToolButton tbtnSaveAs;

		public CADViewLib.sgToolButton tbtnOptions;
		// End of declarations for components

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(components);
			this.MainMenu1 = new System.Windows.Forms.MainMenu(components);
			this.mmFile = new System.Windows.Forms.MenuItem();
			this.mmiOpen = new System.Windows.Forms.MenuItem();
			this.mmiSaveAs = new System.Windows.Forms.MenuItem();
			this.mmiClose = new System.Windows.Forms.MenuItem();
			this.mmiSep0 = new System.Windows.Forms.MenuItem();
			this.mmiPrint = new System.Windows.Forms.MenuItem();
			this.mmiPrintBlackWhite = new System.Windows.Forms.MenuItem();
			this.mmiPrintPreview = new System.Windows.Forms.MenuItem();
			this.mmiSep1 = new System.Windows.Forms.MenuItem();
			this.mmiExit = new System.Windows.Forms.MenuItem();
			this.mmView = new System.Windows.Forms.MenuItem();
			this.mmiZoomIn = new System.Windows.Forms.MenuItem();
			this.mmiZoomOut = new System.Windows.Forms.MenuItem();
			this.mmiPrevScale = new System.Windows.Forms.MenuItem();
			this.mmiFit = new System.Windows.Forms.MenuItem();
			this.mmiWithoutBorder = new System.Windows.Forms.MenuItem();
			this.mmiRotClock = new System.Windows.Forms.MenuItem();
			this.mmiRotCounterClock = new System.Windows.Forms.MenuItem();
			this.mmiSep2 = new System.Windows.Forms.MenuItem();
			this.mmiShowLayers = new System.Windows.Forms.MenuItem();
			this.mmOptions = new System.Windows.Forms.MenuItem();
			this.mmiShowToolBars = new System.Windows.Forms.MenuItem();
			this.mmiShowImageHeaderBar = new System.Windows.Forms.MenuItem();
			this.mmiShowOptions = new System.Windows.Forms.MenuItem();
			this.mmiSep3 = new System.Windows.Forms.MenuItem();
			this.mmiLoadConfig = new System.Windows.Forms.MenuItem();
			this.mmiSaveConfig = new System.Windows.Forms.MenuItem();
			this.mmAbout = new System.Windows.Forms.MenuItem();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.sbpFileName = new System.Windows.Forms.StatusBarPanel();
			this.sbpSize = new System.Windows.Forms.StatusBarPanel();
			this.sbpCoords = new System.Windows.Forms.StatusBarPanel();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.CADViewX1 = new AxCADViewLib.AxCADViewX();
			((System.ComponentModel.ISupportInitialize)(this.sbpFileName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpCoords)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CADViewX1)).BeginInit();
			this.SuspendLayout();
			//
			//MainMenu1
			//
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mmFile,
				this.mmView,
				this.mmOptions,
				this.mmAbout
			});
			//
			//mmFile
			//
			this.mmFile.Index = 0;
			this.mmFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mmiOpen,
				this.mmiSaveAs,
				this.mmiClose,
				this.mmiSep0,
				this.mmiPrint,
				this.mmiPrintBlackWhite,
				this.mmiPrintPreview,
				this.mmiSep1,
				this.mmiExit
			});
			this.mmFile.Text = "File";
			//
			//mmiOpen
			//
			this.mmiOpen.Index = 0;
			this.mmiOpen.Text = "Open picture...";
			//
			//mmiSaveAs
			//
		   this.mmiSaveAs.Index = 1;
			this.mmiSaveAs.Text = "Save as...";
			//
			//mmiClose
			//
			this.mmiClose.Index = 2;
			this.mmiClose.Text = "Close";
			//
			//mmiSep0
			//
			this.mmiSep0.Index = 3;
			this.mmiSep0.Text = "-";
			//
			//mmiPrint
			//
			this.mmiPrint.Index = 4;
			this.mmiPrint.Text = "Print";
			//
			//mmiPrintBlackWhite
			//
			this.mmiPrintBlackWhite.Index = 5;
			this.mmiPrintBlackWhite.Text = "Print Black and White";
			//
			//mmiPrintPreview
			//
			this.mmiPrintPreview.Index = 6;
			this.mmiPrintPreview.Text = "Print preview...";
			//
			//mmiSep1
			//
			this.mmiSep1.Index = 7;
			this.mmiSep1.Text = "-";
			//
			//mmiExit
			//
			this.mmiExit.Index = 8;
			this.mmiExit.Text = "Exit";
			//
			//mmView
			//
			this.mmView.Index = 1;
			this.mmView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mmiZoomIn,
				this.mmiZoomOut,
				this.mmiPrevScale,
				this.mmiFit,
				this.mmiWithoutBorder,
				this.mmiRotClock,
				this.mmiRotCounterClock,
				this.mmiSep2,
				this.mmiShowLayers
			});
			this.mmView.Text = "View";
			//
			//mmiZoomIn
			//
			this.mmiZoomIn.Index = 0;
			this.mmiZoomIn.Text = "Zoom in";
			//
			//mmiZoomOut
			//
			this.mmiZoomOut.Index = 1;
			this.mmiZoomOut.Text = "Zoom out";
			//
			//mmiPrevScale
			//
			this.mmiPrevScale.Index = 2;
			this.mmiPrevScale.Text = "Previous scale";
			//
			//mmiFit
			//
			this.mmiFit.Index = 3;
			this.mmiFit.Text = "Fit picture to window";
			//
			//mmiWithoutBorder
			//
			this.mmiWithoutBorder.Index = 4;
			this.mmiWithoutBorder.Text = "Show/Hide border";
			//
			//mmiRotClock
			//
			this.mmiRotClock.Index = 5;
			this.mmiRotClock.Text = "Rotate +90 deg";
			//
			//mmiRotCounterClock
			//
			this.mmiRotCounterClock.Index = 6;
			this.mmiRotCounterClock.Text = "Rotate -90 deg";
			//
			//mmiSep2
			//
			this.mmiSep2.Index = 7;
			this.mmiSep2.Text = "-";
			//
			//mmiShowLayers
			//
			this.mmiShowLayers.Index = 8;
			this.mmiShowLayers.Text = "Show layers";
			//
			//mmOptions
			//
			this.mmOptions.Index = 2;
			this.mmOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mmiShowToolBars,
				this.mmiShowImageHeaderBar,
				this.mmiShowOptions,
				this.mmiSep3,
				this.mmiLoadConfig,
				this.mmiSaveConfig
			});
			this.mmOptions.Text = "Options";
			//
			//mmiShowToolBars
			//
			this.mmiShowToolBars.Index = 0;
			this.mmiShowToolBars.Text = "Show/Hide toolbars";
			//
			//mmiShowImageHeaderBar
			//
			this.mmiShowImageHeaderBar.Index = 1;
			this.mmiShowImageHeaderBar.Text = "Show/Hide image header";
			//
			//mmiShowOptions
			//
			this.mmiShowOptions.Index = 2;
			this.mmiShowOptions.Text = "Show options dialog";
			//
			//mmiSep3
			//
			this.mmiSep3.Index = 3;
			this.mmiSep3.Text = "-";
			//
			//mmiLoadConfig
			//
			this.mmiLoadConfig.Index = 4;
			this.mmiLoadConfig.Text = "Load configuration";
			//
			//mmiSaveConfig
			//
			this.mmiSaveConfig.Index = 5;
			this.mmiSaveConfig.Text = "Save configuration";
			//
			//mmAbout
			//
			this.mmAbout.Index = 3;
			this.mmAbout.Text = "?";
			//
			//statusBar
			//
			this.statusBar.Location = new System.Drawing.Point(0, 528);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
				this.sbpFileName,
				this.sbpSize,
				this.sbpCoords
			});
			this.statusBar.Size = new System.Drawing.Size(1096, 22);
			this.statusBar.TabIndex = 3;
			//
			//sbpFileName
			//
			this.sbpFileName.Name = "sbpFileName";
			this.sbpFileName.Width = 200;
			//
			//sbpSize
			//
			this.sbpSize.Name = "sbpSize";
			//
			//sbpCoords
			//
			this.sbpCoords.Name = "sbpCoords";
			this.sbpCoords.Width = 200;
			//
			//progressBar
			//
			this.progressBar.Location = new System.Drawing.Point(0, 528);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(700, 23);
			this.progressBar.TabIndex = 4;
			this.progressBar.Visible = false;
			//
			//CADViewX1
			//
			this.CADViewX1.Location = new System.Drawing.Point(0, 0);
			this.CADViewX1.Name = "CADViewX1";
			this.CADViewX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("CADViewX1.OcxState")));
			this.CADViewX1.Size = new System.Drawing.Size(1064, 456);
			this.CADViewX1.TabIndex = 5;
			//
			//Form1
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1096, 550);
			this.Controls.Add(this.CADViewX1);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.statusBar);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Location = new System.Drawing.Point(100, 100);
			this.Menu = this.MainMenu1;
			this.Name = "Form1";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "CADViewX demo for VB.NET";
			((System.ComponentModel.ISupportInitialize)(this.sbpFileName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpCoords)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CADViewX1)).EndInit();
	this.ResumeLayout(false);
		}

		/// <summary>
		/// Central refresh, called by Windows on activation and also directly after load, close and
		/// before-load, so menu state always follows the control's current image.
		/// </summary>
		private void Form1_Activated(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Skips the refresh once the form has closed, so the control is not queried after
			// FormClosed.
			if (!IsFormClosed)
			{
				// Vector images get the full set of items; a non-empty raster image enables only
				// closing, printing, preview and scaling, and an empty viewer disables all of the
				// listed items.
				bool bCADImg = CADViewX1.IsVectGraphic();
				bool bNonEmpty = !CADViewX1.Empty();
				// enable/disable menu items
				mmiSaveAs.Enabled = bCADImg; // TRUE if file is supported for writing
				mmiClose.Enabled = bNonEmpty; // TRUE if image is not empty
				mmiPrint.Enabled = bNonEmpty;
				mmiPrintPreview.Enabled = bNonEmpty;
				mmiZoomIn.Enabled = bNonEmpty;
				mmiZoomOut.Enabled = bNonEmpty;
				mmiPrevScale.Enabled = bNonEmpty;
				mmiFit.Enabled = bNonEmpty;
				mmiWithoutBorder.Enabled = bCADImg;
				mmiRotClock.Enabled = bCADImg;
				mmiRotCounterClock.Enabled = bCADImg;
				mmiShowLayers.Enabled = bCADImg;
				mmiPrintBlackWhite.Enabled = bCADImg;

				// The layout is recalculated after each refresh, because loading or closing can
				// change the viewer's visible parts.
				Form1_Resize(this, new System.EventArgs());
			}
		}

		/// <summary>
		/// Stretches the viewer to the client width and fits its height above the status area.
		/// </summary>
		private void Form1_Resize(System.Object eventSender, System.EventArgs eventArgs)
		{
			CADViewX1.Width = this.ClientRectangle.Width;
			// The height is changed only when the result is positive; otherwise the previous
			// height stays. For example, Height 600, status bar height 22 and Top 0 give 600 - 66
			// - 0 - 10 = 524.
			if (this.Height - 3 * statusBar.Height - CADViewX1.Top - 10 > 0)
				CADViewX1.Height = this.Height - 3 * statusBar.Height - CADViewX1.Top - 10;
			// The progress bar is laid exactly over the status bar so it covers it while a file
			// loads.
			progressBar.Top = statusBar.Top;
			progressBar.Width = statusBar.Width;
		}

		public void mmAbout_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CADViewX1.ShowAbout();
		}

		/// <summary>
		/// Refreshes menus after closing so that items needing an image are disabled straight away.
		/// </summary>
		public void mmiClose_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CADViewX1.CloseFile();
			Form1_Activated(this, new System.EventArgs()); // refresh
		}

		public void mmiExit_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.Close();
		}

		/// <summary>
		/// Several menu items click the control's own toolbar buttons instead of calling the
		/// control's methods, so both routes run the same action.
		/// </summary>
		public void mmiFit_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			tbtnFitToWindow.Click();
		}

		/// <summary>
		/// The header is shown first, so loading the file starts from a visible header.
		/// </summary>
		public void mmiLoadConfig_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// by default ImageHeader is hidden
			CADViewX1.ImageHeaderVisible = true;
			// Load and save build the same Demo.ini path in the folder returned by
			// Support.GetPath, so Load configuration reads what Save configuration wrote.
			string sPath = Microsoft.VisualBasic.Compatibility.VB6.Support.GetPath() + "\\Demo.ini";
			CADViewX1.LoadFromIni(sPath);
			// A re-layout follows because the loaded settings can change toolbars and header
			// visibility.
			Form1_Resize(this, new System.EventArgs());
		}

		public void mmiOpen_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			tbtnOpenFile.Click();
		}

		/// <summary>
		/// Opening this item as a popup also restores the previous scale, the same as clicking it.
		/// </summary>
		public void mmiPrevScale_Popup(System.Object eventSender, System.EventArgs eventArgs)
		{
			mmiPrevScale_Click(eventSender, eventArgs);
		}

		public void mmiPrevScale_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CADViewX1.PrevScale();
		}

		/// <summary>
		/// Prints through the control's own print routine; the black-and-white item uses the
		/// separate PrintDocument path below.
		/// </summary>
		public void mmiPrint_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CADViewX1.PrintImage();
		}

		public void mmiPrintPreview_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			tbtnPrintPreview.Click();
		}

		/// <summary>
		/// Rotates the drawing about the Z axis, +90 here and -90 in the next handler; these items
		/// are only enabled for vector images.
		/// </summary>
		public void mmiRotClock_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CADViewX1.CADImage.Rotate(CADViewLib.TxAxes.axisZ, 90.0);
		}

		public void mmiRotCounterClock_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CADViewX1.CADImage.Rotate(CADViewLib.TxAxes.axisZ, -90.0);
		}

		public void mmiSaveAs_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			tbtnSaveAs.Click();
		}

		/// <summary>
		/// Writes the current viewer settings to the same file that mmiLoadConfig_Click reads.
		/// </summary>
		public void mmiSaveConfig_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			string sPath = Microsoft.VisualBasic.Compatibility.VB6.Support.GetPath() + "\\Demo.ini";
			CADViewX1.SaveToIni(sPath);
		}

		public void mmiShowLayers_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CADViewX1.ShowLayersDialog();
		}

		public void mmiShowOptions_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			tbtnOptions.Click();
		}

		/// <summary>
		/// Each of these handlers toggles a flag on the control by negating its current value.
		/// </summary>
		public void mmiShowToolBars_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CADViewX1.ToolBars.Visible = ! CADViewX1.ToolBars.Visible;
		}

		public void mmiWithoutBorder_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CADViewX1.IsWithoutBorder = ! CADViewX1.IsWithoutBorder;
		}

		/// <summary>
		/// Scales by 2 about the centre point the control reports; zoom out uses 0.5 about the same
		/// point, so one step of each returns to the original scale.
		/// </summary>
		public void mmiZoomIn_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CADViewX1.ScaleImage(false, 2.0, CADViewX1.Center().X, CADViewX1.Center().Y);
		}

		public void mmiZoomOut_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			CADViewX1.ScaleImage(false, 0.5, CADViewX1.Center().X, CADViewX1.Center().Y);
		}
		
		/// <summary>
		/// Prints a vector drawing in black only, through a standard print dialog and a new
		/// PrintDocument per click.
		/// </summary>
		private void mmiPrintBlackWhite_Click(System.Object sender, System.EventArgs e)
		{
	try
	{
 CADViewLib.CADImage CADImg = default(CADViewLib.CADImage);
		// A fresh document on each click means mDoc_PrintPage is attached only once per print job.
		System.Drawing.Printing.PrintDocument mDoc = new System.Drawing.Printing.PrintDocument();
		System.Windows.Forms.PrintDialog dlg = new System.Windows.Forms.PrintDialog();
		mDoc.DocumentName = "Print Black and White";
		dlg.Document = mDoc;
		// If the dialog is cancelled or the image is raster, nothing is printed, and no error is
		// shown.
		if (dlg.ShowDialog() == DialogResult.OK)
		{
			if (CADViewX1.IsVectGraphic())
			{
				CADImg = CADViewX1.CADImage;
				mDoc.DefaultPageSettings.Landscape = (CADImg.Width > CADImg.Height); // Don't delete this string - it is very important!!!
				// mDoc.Print raises PrintPage, which calls mDoc_PrintPage for the page.
				mDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(mDoc_PrintPage);
				mDoc.Print();
			}
		}
		
		// Clearing the locals drops this method's references; it does not free the control's
		// image.
		CADImg = null;
		mDoc = null;
		dlg = null;
	}
	catch (Exception exc)
	{
		// Any failure in the dialog or in printing is reported in a message box instead of
		// escaping the menu handler.
		MessageBox.Show(exc.Message);
	}
		}
		
		/// <summary>
		/// Renders one page by drawing a private copy of the current image in black straight onto
		/// the printer's device context.
		/// </summary>
		private void mDoc_PrintPage(System.Object sender, PrintPageEventArgs ev)
		{
	
	float H, W;
	IntPtr hdc;
	CADViewLib.Rect3D ExtRect = default(CADViewLib.Rect3D);
	// A generic image object is the default copy; DXF images get a DXF-specific object instead so
	// the copy matches the source class.
	CADViewLib.CADImage CADImg = new CADViewLib.CADImageClass();
	
	switch (CADViewX1.CADImage.CADClassID)
	{
		case CADViewLib.TxCADClassID.ccidDXF:
			CADImg = (CADViewLib.CADImage)new CADViewLib.DXFImageClass();
			break;
	}
	
	CADViewLib.Rect2D r = null;
	try
	{
		try
		{
			// Working on a copy keeps the black draw mode and null width off the image shown on
			// screen.
			CADImg.AssignImage(CADViewX1.CADImage);
			W = (float)CADImg.AbsWidth();
			H = (float)CADImg.AbsHeight();
			// A height of -1 skips drawing entirely; the page is then sent blank.
			if (H != -1)
			{
				CADImg.DrawMode = CADViewLib.TxDXFDrawMode.dmBlack;
				// Pixel units line up the Graphics with the raw device context that DrawRect
				// writes to.
				ev.Graphics.PageUnit = GraphicsUnit.Pixel;
				// draw directly to printer device context HDC
				r = new CADViewLib.Rect2DClass();
				// The target box starts at the page origin with the size of the margin area, then
				// one side is shortened below.
				r.Left = 0;
				r.Top = 0;
				r.Right = ev.MarginBounds.Width;
				r.Bottom = ev.MarginBounds.Height;
				// Keeps the drawing's aspect ratio inside the margin box by shrinking one side.
				// For example, with margins of 800 x 1000 and a drawing 400 wide by 200 high, W >
				// H, so Bottom = 0 + 800 * 200 / 400 = 400 and Right stays 800. A drawing with neither
				// width nor height keeps the whole margin box.
				if (W > H)
					r.Bottom = (int)Math.Round(r.Top + (r.Right - r.Left) * H / W);
				else if (H != 0)
				{
					r.Right = (int)Math.Round(r.Left + (r.Bottom - r.Top) * W / H);
				}
				// set a "NullWidth" for the printer image
				CADImg.NullWidth = (int)Math.Round(ev.Graphics.DpiX / 25.4 * 0.3);
				// The NullWidth set above is 0.3 mm in printer pixels: at 600 dpi, 600 / 25.4 *
				// 0.3 is about 7.09, rounded to 7. Extents gives the drawing area that DrawRect
				// maps onto r.
				ExtRect = CADImg.Extents;
				// While the HDC is held the Graphics object cannot be used, so it is released in
				// the finally block even if drawing fails.
				hdc = ev.Graphics.GetHdc();
				try
				{
					CADImg.DrawRect(unchecked((int)hdc.ToInt64()), ExtRect, r);
				}
				finally
				{
					ev.Graphics.ReleaseHdc(hdc);
				}
			}
		}
		finally
		{
			// The copy is freed whether drawing succeeded or not; an error is then shown by the
			// outer catch.
			CADImg.FreeImage();
			CADImg = null;
		}
	}
	catch (Exception exc)
	{
		MessageBox.Show(exc.Message);
	}
		}
		
		private void mmiShowImageHeaderBar_Click(System.Object sender, System.EventArgs e)
		{
			CADViewX1.ImageHeaderVisible = ! CADViewX1.ImageHeaderVisible;
		}
		
		/// <summary>
		/// Prepares the progress bar for a 0 to 100 percent range before the control starts
		/// loading, and refreshes the menus.
		/// </summary>
		private void CADViewX1_OnBeforeLoad(System.Object sender, System.EventArgs e)
		{
			progressBar.Visible = true;
			progressBar.Minimum = 0;
			progressBar.Maximum = 100;
			Form1_Activated(this, new System.EventArgs());
		}
		
		private void CADViewX1_OnProgress(System.Object sender, AxCADViewLib.ICADViewXEvents_OnProgressEvent e)
		{
			// percentDone must stay within the 0 to 100 range set in OnBeforeLoad; the ProgressBar
			// rejects values outside Minimum and Maximum.
			progressBar.Value = e.percentDone;
		}
		/// <summary>
		/// Shows drawing coordinates under the mouse for vector images only.
		/// </summary>
		private void CADViewX1_OnMouseMove(System.Object sender, AxCADViewLib.ICADViewXEvents_OnMouseMoveEvent e)
		{
		CADViewLib.Point3D p;
		if (CADViewX1.IsVectGraphic())
		{
			// Converts the control's mouse position into drawing coordinates, shown as "(X; Y; Z)"
			// and combined with the file name and size in the status bar text.
			p = CADViewX1.CADCoords(e.x, e.y);
			sbpCoords.Text = "(" + System.Convert.ToString(p.X) + "; " + System.Convert.ToString(p.Y) + "; " + System.Convert.ToString(p.Z) + ")";
			statusBar.Text = sbpFileName.Text + "   " + sbpSize.Text + "   " + sbpCoords.Text;
		}
		else
		{
			// Raster images have no drawing coordinates, so the status text is cleared.
			statusBar.Text = "";
		}
		}
		/// <summary>
		/// Fetches the toolbar buttons that the menu handlers click; it must run before those
		/// handlers.
		/// </summary>
		private void Form1_Load(System.Object sender, System.EventArgs e)
		{
			// The fit button is taken by position (toolbar 1, item 4), while the others are taken
			// by toolbar and button caption.
			tbtnFitToWindow = CADViewX1.ToolBars.get_Items(1).get_Items(4);
			tbtnOpenFile = CADViewX1.ToolBars.get_Items("Standard").get_Items("Open...");
			tbtnPrintPreview = CADViewX1.ToolBars.get_Items("Standard").get_Items("Print Preview...");
			tbtnSaveAs = CADViewX1.ToolBars.get_Items("Standard").get_Items("Save...");
			tbtnOptions = CADViewX1.ToolBars.get_Items("Instruments").get_Items("Options");
		}
		
		/// <summary>
		/// Fills the status bar after a load and always hides and resets the progress bar, even
		/// when the image is empty or reading it fails.
		/// </summary>
		private void CADViewX1_OnAfterLoad(System.Object sender, System.EventArgs e)
		{
			progressBar.Value = 100;
			try
			{
				// An empty viewer leaves the status panels and menus unchanged.
				if (!CADViewX1.Empty())
				{
					sbpFileName.Text = CADViewX1.FileName;
					if (CADViewX1.IsVectGraphic())
					{
						CADViewLib.CADImage CADImg = CADViewX1.CADImage;
						// WMF vector images report their size through the control's mmWidth and
						// mmHeight; other vector images use the image's absolute width and height.
						if (CADImg.CADClassID == CADViewLib.TxCADClassID.ccidWMF)
							sbpSize.Text = System.Convert.ToString(CADViewX1.mmWidth) + " X " + System.Convert.ToString(CADViewX1.mmHeight);
						else
						{
							sbpSize.Text = System.Convert.ToString(CADImg.AbsWidth()) + " X " + System.Convert.ToString(CADImg.AbsHeight());
						}
					}
					else
					{
						// Raster images take their size from the control's ImageWidth and
						// ImageHeight.
						sbpSize.Text = System.Convert.ToString(CADViewX1.ImageWidth) + " X " + System.Convert.ToString(CADViewX1.ImageHeight);
					}
					// The unit label follows the control's Millimetres flag; the numbers
					// themselves are not converted.
					if (CADViewX1.Millimetres)
						sbpSize.Text = "Size in millimeters: " + sbpSize.Text;
					else
					{
						sbpSize.Text = "Size in inches: " + sbpSize.Text;
					}

					statusBar.Text = sbpFileName.Text + "   " + sbpSize.Text + "   " + sbpCoords.Text;

					// A refresh runs after every successful load so menu items match the new
					// image.
					Form1_Activated(sender, new System.EventArgs()); // refresh
				}
			}
			finally
			{
				// Runs even if reading the size throws, so the progress bar never stays over the
				// status bar.
				progressBar.Visible = false;
				progressBar.Value = 0;
			}
		}

		/// <summary>
		/// Set by Form1_FormClosed and read by Form1_Activated; the constructor resets it to false.
		/// </summary>
		public bool IsFormClosed;
		/// <summary>
		/// Static and shared by all instances; it holds only weak references, so listed forms can
		/// still be collected.
		/// </summary>
		private static System.Collections.ArrayList __ENCList = new System.Collections.ArrayList();

		/// <summary>
		/// Marks the form closed so later calls into Form1_Activated stop touching the control.
		/// </summary>
		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			IsFormClosed = true;
		}
	}
}
