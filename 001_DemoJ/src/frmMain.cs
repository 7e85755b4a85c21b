/*
 * Hosts a CAD viewer ActiveX control in a Windows Forms window, with a menu and three status-bar
 * panels. Menu handlers either call the control's methods directly or click toolbar buttons that
 * frmMain_Load looks up by toolbar and button caption. Those button fields are therefore null
 * until the form's Load event has run. The control's load events clear the panels before a file
 * loads and fill in the name and size afterwards. Progress events also write into the file-name
 * panel, and mouse moves fill the coordinate panel. frmMain_Resize places the control above the
 * status bar and gives the coordinate panel whatever width is left.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using CADViewLib;
using AxCADViewLib;

namespace DemoJ
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
private System.Windows.Forms.StatusBarPanel sbpnlFileName;
private System.Windows.Forms.StatusBarPanel sbpnlSize;
private System.Windows.Forms.StatusBarPanel sbpnlCoords;
private System.Windows.Forms.StatusBar statusBar;
private System.Windows.Forms.MenuItem menuItem4;
private System.Windows.Forms.MenuItem menuItem6;
private System.Windows.Forms.MenuItem mmiExit;
private System.Windows.Forms.MainMenu mainMenu;
private System.Windows.Forms.MenuItem mmiOpen;
private System.Windows.Forms.MenuItem mmiSaveAs;
private System.Windows.Forms.MenuItem mmiClose;
private System.Windows.Forms.OpenFileDialog openFileDialog;
private System.Windows.Forms.MenuItem mmiFile;
private System.Windows.Forms.MenuItem mmiView;
private System.Windows.Forms.MenuItem mmiZoomIn;
private System.Windows.Forms.MenuItem mmiZoomOut;
private System.Windows.Forms.MenuItem mmiPrevScale;
private System.Windows.Forms.MenuItem mmiFitWindow;
private System.Windows.Forms.MenuItem mmiBorderSwitch;
private System.Windows.Forms.MenuItem mmiRot90;
private System.Windows.Forms.MenuItem mmiRot_90;
private System.Windows.Forms.MenuItem menuItem11;
private System.Windows.Forms.MenuItem mmiShowLayers;
private System.Windows.Forms.MenuItem mmiOptions;
private System.Windows.Forms.MenuItem mmiShowOptions;
private System.Windows.Forms.MenuItem menuItem17;
private System.Windows.Forms.MenuItem mmiLoadConfig;
private System.Windows.Forms.MenuItem mmiSaveConfig;
private System.Windows.Forms.MenuItem mmiShowAbout;
private System.Drawing.Printing.PrintDocument printDocument1;
private System.Windows.Forms.MenuItem mmiPrintPreview;
private System.Windows.Forms.MenuItem menuItem3;
private System.Windows.Forms.MenuItem mmiShowToolbars;
private System.Windows.Forms.MenuItem mmiShowImageHeader;
		private System.Windows.Forms.MenuItem menuPrint;
		/// <summary>
		/// Assigned only in frmMain_Load, by caption lookup in the control's toolbars; the menu
		/// handlers that call Click on these fields depend on Load having run first.
		/// </summary>
		private sgToolButton tbtnFitToWindow;
		private sgToolButton tbtnSaveAs;
		private sgToolButton tbtnRot90;
		private sgToolButton tbtnRot_90;
		private sgToolButton tbtnPrintPreview;
		private sgToolButton tbtnEditorOptions;
		private AxCADViewLib.AxCADViewX axCADViewX1;
		private System.ComponentModel.IContainer components;

		public frmMain(){
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.sbpnlFileName = new System.Windows.Forms.StatusBarPanel();
			this.sbpnlSize = new System.Windows.Forms.StatusBarPanel();
			this.sbpnlCoords = new System.Windows.Forms.StatusBarPanel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.mmiFile = new System.Windows.Forms.MenuItem();
			this.mmiOpen = new System.Windows.Forms.MenuItem();
			this.mmiSaveAs = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mmiPrintPreview = new System.Windows.Forms.MenuItem();
			this.menuPrint = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.mmiClose = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.mmiExit = new System.Windows.Forms.MenuItem();
			this.mmiView = new System.Windows.Forms.MenuItem();
			this.mmiZoomIn = new System.Windows.Forms.MenuItem();
			this.mmiZoomOut = new System.Windows.Forms.MenuItem();
			this.mmiPrevScale = new System.Windows.Forms.MenuItem();
			this.mmiFitWindow = new System.Windows.Forms.MenuItem();
			this.mmiBorderSwitch = new System.Windows.Forms.MenuItem();
			this.mmiRot90 = new System.Windows.Forms.MenuItem();
			this.mmiRot_90 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.mmiShowLayers = new System.Windows.Forms.MenuItem();
			this.mmiOptions = new System.Windows.Forms.MenuItem();
			this.mmiShowToolbars = new System.Windows.Forms.MenuItem();
			this.mmiShowImageHeader = new System.Windows.Forms.MenuItem();
			this.mmiShowOptions = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.mmiLoadConfig = new System.Windows.Forms.MenuItem();
			this.mmiSaveConfig = new System.Windows.Forms.MenuItem();
			this.mmiShowAbout = new System.Windows.Forms.MenuItem();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.axCADViewX1 = new AxCADViewLib.AxCADViewX();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlFileName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlCoords)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axCADViewX1)).BeginInit();
			this.SuspendLayout();
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 513);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.sbpnlFileName,
																						  this.sbpnlSize,
																						  this.sbpnlCoords});
			this.statusBar.ShowPanels = ((bool)(configurationAppSettings.GetValue("statusBar.ShowPanels", typeof(System.Boolean))));
			this.statusBar.Size = new System.Drawing.Size(1200, 24);
			this.statusBar.TabIndex = 1;
			this.statusBar.Visible = ((bool)(configurationAppSettings.GetValue("statusBar.Visible", typeof(System.Boolean))));
			// 
			// sbpnlFileName
			// 
			this.sbpnlFileName.MinWidth = ((int)(configurationAppSettings.GetValue("sbpnlFileName.MinWidth", typeof(System.Int32))));
			this.sbpnlFileName.Name = "sbpnlFileName";
			this.sbpnlFileName.Text = ((string)(configurationAppSettings.GetValue("sbpnlFileName.Text", typeof(System.String))));
			this.sbpnlFileName.ToolTipText = ((string)(configurationAppSettings.GetValue("sbpnlFileName.ToolTipText", typeof(System.String))));
			this.sbpnlFileName.Width = ((int)(configurationAppSettings.GetValue("sbpnlFileName.Width", typeof(System.Int32))));
			// 
			// sbpnlSize
			// 
			this.sbpnlSize.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.sbpnlSize.MinWidth = ((int)(configurationAppSettings.GetValue("sbpnlSize.MinWidth", typeof(System.Int32))));
			this.sbpnlSize.Name = "sbpnlSize";
			this.sbpnlSize.Text = ((string)(configurationAppSettings.GetValue("sbpnlSize.Text", typeof(System.String))));
			this.sbpnlSize.ToolTipText = ((string)(configurationAppSettings.GetValue("sbpnlSize.ToolTipText", typeof(System.String))));
			this.sbpnlSize.Width = ((int)(configurationAppSettings.GetValue("sbpnlSize.Width", typeof(System.Int32))));
			// 
			// sbpnlCoords
			// 
			this.sbpnlCoords.MinWidth = ((int)(configurationAppSettings.GetValue("sbpnlCoords.MinWidth", typeof(System.Int32))));
			this.sbpnlCoords.Name = "sbpnlCoords";
			this.sbpnlCoords.Text = ((string)(configurationAppSettings.GetValue("sbpnlCoords.Text", typeof(System.String))));
			this.sbpnlCoords.ToolTipText = ((string)(configurationAppSettings.GetValue("sbpnlCoords.ToolTipText", typeof(System.String))));
			this.sbpnlCoords.Width = ((int)(configurationAppSettings.GetValue("sbpnlCoords.Width", typeof(System.Int32))));
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.mmiFile,
																					 this.mmiView,
																					 this.mmiOptions,
																					 this.mmiShowAbout});
			// 
			// mmiFile
			// 
			this.mmiFile.Index = 0;
			this.mmiFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mmiOpen,
																					this.mmiSaveAs,
																					this.menuItem3,
																					this.mmiPrintPreview,
																					this.menuPrint,
																					this.menuItem4,
																					this.mmiClose,
																					this.menuItem6,
																					this.mmiExit});
			this.mmiFile.Text = "&File";
			// 
			// mmiOpen
			// 
			this.mmiOpen.Index = 0;
			this.mmiOpen.Text = "&Open picture...";
			this.mmiOpen.Click += new System.EventHandler(this.mmiOpen_Click);
			// 
			// mmiSaveAs
			// 
			this.mmiSaveAs.Index = 1;
			this.mmiSaveAs.Text = "&Save As...";
			this.mmiSaveAs.Click += new System.EventHandler(this.mmiSaveAs_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "-";
			// 
			// mmiPrintPreview
			// 
			this.mmiPrintPreview.Index = 3;
			this.mmiPrintPreview.Text = "Print preview...";
			this.mmiPrintPreview.Click += new System.EventHandler(this.mmiPrintPreview_Click);
			// 
			// menuPrint
			// 
			this.menuPrint.Index = 4;
			this.menuPrint.Text = "Print";
			this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 5;
			this.menuItem4.Text = "-";
			// 
			// mmiClose
			// 
			this.mmiClose.Index = 6;
			this.mmiClose.Text = "Close";
			this.mmiClose.Click += new System.EventHandler(this.mmiClose_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 7;
			this.menuItem6.Text = "-";
			// 
			// mmiExit
			// 
			this.mmiExit.Index = 8;
			this.mmiExit.Text = "Exit";
			this.mmiExit.Click += new System.EventHandler(this.mmiExit_Click);
			// 
			// mmiView
			// 
			this.mmiView.Index = 1;
			this.mmiView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mmiZoomIn,
																					this.mmiZoomOut,
																					this.mmiPrevScale,
																					this.mmiFitWindow,
																					this.mmiBorderSwitch,
																					this.mmiRot90,
																					this.mmiRot_90,
																					this.menuItem11,
																					this.mmiShowLayers});
			this.mmiView.Text = "&View";
			// 
			// mmiZoomIn
			// 
			this.mmiZoomIn.Index = 0;
			this.mmiZoomIn.Text = "Zoom In (+)";
			this.mmiZoomIn.Click += new System.EventHandler(this.mmiZoomIn_Click);
			// 
			// mmiZoomOut
			// 
			this.mmiZoomOut.Index = 1;
			this.mmiZoomOut.Text = "Zoom Out (-)";
			this.mmiZoomOut.Click += new System.EventHandler(this.mmiZoomOut_Click);
			// 
			// mmiPrevScale
			// 
			this.mmiPrevScale.Index = 2;
			this.mmiPrevScale.Text = "Previous scale";
			this.mmiPrevScale.Click += new System.EventHandler(this.mmiPrevScale_Click);
			// 
			// mmiFitWindow
			// 
			this.mmiFitWindow.Index = 3;
			this.mmiFitWindow.Text = "Fit picture to window";
			this.mmiFitWindow.Click += new System.EventHandler(this.mmiFitWindow_Click);
			// 
			// mmiBorderSwitch
			// 
			this.mmiBorderSwitch.Index = 4;
			this.mmiBorderSwitch.Text = "Show/Hide Border";
			this.mmiBorderSwitch.Click += new System.EventHandler(this.mmiBorderSwitch_Click);
			// 
			// mmiRot90
			// 
			this.mmiRot90.Index = 5;
			this.mmiRot90.Text = "Rotate +90 deg";
			this.mmiRot90.Click += new System.EventHandler(this.mmiRot90_Click);
			// 
			// mmiRot_90
			// 
			this.mmiRot_90.Index = 6;
			this.mmiRot_90.Text = "Rotate -90 deg";
			this.mmiRot_90.Click += new System.EventHandler(this.mmiRot_90_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 7;
			this.menuItem11.Text = "-";
			// 
			// mmiShowLayers
			// 
			this.mmiShowLayers.Index = 8;
			this.mmiShowLayers.Text = "Show layers";
			this.mmiShowLayers.Click += new System.EventHandler(this.mmiShowLayers_Click);
			// 
			// mmiOptions
			// 
			this.mmiOptions.Index = 2;
			this.mmiOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mmiShowToolbars,
																					   this.mmiShowImageHeader,
																					   this.mmiShowOptions,
																					   this.menuItem17,
																					   this.mmiLoadConfig,
																					   this.mmiSaveConfig});
			this.mmiOptions.Text = "&Options";
			// 
			// mmiShowToolbars
			// 
			this.mmiShowToolbars.Index = 0;
			this.mmiShowToolbars.Text = "Show/Hide toolbars";
			this.mmiShowToolbars.Click += new System.EventHandler(this.mmiShowToolbars_Click);
			// 
			// mmiShowImageHeader
			// 
			this.mmiShowImageHeader.Index = 1;
			this.mmiShowImageHeader.Text = "Show/Hide image header";
			this.mmiShowImageHeader.Click += new System.EventHandler(this.mmiShowImageHeader_Click);
			// 
			// mmiShowOptions
			// 
			this.mmiShowOptions.Index = 2;
			this.mmiShowOptions.Text = "Show options dialog";
			this.mmiShowOptions.Click += new System.EventHandler(this.mmiShowOptions_Click);
			// 
			// menuItem17
			// 
			this.menuItem17.Index = 3;
			this.menuItem17.Text = "-";
			// 
			// mmiLoadConfig
			// 
			this.mmiLoadConfig.Index = 4;
			this.mmiLoadConfig.Text = "Load configuration";
			this.mmiLoadConfig.Click += new System.EventHandler(this.mmiLoadConfig_Click);
			// 
			// mmiSaveConfig
			// 
			this.mmiSaveConfig.Index = 5;
			this.mmiSaveConfig.Text = "Save configuration";
			this.mmiSaveConfig.Click += new System.EventHandler(this.mmiSaveConfig_Click);
			// 
			// mmiShowAbout
			// 
			this.mmiShowAbout.Index = 3;
			this.mmiShowAbout.Text = "&?";
			this.mmiShowAbout.Click += new System.EventHandler(this.mmiShowAbout_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "AutoCAD DXF (*.dxf)|*.dxf";
			// 
			// axCADViewX1
			// 
			this.axCADViewX1.Location = new System.Drawing.Point(0, 0);
			this.axCADViewX1.Name = "axCADViewX1";
			this.axCADViewX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCADViewX1.OcxState")));
			this.axCADViewX1.Size = new System.Drawing.Size(909, 472);
			this.axCADViewX1.TabIndex = 2;
			this.axCADViewX1.OnMouseMove += new AxCADViewLib.ICADViewXEvents_OnMouseMoveEventHandler(this.axCADViewX1_OnMouseMove);
			this.axCADViewX1.OnAfterLoad += new System.EventHandler(this.axCADViewX1_OnAfterLoad);
			this.axCADViewX1.OnProgress += new AxCADViewLib.ICADViewXEvents_OnProgressEventHandler(this.axCADViewX1_OnProgress);
			this.axCADViewX1.OnBeforeLoad += new System.EventHandler(this.axCADViewX1_OnBeforeLoad);
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1200, 537);
			this.Controls.Add(this.axCADViewX1);
			this.Controls.Add(this.statusBar);
			this.KeyPreview = ((bool)(configurationAppSettings.GetValue("Form1.KeyPreview", typeof(System.Boolean))));
			this.MaximizeBox = ((bool)(configurationAppSettings.GetValue("Form1.MaximizeBox", typeof(System.Boolean))));
			this.Menu = this.mainMenu;
			this.MinimizeBox = ((bool)(configurationAppSettings.GetValue("Form1.MinimizeBox", typeof(System.Boolean))));
			this.Name = "frmMain";
			this.ShowInTaskbar = ((bool)(configurationAppSettings.GetValue("Form1.ShowInTaskbar", typeof(System.Boolean))));
			this.Text = "CADViewX Control Demo for J#";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Resize += new System.EventHandler(this.frmMain_Resize);
			((System.ComponentModel.ISupportInitialize)(this.sbpnlFileName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlCoords)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axCADViewX1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The ActiveX control and the common dialogs need a single-threaded COM apartment on the
		/// UI thread.
		/// </summary>
		[STAThread]
		public static void Main(String[] args)
		{
			Application.Run(new frmMain());
		}

		private void axCADViewX1_OnMouseMove(object sender, AxCADViewLib.ICADViewXEvents_OnMouseMoveEvent e)
		{
			// When IsVectGraphic returns false, the coordinate panel keeps its previous text.
			if(axCADViewX1.IsVectGraphic())
			{
				String sX,sY,sZ;
				// Converts the pixel position reported by the control into drawing coordinates.
				Point3D point = axCADViewX1.CADCoords(e.x, e.y);

				// Convert.ToString uses the current culture, so the decimal separator follows the
				// system locale.
				sX = Convert.ToString(point.X);
				sY = Convert.ToString(point.Y);
				sZ = Convert.ToString(point.Z);

				// For example, X=10.5, Y=2 and Z=0 produce "10.5;  2; 0", with two spaces after
				// the first semicolon.
				sbpnlCoords.Text = sX + ";  " + sY + "; " + sZ;
			}
		}

		/// <summary>
		/// Empties all three panels; mmiClose_Click reuses this handler to reset the status bar
		/// after closing a file.
		/// </summary>
		private void axCADViewX1_OnBeforeLoad(object sender, System.EventArgs e)
		{
			sbpnlFileName.Text = "";
			sbpnlSize.Text = "";
			sbpnlCoords.Text = "";
		}

		private void axCADViewX1_OnAfterLoad(object sender, System.EventArgs e)
		{
			sbpnlFileName.Text = axCADViewX1.FileName;

			String x = Convert.ToString(axCADViewX1.ImageWidth);
			String y = Convert.ToString(axCADViewX1.ImageHeight);
			// Shows the size as "width x height", e.g. "800 x 600".
			sbpnlSize.Text = x + " x " + y;
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Forces the panels on, overriding the value read from configuration in
			// InitializeComponent.
			statusBar.ShowPanels = true;
			// Runs the layout once so the control and panels are sized before any user resize.
			this.frmMain_Resize(sender, e);

			tbtnFitToWindow		= 
				axCADViewX1.ToolBars.get_Items("View and Select").get_Items("Fit to Window");
 			tbtnSaveAs			=
 				axCADViewX1.ToolBars.get_Items("Standard").get_Items("Save...");
 			tbtnRot90			=
				axCADViewX1.ToolBars.get_Items("Rotation").get_Items("Rotate Counterclockwise");
			tbtnRot_90			=
				axCADViewX1.ToolBars.get_Items("Rotation").get_Items("Rotate Clockwise");
 			tbtnPrintPreview	=
				axCADViewX1.ToolBars.get_Items("Standard").get_Items("Print Preview...");
			tbtnEditorOptions	=
				axCADViewX1.ToolBars.get_Items("Instruments").get_Items("Options");
		}

		private void frmMain_Resize(object sender, System.EventArgs e)
		{
			axCADViewX1.Left = 0;
			axCADViewX1.Top = 0;
			axCADViewX1.Width = this.Width - 5;

			statusBar.Width = this.Width;
			int iNewWidth;
			int iFullAccessPanelsWidth;

			// ClientRectangle.Top is 0 in Windows Forms, so the control's height becomes the
			// status bar's top edge and the two do not overlap.
			int iStatusBarTop = statusBar.Top - this.ClientRectangle.Top;
			axCADViewX1.Height = iStatusBarTop;

			// Example: a 1200-wide status bar with 300- and 200-wide name and size panels gives
			// the coordinate panel 700; if the remainder is not above MinWidth, MinWidth is used
			// instead.
			iFullAccessPanelsWidth = sbpnlFileName.Width + sbpnlSize.Width;
			iNewWidth = statusBar.Width;
			if (iNewWidth - iFullAccessPanelsWidth > sbpnlCoords.MinWidth)
				sbpnlCoords.Width = iNewWidth - iFullAccessPanelsWidth;
			else
				sbpnlCoords.Width = sbpnlCoords.MinWidth;
		}

		private void mmiExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void axCADViewX1_OnProgress(object sender, AxCADViewLib.ICADViewXEvents_OnProgressEvent e)
		{
			// A null or empty message falls back to a default prefix, e.g. "Load file... 40%
			// done"; otherwise the message is shown as "<msg> 40% done".
			if (String.IsNullOrEmpty(e.msg))
				sbpnlFileName.Text = "Load file... " + Convert.ToString(e.percentDone) + "% done";
			else
				sbpnlFileName.Text = e.msg + " " + Convert.ToString(e.percentDone) + "% done";
		}

		private void mmiOpen_Click(object sender, System.EventArgs e)
		{
			// A file is loaded only when the user confirms the dialog; its filter offers DXF
			// files.
			if (openFileDialog.ShowDialog() == DialogResult.OK)

				axCADViewX1.LoadFile(openFileDialog.FileName);
		}

		private void mmiSaveAs_Click(object sender, System.EventArgs e)
		{
			// Runs the control's own Save toolbar command, so this handler depends on frmMain_Load
			// having found the button.
			tbtnSaveAs.Click();
		}

		private void mmiClose_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.CloseFile();
			// Closing raises no before-load event here, so the panels are cleared by calling that
			// handler directly.
			this.axCADViewX1_OnBeforeLoad(sender, e);
		}

		private void mmiZoomIn_Click(object sender, System.EventArgs e)
		{
			// Scales by a factor of 2 about the control's centre; zoom-out uses 0.5, so one
			// zoom-in followed by one zoom-out returns to the same scale.
			axCADViewX1.ScaleImage(false, 2, axCADViewX1.Center().X, axCADViewX1.Center().Y);
		}

		private void mmiZoomOut_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.ScaleImage(false, 0.5, axCADViewX1.Center().X, axCADViewX1.Center().Y);
		}

		private void mmiPrevScale_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.PrevScale();
		}

		private void mmiFitWindow_Click(object sender, System.EventArgs e)
		{
			// Like the other toolbar-forwarding handlers, this one needs the button field set by
			// frmMain_Load.
			tbtnFitToWindow.Click();
		}

		private void mmiBorderSwitch_Click(object sender, System.EventArgs e)
		{
			// Flips the flag on each click.
			axCADViewX1.IsWithoutBorder = !axCADViewX1.IsWithoutBorder;
		}

		private void mmiRot90_Click(object sender, System.EventArgs e)
		{
			tbtnRot90.Click();
		}

		private void mmiRot_90_Click(object sender, System.EventArgs e)
		{
			tbtnRot_90.Click();
		}

		private void mmiShowLayers_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.ShowLayersDialog();
		}

		private void mmiShowOptions_Click(object sender, System.EventArgs e)
		{
			tbtnEditorOptions.Click();
		}

		private void mmiLoadConfig_Click(object sender, System.EventArgs e)
		{			
			// Load and save share the same relative file name, which resolves against the
			// process's current working directory.
			axCADViewX1.LoadFromIni("Demo.ini");
		}

		private void mmiSaveConfig_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.SaveToIni("Demo.ini");
		}

		private void mmiShowAbout_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.ShowAbout();
		}

		private void mmiPrintPreview_Click(object sender, System.EventArgs e)
		{
			tbtnPrintPreview.Click();
		}

		private void mmiShowImageHeader_Click(object sender, System.EventArgs e)
		{
			// Flips the header's visibility on each click.
			axCADViewX1.ImageHeaderVisible = !axCADViewX1.ImageHeaderVisible;
		}

		private void mmiShowToolbars_Click(object sender, System.EventArgs e)
		{
			// Shows or hides the toolbars on alternate clicks.
			axCADViewX1.ToolBars.Visible = !axCADViewX1.ToolBars.Visible;
		}

		private void menuPrint_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.PrintImage();
		}
	}
}
