// Stand-in for the viewer control: the control window the programs embed through AxCADViewX,
// found by its ProgId. It loads DXF and raster files, keeps the view state (scale with a stack of
// previous scales, fit, rotation, border, header, toolbars), raises ICADViewXEvents on the sinks
// advised through its connection point, and offers its own plain dialogs. Licence and
// registration members always refuse.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using CADViewLib;

namespace ViewerControl
{
    [ProgId("CADViewLib.CADViewX")]
    public class Viewer : Control, CADViewX, IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// "new" on these coclasses asks COM for the object; the runtime first looks in
        /// ExtensibleClassFactory's table for a creation callback, so each gets this stand-in's object.
        /// </summary>
        static Viewer()
        {
            Hashtable table = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            table[typeof(GroupClass)] = (ObjectCreationDelegate)(outer => Marshal.GetIUnknownForObject(new EntityGroup()));
            table[typeof(Rect2DClass)] = (ObjectCreationDelegate)(outer => Marshal.GetIUnknownForObject(new PixelRect()));
            table[typeof(CADImageClass)] = (ObjectCreationDelegate)(outer => Marshal.GetIUnknownForObject(new DrawingImage()));
            table[typeof(DXFImageClass)] = (ObjectCreationDelegate)(outer => Marshal.GetIUnknownForObject(new DrawingImage()));
        }

        class DrawingArea : Control
        {
            public DrawingArea()
            {
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            }
        }

        public DrawingImage Image;
        public Bitmap Raster;
        string rasterFile;
        public readonly Control Canvas = new DrawingArea { Dock = DockStyle.Fill, BackColor = System.Drawing.Color.White };
        public readonly Label Header = new Label { Dock = DockStyle.Top, Height = 20, Visible = false, BackColor = SystemColors.Info };
        public readonly ToolBarList Bars = new ToolBarList();
        public bool ShowMarkers = true;
        readonly Editor editor;
        double scale = 1;
        PointF center;
        readonly Stack<KeyValuePair<double, PointF>> previous = new Stack<KeyValuePair<double, PointF>>();
        bool withoutBorder, millimetres;
        readonly Dictionary<int, ICADViewXEvents> sinks = new Dictionary<int, ICADViewXEvents>();
        int lastCookie;

        public Viewer()
        {
            editor = new Editor(this);
            Bars.Bars.Add(new ToolBar("Standard",
                new ToolButton("Open...", OpenDialog), new ToolButton("Save...", SaveDialog),
                new ToolButton("Print Preview...", () => ShowPrintPreviewDialog()), new ToolButton("Print", PrintImage)));
            Bars.Bars.Add(new ToolBar("View and Select",
                new ToolButton("Zoom In", () => ScaleImage(false, 2, Center().X, Center().Y)),
                new ToolButton("Zoom Out", () => ScaleImage(false, 0.5, Center().X, Center().Y)),
                new ToolButton("Previous Scale", PrevScale), new ToolButton("Layers", ShowLayersDialog),
                new ToolButton("Fit to Window", () => { Fit(); RaiseScaling(); })));
            Bars.Bars.Add(new ToolBar("Rotation",
                new ToolButton("Rotate Counterclockwise", () => Rotate(90)), new ToolButton("Rotate Clockwise", () => Rotate(-90))));
            Bars.Bars.Add(new ToolBar("Instruments", new ToolButton("Options", ShowOptionsDialog), new ToolButton("About", ShowAbout)));
            Controls.Add(Canvas);
            Controls.Add(Header);
            for (int i = Bars.Bars.Count - 1; i >= 0; i--)
                Controls.Add(Bars.Bars[i].Strip);
            Canvas.Paint += PaintDrawing;
            Canvas.MouseMove += (s, e) => Raise(k => k.OnMouseMove(Shift(), e.X, e.Y));
            Canvas.MouseDown += (s, e) => { Canvas.Focus(); Raise(k => k.OnMouseDown(Button(e.Button), Shift(), e.X, e.Y)); };
            Canvas.MouseUp += (s, e) => Raise(k => k.OnMouseUp(Button(e.Button), Shift(), e.X, e.Y));
            Canvas.Click += (s, e) => Raise(k => k.OnClick());
            Canvas.DoubleClick += (s, e) => Raise(k => k.OnDblClick());
            Canvas.KeyDown += (s, e) => { short key = (short)e.KeyValue; Raise(k => k.OnKeyDown(ref key, Shift())); };
            Canvas.KeyPress += (s, e) => { short key = (short)e.KeyChar; Raise(k => k.OnKeyPress(ref key)); e.KeyChar = (char)key; };
            Canvas.MouseWheel += Wheel;
        }

        void Raise(Action<ICADViewXEvents> call)
        {
            foreach (ICADViewXEvents sink in sinks.Values.ToList())
                call(sink);
        }

        static TxShiftState Shift()
        {
            int s = 0;
            if ((ModifierKeys & Keys.Shift) != 0) s |= (int)TxShiftState.ssShift;
            if ((ModifierKeys & Keys.Alt) != 0) s |= (int)TxShiftState.ssAlt;
            if ((ModifierKeys & Keys.Control) != 0) s |= (int)TxShiftState.ssCtrl;
            if ((MouseButtons & MouseButtons.Left) != 0) s |= (int)TxShiftState.ssLeft;
            if ((MouseButtons & MouseButtons.Right) != 0) s |= (int)TxShiftState.ssRight;
            if ((MouseButtons & MouseButtons.Middle) != 0) s |= (int)TxShiftState.ssMiddle;
            return (TxShiftState)s;
        }

        static TxMouseButton Button(MouseButtons b)
        {
            return b == MouseButtons.Right ? TxMouseButton.mbRight : b == MouseButtons.Middle ? TxMouseButton.mbMiddle : TxMouseButton.mbLeft;
        }

        /// <summary>The wheel zooms about the pointer unless a handler says it has handled it.</summary>
        void Wheel(object sender, MouseEventArgs e)
        {
            bool handled = false;
            if (e.Delta > 0)
                Raise(k => k.OnMouseWheelUp(Shift(), e.X, e.Y, ref handled));
            else
                Raise(k => k.OnMouseWheelDown(Shift(), e.X, e.Y, ref handled));
            if (!handled)
                ScaleImage(false, e.Delta > 0 ? 1.25 : 0.8, e.X, e.Y);
        }

        // ---- view ----

        /// <summary>The turned drawing's box, or the raster's pixels; null while nothing is loaded.</summary>
        Rect3D ViewExtents()
        {
            if (Image != null)
                return Image.Extents;
            return Raster == null ? null : new DrawingBox(0, Raster.Height, Raster.Width, 0);
        }

        PointF ToPixel(PointF p)
        {
            return new PointF((float)(Canvas.Width / 2.0 + (p.X - center.X) * scale), (float)(Canvas.Height / 2.0 - (p.Y - center.Y) * scale));
        }

        /// <summary>Shows box (turned drawing coordinates) whole in the drawing area; with the border a margin is left.</summary>
        void FitTo(Rect3D box)
        {
            double w = box.Right - box.Left, h = box.Top - box.Bottom;
            scale = w <= 0 && h <= 0 ? 1 : Math.Min(w > 0 ? Canvas.Width / w : double.MaxValue, h > 0 ? Canvas.Height / h : double.MaxValue) * (withoutBorder ? 1 : 0.9);
            center = new PointF((float)((box.Left + box.Right) / 2), (float)((box.Top + box.Bottom) / 2));
            Canvas.Invalidate();
        }

        void Fit()
        {
            if (ViewExtents() != null)
                FitTo(ViewExtents());
        }

        void RaiseScaling()
        {
            Raise(k => k.OnScaling());
        }

        void Rotate(double angle)
        {
            if (Image == null)
                return;
            Image.Rotate(TxAxes.axisZ, angle);
            Fit();
        }

        void PaintDrawing(object sender, PaintEventArgs e)
        {
            Rect3D ext = ViewExtents();
            if (ext == null)
                return;
            PointF a = ToPixel(new PointF((float)ext.Left, (float)ext.Top)), b = ToPixel(new PointF((float)ext.Right, (float)ext.Bottom));
            if (Raster != null)
                e.Graphics.DrawImage(Raster, a.X, a.Y, b.X - a.X, b.Y - a.Y);
            else
                Image.Draw(e.Graphics, p => ToPixel(p), en => ShowMarkers && editor.IsSelected(en));
            if (!withoutBorder)
                e.Graphics.DrawRectangle(Pens.Gray, a.X, a.Y, b.X - a.X, b.Y - a.Y);
        }

        void UpdateHeader()
        {
            Header.Text = Empty() ? "" : Path.GetFileName(FileName) + "    " + ImageWidth + " x " + ImageHeight;
        }

        // ---- ICADViewX ----

        public CADImage CADImage { get { return Image; } }

        public string FileName { get { return Image != null ? Image.FileName : Raster != null ? rasterFile : ""; } }

        public double ImageWidth { get { return Image != null ? Image.Width : Raster != null ? Raster.Width : 0; } }

        public double ImageHeight { get { return Image != null ? Image.Height : Raster != null ? Raster.Height : 0; } }

        /// <summary>A metric drawing ($MEASUREMENT 1) is in millimetres, any other in inches.</summary>
        public double mmWidth { get { return ImageWidth * (Image != null && Image.Measurement == 1 ? 1 : 25.4); } }

        public double mmHeight { get { return ImageHeight * (Image != null && Image.Measurement == 1 ? 1 : 25.4); } }

        public bool Millimetres { get { return millimetres; } set { millimetres = value; } }

        public bool IsWithoutBorder
        {
            get { return withoutBorder; }
            set { withoutBorder = value; Fit(); }
        }

        public bool ImageHeaderVisible
        {
            get { return Header.Visible; }
            set { Header.Visible = value; }
        }

        public sgToolBars ToolBars { get { return Bars; } }

        public bool IsVectGraphic() { return Image != null; }

        public bool Empty() { return Image == null && Raster == null; }

        public void LoadFile(string FileName)
        {
            Raise(k => k.OnBeforeLoad());
            Raise(k => k.OnProgress(TxProgressStage.psStarting, 0, false, null, ""));
            try
            {
                if (Path.GetExtension(FileName).ToLowerInvariant() == ".dxf")
                {
                    DrawingImage image = DrawingImage.Read(FileName, percent => Raise(k => k.OnProgress(TxProgressStage.psRunning, percent, false, null, "")));
                    image.Changed += Canvas.Invalidate;
                    Image = image;
                    Raster = null;
                    millimetres = image.Measurement == 1;
                }
                else
                {
                    Raster = new Bitmap(FileName);
                    rasterFile = FileName;
                    Image = null;
                }
                previous.Clear();
                Fit();
                UpdateHeader();
            }
            catch (Exception ex)
            {
                Raise(k => k.OnError(ex.Message));
            }
            Raise(k => k.OnProgress(TxProgressStage.psEnding, 100, true, null, ""));
            Raise(k => k.OnAfterLoad());
            Raise(k => k.OnLayoutChange());
        }

        public void CloseFile()
        {
            Image = null;
            Raster = null;
            previous.Clear();
            UpdateHeader();
            Canvas.Invalidate();
        }

        /// <summary>Abs sets the scale relative to the fitted one; otherwise it is multiplied. The point (X, Y) stays where it is.</summary>
        public bool ScaleImage(bool Abs, double Coef, int X, int Y)
        {
            if (Empty())
                return false;
            previous.Push(new KeyValuePair<double, PointF>(scale, center));
            Point3D fixedPoint = TurnedCoords(X, Y);
            if (Abs)
                Fit();
            scale *= Coef;
            center = new PointF((float)(fixedPoint.X - (X - Canvas.Width / 2.0) / scale), (float)(fixedPoint.Y + (Y - Canvas.Height / 2.0) / scale));
            Canvas.Invalidate();
            RaiseScaling();
            return true;
        }

        public bool HasPrevScale() { return previous.Count > 0; }

        public void PrevScale()
        {
            if (previous.Count == 0)
                return;
            KeyValuePair<double, PointF> p = previous.Pop();
            scale = p.Key;
            center = p.Value;
            Canvas.Invalidate();
            RaiseScaling();
        }

        public Point2D Center() { return new PixelPoint { X = Canvas.Width / 2, Y = Canvas.Height / 2 }; }

        Point3D TurnedCoords(int X, int Y)
        {
            return new DrawingPoint(center.X + (X - Canvas.Width / 2.0) / scale, center.Y - (Y - Canvas.Height / 2.0) / scale, 0);
        }

        /// <summary>The drawing point under the pixel (X, Y) of the drawing area, the view rotation undone.</summary>
        public Point3D CADCoords(int X, int Y)
        {
            Point3D p = TurnedCoords(X, Y);
            if (Image == null)
                return p;
            PointF q = Image.TurnBy(p.X, p.Y, -Image.Angle);
            return new DrawingPoint(q.X, q.Y, 0);
        }

        /// <summary>Zooms to the box of drawing coordinates.</summary>
        public bool ShowRect(Rect3D ARect)
        {
            if (Image == null || ARect == null)
                return false;
            previous.Push(new KeyValuePair<double, PointF>(scale, center));
            DrawingBox turned = null;
            foreach (PointF p in new[] { Image.Turn(ARect.Left, ARect.Bottom), Image.Turn(ARect.Right, ARect.Top), Image.Turn(ARect.Left, ARect.Top), Image.Turn(ARect.Right, ARect.Bottom) })
                turned = DrawingBox.Union(turned, new DrawingBox(p.X, p.Y, p.X, p.Y));
            FitTo(turned);
            RaiseScaling();
            return true;
        }

        public CADEditor GetCADEditor() { return editor; }

        // ---- its own dialogs ----

        public void ShowAbout()
        {
            MessageBox.Show("CAD viewer control (stand-in)\n" + (Empty() ? "No drawing loaded" : FileName), "About");
        }

        public void ShowLayersDialog()
        {
            string text = Image == null || Image.Layers.Count == 0 ? "No layers"
                : string.Join("\n", Image.Layers.Select(l => l + ": " + Image.Body.Items.Cast<DrawingEntity>().Count(e => e.Layer == l) + " entities"));
            MessageBox.Show(text, "Layers");
        }

        public string GetOpenDialogFilter()
        {
            return "AutoCAD DXF (*.dxf)|*.dxf|Raster images (*.bmp;*.png;*.jpg;*.gif)|*.bmp;*.png;*.jpg;*.jpeg;*.gif";
        }

        public string GetSaveDialogFilter() { return "AutoCAD DXF (*.dxf)|*.dxf"; }

        void OpenDialog()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = GetOpenDialogFilter() })
                if (dlg.ShowDialog() == DialogResult.OK)
                    LoadFile(dlg.FileName);
        }

        void SaveDialog()
        {
            if (Image == null)
                return;
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = GetSaveDialogFilter() })
                if (dlg.ShowDialog() == DialogResult.OK)
                    Image.SaveToFile(dlg.FileName);
        }

        void ShowOptionsDialog()
        {
            using (Form dlg = new Form { Text = "Options", FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new Size(240, 150), StartPosition = FormStartPosition.CenterParent })
            {
                CheckBox border = new CheckBox { Text = "Show border", Checked = !withoutBorder, Location = new Point(10, 10), Width = 220 };
                CheckBox header = new CheckBox { Text = "Show image header", Checked = ImageHeaderVisible, Location = new Point(10, 35), Width = 220 };
                CheckBox bars = new CheckBox { Text = "Show toolbars", Checked = Bars.Visible, Location = new Point(10, 60), Width = 220 };
                CheckBox mm = new CheckBox { Text = "Millimetres", Checked = millimetres, Location = new Point(10, 85), Width = 220 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(70, 115) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(155, 115) };
                dlg.Controls.AddRange(new Control[] { border, header, bars, mm, ok, cancel });
                dlg.AcceptButton = ok;
                dlg.CancelButton = cancel;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                IsWithoutBorder = !border.Checked;
                ImageHeaderVisible = header.Checked;
                Bars.Visible = bars.Checked;
                millimetres = mm.Checked;
            }
        }

        PrintDocument MakePrintDocument()
        {
            PrintDocument doc = new PrintDocument { DocumentName = Path.GetFileName(FileName) };
            doc.PrintPage += (s, e) =>
            {
                Rect3D ext = ViewExtents();
                if (ext == null)
                    return;
                Func<PointF, PointF> map = DrawingImage.Fit(ext, e.MarginBounds);
                if (Image != null)
                    Image.Draw(e.Graphics, map, en => false);
                else
                {
                    PointF a = map(new PointF(0, Raster.Height)), b = map(new PointF(Raster.Width, 0));
                    e.Graphics.DrawImage(Raster, a.X, a.Y, b.X - a.X, b.Y - a.Y);
                }
            };
            return doc;
        }

        public void PrintImage() { MakePrintDocument().Print(); }

        public bool ShowPrintPreviewDialog()
        {
            using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = MakePrintDocument() })
                return dlg.ShowDialog(this) == DialogResult.OK;
        }

        // ---- settings ----

        public bool SaveToIni(string IniFileName)
        {
            File.WriteAllLines(IniFileName, new[] { "[CADViewX]", "WithoutBorder=" + withoutBorder, "ImageHeaderVisible=" + ImageHeaderVisible,
                "Millimetres=" + millimetres, "ToolBarsVisible=" + Bars.Visible });
            return true;
        }

        public bool LoadFromIni(string IniFileName)
        {
            if (!File.Exists(IniFileName))
                return false;
            Dictionary<string, bool> values = File.ReadAllLines(IniFileName).Where(l => l.Contains("="))
                .ToDictionary(l => l.Split('=')[0].Trim(), l => bool.Parse(l.Split('=')[1].Trim()));
            IsWithoutBorder = values["WithoutBorder"];
            ImageHeaderVisible = values["ImageHeaderVisible"];
            millimetres = values["Millimetres"];
            Bars.Visible = values["ToolBarsVisible"];
            return true;
        }

        // ---- licence: always refused ----

        public int StRg(string AUser, string AEMail, string AKey) { return 0; }
        public bool ShowRegistrationDialog() { return false; }
        public bool ShowFloatingLicenseDialog() { return false; }

        // ---- connection point for ICADViewXEvents ----

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(ICADViewXEvents).GUID)
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks[pdwCookie] = (ICADViewXEvents)pUnkSink;
        }

        public void Unadvise(int dwCookie) { sinks.Remove(dwCookie); }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }

        // ---- members nobody calls ----
        public event ICADViewXEvents_OnActivateEventHandler OnActivate;
        public event ICADViewXEvents_OnClickEventHandler OnClick;
        public event ICADViewXEvents_OnCreateEventHandler OnCreate;
        public event ICADViewXEvents_OnDblClickEventHandler OnDblClick;
        public event ICADViewXEvents_OnDestroyEventHandler OnDestroy;
        public event ICADViewXEvents_OnDeactivateEventHandler OnDeactivate;
        public event ICADViewXEvents_OnKeyPressEventHandler OnKeyPress;
        public event ICADViewXEvents_OnPaintEventHandler OnPaint;
        public event ICADViewXEvents_OnMouseWheelDownEventHandler OnMouseWheelDown;
        public event ICADViewXEvents_OnMouseWheelUpEventHandler OnMouseWheelUp;
        public event ICADViewXEvents_OnActionExecuteEventHandler OnActionExecute;
        public event ICADViewXEvents_OnProgressEventHandler OnProgress;
        public event ICADViewXEvents_OnMouseDownEventHandler OnMouseDown;
        public event ICADViewXEvents_OnMouseUpEventHandler OnMouseUp;
        public event ICADViewXEvents_OnMouseMoveEventHandler OnMouseMove;
        public event ICADViewXEvents_OnBeforeLoadEventHandler OnBeforeLoad;
        public event ICADViewXEvents_OnAfterLoadEventHandler OnAfterLoad;
        public event ICADViewXEvents_OnScalingEventHandler OnScaling;
        public event ICADViewXEvents_OnLayoutChangeEventHandler OnLayoutChange;
        public event ICADViewXEvents_OnKeyDownEventHandler OnKeyDown;
        public event ICADViewXEvents_OnIterateEventHandler OnIterate;
        public event ICADViewXEvents_OnUpdateEventHandler OnUpdate;
        public event ICADViewXEvents_OnErrorEventHandler OnError;
        public void CheckUpdates() { throw new NotImplementedException(); }
        public void SaveToFile(string FileName) { throw new NotImplementedException(); }
        public void SaveToFileEx(string FileName, bool Confirm, bool ShowSizeDialog, bool ShowSaveDialog) { throw new NotImplementedException(); }
        public void Print() { throw new NotImplementedException(); }
        public void Popup(int X, int Y) { throw new NotImplementedException(); }
        public void ExportToMetafile(string FileName, int AWidth, int AHeight) { throw new NotImplementedException(); }
        public void PictureRepaint() { throw new NotImplementedException(); }
        public Rect2D PictureRect() { throw new NotImplementedException(); }
        public void Cancel() { throw new NotImplementedException(); }
        public void RefreshAfterPictureAssign() { throw new NotImplementedException(); }
        public void SetImageBounds(int ALeft, int ATop, int AWidth, int AHeight) { throw new NotImplementedException(); }
        public void RefreshAfterRotate() { throw new NotImplementedException(); }
        public void ShowPoint(Point3D APoint, double AScale) { throw new NotImplementedException(); }
        public void ShowInfo(string ACaption, int AWidth, int AHeight, int AFontSize) { throw new NotImplementedException(); }
        public bool ConvertCADToJPEG(string ASrc, string ADest, int AMaxDimensions) { throw new NotImplementedException(); }
        public bool CopyToRaster() { throw new NotImplementedException(); }
        public stdole.StdPicture ScaledRectPicture(int X, int Y, double Scale, int DstWidth, int DstHeight) { throw new NotImplementedException(); }
        public bool UsePictureRect() { throw new NotImplementedException(); }
        public Point3D MkFPoint(double X, double Y, double Z) { throw new NotImplementedException(); }
        public Rect3D MkFRect(double Left, double Top, double Z1, double Right, double Bottom, double Z2) { throw new NotImplementedException(); }
        public string get_Languages(int Index) { throw new NotImplementedException(); }
        public bool ShowPointEx(double X, double Y, double Z, double AScale, Rect3D AExtents) { throw new NotImplementedException(); }
        public string FindAutoCADSHXPaths() { throw new NotImplementedException(); }
        public void CurrentLayoutIterate() { throw new NotImplementedException(); }
        public void let_Font(stdole.StdFont Value) { throw new NotImplementedException(); }
        public bool IsBadRect(Rect3D ARect) { throw new NotImplementedException(); }
        public void SaveCopyToFile(string FileName) { throw new NotImplementedException(); }
        public bool Zoom(Rect2D Rect) { throw new NotImplementedException(); }
        public void PictureRealign() { throw new NotImplementedException(); }
        public CADViewX get_Items(int Index) { throw new NotImplementedException(); }
        public bool ActionUpdate() { throw new NotImplementedException(); }
        public void MovePictureRect(int Dx, int Dy) { throw new NotImplementedException(); }
    }
}
