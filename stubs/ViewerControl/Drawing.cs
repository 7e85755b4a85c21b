// Stand-in for the viewer control: the drawing it loads (an ASCII DXF read by group-code pairs),
// its entities and groups, and the converter that hands out its entity section. Entities are
// drawn as their boxes in their colour; a renderer is not rebuilt.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using CADViewLib;

namespace ViewerControl
{
    /// <summary>One entity of the ENTITIES section, with the group codes it was read with.</summary>
    public class DrawingEntity : Entity
    {
        // ACI colours 1 to 7 as OLE colours (0x00BBGGRR); 7 draws black on the white page.
        static readonly uint[] aciColors = { 0x000000, 0x0000FF, 0x00FFFF, 0x00FF00, 0xFFFF00, 0xFF0000, 0xFF00FF, 0x000000 };

        public string Type = "";
        public long Handle;
        public string Layer = "0";
        public int Aci = 7;
        public uint? ColorOverride;
        public double Radius;
        /// <summary>Points as (first group code, x, y, z): 10 for the first point, 11 for the second.</summary>
        public List<double[]> Points = new List<double[]>();

        public virtual DrawingEntity Clone(long handle)
        {
            DrawingEntity e = (DrawingEntity)MemberwiseClone();
            e.Points = new List<double[]>(Points);
            e.Handle = handle;
            return e;
        }

        public long CADHandle { get { return Handle; } }

        public uint Color
        {
            // Only ACI 1 to 7 get a colour here, and every other number draws grey, including 0
            // (by block) and 256 (by layer). The DXF colour index, by contrast, defines 255
            // colours and takes 0 and 256 from the enclosing block and the entity's layer.
            get { return ColorOverride ?? (Aci >= 1 && Aci <= 7 ? aciColors[Aci] : 0x808080u); }
            set { ColorOverride = value; }
        }

        public virtual Rect3D Box
        {
            get
            {
                DrawingBox box = null;
                foreach (double[] p in Points)
                    box = DrawingBox.Union(box, new DrawingBox(p[1] - Radius, p[2] + Radius, p[1] + Radius, p[2] - Radius));
                return box;
            }
        }

        public string EntName() { return Type; }
        public virtual void AddEntity(Entity AEntity) { throw new NotImplementedException(); }
        public void CreateEntity() { throw new NotImplementedException(); }
        public void FreeEntity() { throw new NotImplementedException(); }
        public bool GetBoxPoints(bool Full) { throw new NotImplementedException(); }
        public double GetThickness() { throw new NotImplementedException(); }
        public void SetLType(Entity Value) { throw new NotImplementedException(); }
        public void SetLWeight(int Value) { throw new NotImplementedException(); }
        public void AssignEntity(Entity Source) { throw new NotImplementedException(); }
        public void Iterate(Converter AConverter) { throw new NotImplementedException(); }
        public event IEntityEvents_OnDrawEventHandler OnDraw;
        public event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
        public event IEntityEvents_OnIterateEventHandler OnIterate;
    }

    /// <summary>
    /// A group of entities: the drawing's entity section, a selection, or (type INSERT) a block
    /// pasted as one entity. Its box holds its entities' boxes.
    /// </summary>
    public class EntityGroup : DrawingEntity, Group
    {
        public List<Entity> Items = new List<Entity>();

        public EntityGroup() { Type = "GROUP"; }

        public EntityGroup(IEnumerable<Entity> items) : this() { Items.AddRange(items); }

        public override DrawingEntity Clone(long handle)
        {
            EntityGroup g = (EntityGroup)base.Clone(handle);
            g.Items = new List<Entity>(Items);
            return g;
        }

        /// <summary>The entities of any Group, the program's own included, as a list.</summary>
        public static List<Entity> ItemsOf(Group group)
        {
            List<Entity> items = new List<Entity>();
            for (int i = 0; i < group.Count; i++)
                items.Add(group.get_Entities(i));
            return items;
        }

        public int Count { get { return Items.Count; } }

        public Entity get_Entities(int Index) { return Items[Index]; }

        public override void AddEntity(Entity AEntity) { Items.Add(AEntity); }

        public override Rect3D Box
        {
            get
            {
                DrawingBox box = null;
                foreach (Entity e in Items)
                    if (e.Box != null)
                        box = DrawingBox.Union(box, e.Box);
                return box;
            }
        }
    }

    /// <summary>Hands out the drawing's entity section.</summary>
    public class DrawingConverter : CADViewLib.Converter
    {
        readonly DrawingImage image;

        public DrawingConverter(DrawingImage image) { this.image = image; }

        public Group get_Sections(TxConvSection Index)
        {
            if (Index != TxConvSection.csEntities)
                throw new NotImplementedException();
            return image.Body;
        }

        public int get_Counts(TxConvSection Index) { return get_Sections(Index).Count; }

        /// <summary>Entities are drawn from their current values, so there is nothing to re-process.</summary>
        public void Loads(Entity E) { }

        public int Count() { throw new NotImplementedException(); }
        public Layer get_Layers(int Index) { throw new NotImplementedException(); }
        public Layer LayerByName(string AName) { throw new NotImplementedException(); }
        public void GetLayerNames(ref string S, bool DoClear, bool IncludeUnused) { throw new NotImplementedException(); }
        public Layout get_Layouts(int Index) { throw new NotImplementedException(); }
        public void set_Sections(TxConvSection Index, Group Value) { throw new NotImplementedException(); }
        public uint IntToColor(int Value) { throw new NotImplementedException(); }
    }

    /// <summary>A loaded DXF drawing: header values, layer names, the entity section and the view rotation.</summary>
    public class DrawingImage : DXFImage, CADImage
    {
        public string FileName;
        public EntityGroup Body = new EntityGroup();
        public List<string> Layers = new List<string>();
        public double[] ExtMin, ExtMax;
        /// <summary>$MEASUREMENT: 0 imperial (inches), 1 metric (millimetres).</summary>
        public int Measurement;
        public double Angle;

        public TxDXFDrawMode DrawMode { get; set; }
        public int NullWidth { get; set; }
        public TxCADClassID CADClassID { get { return TxCADClassID.ccidDXF; } }
        public CADViewLib.Converter Converter { get { return new DrawingConverter(this); } }

        /// <summary>Reads an ASCII DXF; progress gets the share of lines read so far.</summary>
        public static DrawingImage Read(string path, Action<byte> progress)
        {
            string[] lines = File.ReadAllLines(path);
            DrawingImage img = new DrawingImage();
            img.FileName = path;
            string section = null, headerVar = null, table = null, record = null;
            DrawingEntity entity = null;
            int step = Math.Max(2, lines.Length / 4 / 2 * 2);
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                if (i > 0 && i % step == 0)
                    progress((byte)(100L * i / lines.Length));
                int code = int.Parse(lines[i].Trim(), CultureInfo.InvariantCulture);
                string value = lines[i + 1].Trim();
                if (code == 0)
                {
                    if (entity != null)
                        img.Body.Items.Add(entity);
                    entity = null;
                    if (value == "ENDSEC")
                        section = null;
                    else if (section == "ENTITIES")
                        entity = new DrawingEntity { Type = value };
                    else if (section == "TABLES")
                    {
                        if (value == "TABLE")
                            table = null;
                        record = value;
                    }
                    continue;
                }
                if (code == 2 && section == null)
                {
                    section = value;
                    continue;
                }
                if (section == "HEADER")
                {
                    if (code == 9)
                        headerVar = value;
                    else if (headerVar == "$MEASUREMENT" && code == 70)
                        img.Measurement = int.Parse(value, CultureInfo.InvariantCulture);
                    else if ((headerVar == "$EXTMIN" || headerVar == "$EXTMAX") && code >= 10 && code <= 30 && code % 10 == 0)
                    {
                        double[] p = headerVar == "$EXTMIN" ? (img.ExtMin = img.ExtMin ?? new double[3]) : (img.ExtMax = img.ExtMax ?? new double[3]);
                        p[code / 10 - 1] = Num(value);
                    }
                }
                else if (section == "TABLES" && code == 2)
                {
                    if (record == "TABLE")
                        table = value;
                    else if (table == "LAYER" && record == "LAYER")
                        img.Layers.Add(value);
                }
                else if (entity != null)
                    ReadEntityCode(entity, code, value);
            }
            if (entity != null)
                img.Body.Items.Add(entity);
            return img;
        }

        static double Num(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }

        static void ReadEntityCode(DrawingEntity e, int code, string value)
        {
            if (code == 5)
                e.Handle = long.Parse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            else if (code == 8)
                e.Layer = value;
            else if (code == 62)
                e.Aci = int.Parse(value, CultureInfo.InvariantCulture);
            else if (code == 40)
                e.Radius = Num(value);
            else if (code == 10 || code == 11)
                e.Points.Add(new double[] { code, Num(value), 0, 0 });
            else if ((code == 20 || code == 21 || code == 30 || code == 31) && e.Points.Count > 0)
                e.Points[e.Points.Count - 1][code / 10] = Num(value);
        }

        /// <summary>Writes the header, the layer table and the current entities as ASCII DXF.</summary>
        public void SaveToFile(string FileName)
        {
            using (StreamWriter w = new StreamWriter(FileName))
            {
                Action<int, object> pair = (code, value) => w.Write(code + "\n" + Convert.ToString(value, CultureInfo.InvariantCulture) + "\n");
                Rect3D ext = BaseExtents();
                pair(0, "SECTION"); pair(2, "HEADER");
                pair(9, "$MEASUREMENT"); pair(70, Measurement);
                pair(9, "$EXTMIN"); pair(10, ext.Left); pair(20, ext.Bottom); pair(30, 0);
                pair(9, "$EXTMAX"); pair(10, ext.Right); pair(20, ext.Top); pair(30, 0);
                pair(0, "ENDSEC");
                pair(0, "SECTION"); pair(2, "TABLES"); pair(0, "TABLE"); pair(2, "LAYER");
                foreach (string layer in Layers) { pair(0, "LAYER"); pair(2, layer); }
                pair(0, "ENDTAB"); pair(0, "ENDSEC");
                pair(0, "SECTION"); pair(2, "ENTITIES");
                foreach (DrawingEntity e in Body.Items)
                {
                    pair(0, e.Type); pair(5, e.Handle.ToString("X")); pair(8, e.Layer); pair(62, e.Aci);
                    foreach (double[] p in e.Points) { pair((int)p[0], p[1]); pair((int)p[0] + 10, p[2]); pair((int)p[0] + 20, p[3]); }
                    if (e.Radius != 0) pair(40, e.Radius);
                }
                pair(0, "ENDSEC"); pair(0, "EOF");
            }
        }

        /// <summary>The header's extents when it has them, else the entities' box.</summary>
        public Rect3D BaseExtents()
        {
            if (ExtMin != null && ExtMax != null && ExtMax[0] >= ExtMin[0] && ExtMax[1] >= ExtMin[1])
                return new DrawingBox(ExtMin[0], ExtMax[1], ExtMax[0], ExtMin[1]);
            return Body.Box ?? new DrawingBox(0, 0, 0, 0);
        }

        /// <summary>A drawing point turned by the view rotation about the centre of the base extents.</summary>
        public PointF Turn(double x, double y) { return TurnBy(x, y, Angle); }

        public PointF TurnBy(double x, double y, double angle)
        {
            Rect3D b = BaseExtents();
            double cx = (b.Left + b.Right) / 2, cy = (b.Top + b.Bottom) / 2, a = angle * Math.PI / 180;
            return new PointF((float)(cx + (x - cx) * Math.Cos(a) - (y - cy) * Math.Sin(a)),
                              (float)(cy + (x - cx) * Math.Sin(a) + (y - cy) * Math.Cos(a)));
        }

        PointF[] TurnedCorners(Rect3D b)
        {
            return new[] { Turn(b.Left, b.Bottom), Turn(b.Right, b.Bottom), Turn(b.Right, b.Top), Turn(b.Left, b.Top) };
        }

        /// <summary>The rotated drawing's box.</summary>
        public Rect3D Extents
        {
            get
            {
                DrawingBox box = null;
                foreach (PointF p in TurnedCorners(BaseExtents()))
                    box = DrawingBox.Union(box, new DrawingBox(p.X, p.Y, p.X, p.Y));
                return box;
            }
        }

        public double Width { get { Rect3D e = Extents; return e.Right - e.Left; } }
        public double Height { get { Rect3D e = Extents; return e.Top - e.Bottom; } }
        public double AbsWidth() { return Width; }
        public double AbsHeight() { return Height; }

        public void Rotate(TxAxes Axis, double Angle)
        {
            if (Axis != TxAxes.axisZ)
                throw new NotImplementedException();
            this.Angle = (this.Angle + Angle) % 360;
            if (Changed != null)
                Changed();
        }

        public void AssignImage(object Source)
        {
            DrawingImage s = (DrawingImage)Source;
            FileName = s.FileName; Layers = new List<string>(s.Layers); ExtMin = s.ExtMin; ExtMax = s.ExtMax;
            Measurement = s.Measurement; Angle = s.Angle; Body = new EntityGroup(s.Body.Items);
        }

        public void FreeImage() { Body = new EntityGroup(); }

        /// <summary>Draws each entity's box, turned, through map (drawing point to device point).</summary>
        public void Draw(Graphics g, Func<PointF, PointF> map, Predicate<Entity> marked)
        {
            foreach (DrawingEntity e in Body.Items)
            {
                Rect3D box = e.Box;
                if (box == null)
                    continue;
                uint c = DrawMode == TxDXFDrawMode.dmBlack ? 0 : e.Color;
                PointF[] corners = TurnedCorners(box).Select(map).ToArray();
                using (Pen pen = new Pen(System.Drawing.Color.FromArgb((int)(c & 0xFF), (int)(c >> 8 & 0xFF), (int)(c >> 16 & 0xFF)), Math.Max(1, NullWidth)))
                    g.DrawPolygon(pen, corners);
                if (marked(e))
                    foreach (PointF p in corners)
                        g.FillRectangle(Brushes.Blue, p.X - 3, p.Y - 3, 6, 6);
            }
        }

        [DllImport("gdiplus")]
        static extern int GdipReleaseDC(IntPtr graphics, IntPtr hdc);

        [DllImport("gdiplus")]
        static extern int GdipGetDC(IntPtr graphics, out IntPtr hdc);

        /// <summary>
        /// Draws SourceRect of the drawing into DestRect of the device context DC. Under Mono a device
        /// context is the caller's GDI+ graphics itself, held busy while the caller has it: it is
        /// freed for the drawing and taken again after. A DC passed as 32 bits from a 64-bit process
        /// has lost the high half of its address; the device contexts of one thread come from one
        /// heap, so that half is taken from one made here.
        /// </summary>
        public void DrawRect(int DC, Rect3D SourceRect, Rect2D DestRect)
        {
            long own;
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics probe = Graphics.FromImage(b))
            {
                own = probe.GetHdc().ToInt64();
                probe.ReleaseHdc();
            }
            IntPtr hdc = new IntPtr(IntPtr.Size == 8 ? (own & ~0xFFFFFFFFL) | (DC & 0xFFFFFFFFL) : DC);
            GdipReleaseDC(hdc, hdc);
            Graphics g = Graphics.FromHdc(hdc);
            GC.SuppressFinalize(g);
            try
            {
                Draw(g, Fit(SourceRect, new RectangleF(DestRect.Left, DestRect.Top, DestRect.Right - DestRect.Left, DestRect.Bottom - DestRect.Top)), e => false);
            }
            finally
            {
                GdipGetDC(hdc, out hdc);
            }
        }

        /// <summary>Maps drawing points so that source fills dest, keeping the aspect ratio, y upwards.</summary>
        public static Func<PointF, PointF> Fit(Rect3D source, RectangleF dest)
        {
            double w = Math.Max(source.Right - source.Left, 1e-9), h = Math.Max(source.Top - source.Bottom, 1e-9);
            double s = Math.Min(dest.Width / w, dest.Height / h);
            return p => new PointF((float)(dest.Left + (p.X - source.Left) * s), (float)(dest.Top + (source.Top - p.Y) * s));
        }

        public event ICADImageEvents_ChangedEventHandler Changed;
        public event ICADImageEvents_OnConnectEventHandler OnConnect;
        public event ICADImageEvents_OnDisconnectEventHandler OnDisconnect;
        public event ICADImageEvents_OnLayoutChangeEventHandler OnLayoutChange;
        public event ICADImageEvents_ProgressEventHandler Progress;
        public void AddScaledDXF(CADImage ACADFile, string AName, Point3D APos, Point3D AScale, float Rotation) { throw new NotImplementedException(); }
        public Insert AddScaledDXFEx(CADImage ACADFile, string AName, Point3D APos, Point3D AScale, float Rotation) { throw new NotImplementedException(); }
        public void Draw(int DC, Rect2D Rect) { throw new NotImplementedException(); }
        public void ExportToMetafile(string FileName, int AWidth, int AHeight) { throw new NotImplementedException(); }
        public void RecalcExtents() { throw new NotImplementedException(); }
        public Point3D GetCADCoords(double AXScaled, double AYScaled) { throw new NotImplementedException(); }
        public Point2D GetPoint(Point3D P) { throw new NotImplementedException(); }
        public Point3D GetRealImagePoint(Point3D P) { throw new NotImplementedException(); }
        public int HeadVarAsInteger(string AName, int ACode) { throw new NotImplementedException(); }
        public double HeadVarAsFloat(string AName, int ACode) { throw new NotImplementedException(); }
        public string HeadVarAsstring(string AName, int ACode) { throw new NotImplementedException(); }
        public void LoadFromClipboardFormat(ushort Fmt, int Data, int Pal) { throw new NotImplementedException(); }
        public void LoadFromFile(string FileName) { throw new NotImplementedException(); }
        public void LoadFromIStream(object Stream) { throw new NotImplementedException(); }
        public void LoadFromStream(int hStream) { throw new NotImplementedException(); }
        public void ResetDrawingBox() { throw new NotImplementedException(); }
        public void RotDefault() { throw new NotImplementedException(); }
        public void RotToView(TxDXFViewDirection A3DView) { throw new NotImplementedException(); }
        public void SaveToClipboardFormat(ref ushort Fmt, ref int Data, ref int Pal) { throw new NotImplementedException(); }
        public void SaveToIStream(object Stream) { throw new NotImplementedException(); }
        public void SaveToStream(int Stream) { throw new NotImplementedException(); }
        public void SetExtentsParameters(Rect3D ARect, bool AIs3DExtents) { throw new NotImplementedException(); }
        public void CreateImage() { throw new NotImplementedException(); }
        public CADImage get_Items(int Index) { throw new NotImplementedException(); }
        public Layout get_Layouts(int Index) { throw new NotImplementedException(); }
        public Block get_Blocks(int Index) { throw new NotImplementedException(); }
        public uint GetEntityColor(Entity AEntity, Insert AInsert) { throw new NotImplementedException(); }
        public void SetClippingRect(Rect3D Value) { throw new NotImplementedException(); }
        public void StopLoading() { throw new NotImplementedException(); }
        public void RefreshCurrentLayout() { throw new NotImplementedException(); }
    }
}
