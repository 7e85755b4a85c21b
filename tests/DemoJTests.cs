using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxCADViewLib;
using CADViewLib;
using Xunit;

namespace Tests
{
    /// <summary>DemoJ's window as the program builds it, with the viewer control found by its ProgId.</summary>
    class DemoJWindow : Window<DemoJ.frmMain>
    {
        /// <summary>
        /// Each test builds a fresh frmMain, so the settings and the drawing never carry over from
        /// another test.
        /// </summary>
        public DemoJWindow() : base(new DemoJ.frmMain()) { }

        /// <summary>
        /// The cast fails if the named field is not a StatusBarPanel.
        /// </summary>
        public string Panel(string name) { return ((StatusBarPanel)Ui.Field(Form, name)).Text; }
    }

    public class DemoJTests
    {
        /// <summary>
        /// Views are compared within 0.01 on each axis, so float rounding in the viewer does not
        /// fail a check that is really exact.
        /// </summary>
        static void Near(PointF expected, PointF actual)
        {
            Assert.InRange(actual.X, expected.X - 0.01, expected.X + 0.01);
            Assert.InRange(actual.Y, expected.Y - 0.01, expected.Y + 0.01);
        }

        [Fact]
        public void StartsWithTheThreeStatusPanelsFromItsSettings()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                StatusBar bar = (StatusBar)Ui.Field(w.Form, "statusBar");
                Assert.True(bar.ShowPanels);
                Assert.Equal(3, bar.Panels.Count);
                Assert.Equal("File name", bar.Panels[0].ToolTipText);
                // The viewer is kept 5 pixels narrower than the form. The resize test checks the
                // same rule at 1000, giving 995.
                Assert.Equal(w.Form.Width - 5, w.Ax.Width);
                Assert.True(w.Ax.Empty());
                w.Close();
            });
        }

        [Fact]
        public void OpenShowsProgressThenFileNameAndSize()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                string filter = null;
                var progress = new System.Collections.Generic.List<string>();
                // The file-name panel ends up holding the path, so the progress text can only be
                // seen by recording it as each event fires.
                w.Ax.OnProgress += (s, e) => progress.Add(w.Panel("sbpnlFileName"));
                // The filter text is read before a file is chosen, because choosing closes the
                // dialog.
                Ui.WithDialog(() => w.Menu("mmiOpen_Click"), dlg => { filter = Ui.Text(dlg); Ui.Choose(dlg, Ui.Data("plan.dxf")); });
                Assert.Contains("AutoCAD DXF (*.dxf)", filter);
                Assert.Contains("Load file... 0% done", progress);
                Assert.Contains("Load file... 100% done", progress);
                Assert.Equal(Ui.Data("plan.dxf"), w.Panel("sbpnlFileName"));
                Assert.Equal("200 x 100", w.Panel("sbpnlSize"));
                w.Close();
            });
        }

        [Fact]
        public void CancelledOrFailedOpenLeavesTheDrawing()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                w.Open(Ui.Data("plan.dxf"));
                // Cancel must leave the loaded file in place, not clear it.
                Ui.WithDialog(() => w.Menu("mmiOpen_Click"), dlg => Ui.Find<Button>(dlg, b => b.Text == "Cancel").PerformClick());
                Assert.Equal(Ui.Data("plan.dxf"), w.Ax.FileName);
                string error = null;
                w.Ax.OnError += (s, e) => error = e.errMsg;
                // Loading a missing file raises OnError. The panels must still describe the
                // drawing that was already open.
                w.Ax.LoadFile(Ui.Data("missing.dxf"));
                Assert.NotNull(error);
                Assert.Equal(Ui.Data("plan.dxf"), w.Panel("sbpnlFileName"));
                Assert.Equal("200 x 100", w.Panel("sbpnlSize"));
                w.Close();
            });
        }

        [Fact]
        public void ProgressTextUsesTheMessageWhenThereIsOne()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                // The control's event multicaster is raised directly, so progress text is checked
                // without loading a file.
                ICADViewXEvents events = (ICADViewXEvents)Ui.Field(w.Ax, "eventMulticaster");
                // A message of "Reading entities" at 40 gives "Reading entities 40% done".
                events.OnProgress(TxProgressStage.psRunning, 40, false, null, "Reading entities");
                Assert.Equal("Reading entities 40% done", w.Panel("sbpnlFileName"));
                // With no message the text falls back to "Load file...", giving "Load file... 40%
                // done".
                events.OnProgress(TxProgressStage.psRunning, 40, false, null, null);
                Assert.Equal("Load file... 40% done", w.Panel("sbpnlFileName"));
                w.Close();
            });
        }

        [Fact]
        public void SaveAsWritesADrawingThatOpensAgain()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                w.Open(Ui.Data("plan.dxf"));
                string copy = Path.Combine(Path.GetTempPath(), "demoj-copy.dxf");
                // Any leftover copy is removed first, so reopening it proves that Save As wrote
                // it. File.Delete does nothing when the file is absent.
                File.Delete(copy);
                Ui.WithDialog(() => w.Menu("mmiSaveAs_Click"), dlg => Ui.Choose(dlg, copy));
                w.Open(copy);
                Assert.Equal(copy, w.Panel("sbpnlFileName"));
                Assert.Equal("200 x 100", w.Panel("sbpnlSize"));
                // The copy must keep all four entities of plan.dxf, not only its 200 x 100
                // extents.
                Assert.Equal(4, w.Ax.CADImage.Converter.get_Counts(TxConvSection.csEntities));
                w.Close();
            });
        }

        [Fact]
        public void PrintPreviewShowsThePreviewDialog()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                w.Open(Ui.Data("plan.dxf"));
                Form shown = null;
                Ui.WithDialog(() => w.Menu("mmiPrintPreview_Click"), dlg => { shown = dlg; dlg.Close(); });
                Assert.IsType<PrintPreviewDialog>(shown);
                w.Close();
            });
        }

        [Fact]
        public void PrintSendsAPageToThePrinter()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                w.Open(Ui.Data("plan.dxf"));
                Printing.ExpectPage(() => w.Menu("menuPrint_Click"));
                w.Close();
            });
        }

        [Fact]
        public void CloseBlanksThePanels()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                w.Open(Ui.Data("plan.dxf"));
                w.Menu("mmiClose_Click");
                Assert.True(w.Ax.Empty());
                Assert.Equal("", w.Panel("sbpnlFileName") + w.Panel("sbpnlSize") + w.Panel("sbpnlCoords"));
                w.Close();
            });
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            Ui.Run(() =>
            {
                // Main blocks in its message loop until the form closes. Exit therefore has to be
                // clicked from a timer tick inside that loop.
                Timer timer = new Timer { Interval = 300 };
                timer.Tick += delegate
                {
                    // The timer is stopped first so Exit is clicked only once.
                    timer.Stop();
                    // Single also fails if Main opened no window or more than one.
                    Form main = Application.OpenForms.OfType<DemoJ.frmMain>().Single();
                    Ui.Call(main, "mmiExit_Click", main, EventArgs.Empty);
                };
                timer.Start();
                DemoJ.frmMain.Main(new string[0]);
                Assert.Empty(Application.OpenForms.OfType<DemoJ.frmMain>());
            });
        }

        [Fact]
        public void ZoomInAndOutScaleAboutTheCentre()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                w.Open(Ui.Data("plan.dxf"));
                // c is where the control's centre maps, and corner is where the drawing's origin
                // maps.
                PointF c = w.At(w.Ax.Center().X, w.Ax.Center().Y), corner = w.At(0, 0);
                w.Menu("mmiZoomIn_Click");
                // Zooming in halves the origin's distance from the centre. With c = (100, 100) and
                // corner = (40, 160), the origin moves to (70, 130).
                Near(new PointF(c.X + (corner.X - c.X) / 2, c.Y + (corner.Y - c.Y) / 2), w.At(0, 0));
                w.Menu("mmiZoomOut_Click");
                w.Menu("mmiZoomOut_Click");
                // One zoom in and two zoom outs leave a net halving of scale, so the distance
                // doubles: (-20, 220) in the same example.
                Near(new PointF(c.X + (corner.X - c.X) * 2, c.Y + (corner.Y - c.Y) * 2), w.At(0, 0));
                w.Close();
            });
        }

        [Fact]
        public void PreviousScaleAndFitRestoreTheView()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                w.Open(Ui.Data("plan.dxf"));
                PointF fitted = w.At(0, 0);
                w.Menu("mmiZoomIn_Click");
                PointF zoomed = w.At(0, 0);
                w.Menu("mmiZoomIn_Click");
                // Previous scale undoes only the last zoom, back to the view after the first zoom
                // in.
                w.Menu("mmiPrevScale_Click");
                Near(zoomed, w.At(0, 0));
                // Fit returns to the view the drawing opened with, however many zooms came before.
                w.Menu("mmiFitWindow_Click");
                Near(fitted, w.At(0, 0));
                w.Close();
            });
        }

        [Fact]
        public void BorderSwitchTogglesTheBorder()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                w.Open(Ui.Data("plan.dxf"));
                PointF withBorder = w.At(0, 0);
                w.Menu("mmiBorderSwitch_Click");
                Assert.True(w.Ax.IsWithoutBorder);
                // A shift of more than one pixel is required so rounding alone cannot pass the
                // check.
                Assert.True(Math.Abs(w.At(0, 0).X - withBorder.X) > 1, "without the border the drawing fills more of the window");
                w.Menu("mmiBorderSwitch_Click");
                Assert.False(w.Ax.IsWithoutBorder);
                w.Close();
            });
        }

        [Fact]
        public void RotateTurnsTheDrawingBothWays()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                w.Open(Ui.Data("plan.dxf"));
                w.Menu("mmiRot90_Click");
                // A 90 degree turn swaps the 200 x 100 extents. Comparison is to 6 decimal places.
                Assert.Equal(100, w.Ax.ImageWidth, 6);
                Assert.Equal(200, w.Ax.ImageHeight, 6);
                // Two -90 turns from +90 end at -90, which is still 100 wide.
                w.Menu("mmiRot_90_Click");
                w.Menu("mmiRot_90_Click");
                Assert.Equal(100, w.Ax.ImageWidth, 6);
                // Turning back by +90 restores the unrotated 200 width.
                w.Menu("mmiRot90_Click");
                Assert.Equal(200, w.Ax.ImageWidth, 6);
                w.Close();
            });
        }

        [Fact]
        public void ShowLayersListsTheDrawingsLayers()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                w.Open(Ui.Data("plan.dxf"));
                string text = null;
                Ui.WithDialog(() => w.Menu("mmiShowLayers_Click"), dlg => { text = Ui.Text(dlg); dlg.Close(); });
                // The dialog lists each layer with its entity count in the form "Name: n
                // entities".
                Assert.Contains("Walls: 2 entities", text);
                Assert.Contains("Doors: 1 entities", text);
                w.Close();
            });
        }

        [Fact]
        public void ToolbarsAndImageHeaderShowAndHide()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                // The Standard strip lives inside the viewer control, not on the form.
                ToolStrip standard = Ui.Find<ToolStrip>(w.Ax, t => t.Name == "Standard");
                Assert.True(standard.Visible);
                // The one menu item hides the toolbars and also turns off the image header.
                w.Menu("mmiShowToolbars_Click");
                Assert.False(standard.Visible);
                Assert.False(w.Ax.ToolBars.Visible);
                Assert.False(w.Ax.ImageHeaderVisible);
                w.Menu("mmiShowImageHeader_Click");
                Assert.True(w.Ax.ImageHeaderVisible);
                w.Close();
            });
        }

        [Fact]
        public void OptionsDialogAppliesWhatIsChosen()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                Ui.WithDialog(() => w.Menu("mmiShowOptions_Click"), dlg =>
                {
                    Ui.Find<CheckBox>(dlg, c => c.Text == "Show image header").Checked = true;
                    Ui.Find<Button>(dlg, b => b.Text == "OK").PerformClick();
                });
                Assert.True(w.Ax.ImageHeaderVisible);
                w.Close();
            });
        }

        [Fact]
        public void SaveAndLoadConfigurationRoundTripTheSettings()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                // The settings are changed, saved, changed back and then loaded. Only the load can
                // make them true again.
                w.Menu("mmiShowImageHeader_Click");
                w.Menu("mmiBorderSwitch_Click");
                w.Menu("mmiSaveConfig_Click");
                // Demo.ini is a relative path, so it is written to the current directory.
                Assert.True(File.Exists("Demo.ini"));
                w.Menu("mmiShowImageHeader_Click");
                w.Menu("mmiBorderSwitch_Click");
                w.Menu("mmiLoadConfig_Click");
                Assert.True(w.Ax.ImageHeaderVisible);
                Assert.True(w.Ax.IsWithoutBorder);
                w.Close();
            });
        }

        [Fact]
        public void AboutShowsTheControlsAboutBox()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                string text = null;
                Ui.WithDialog(() => w.Menu("mmiShowAbout_Click"), dlg => { text = Ui.Text(dlg); dlg.Close(); });
                Assert.StartsWith("About", text);
                w.Close();
            });
        }

        [Fact]
        public void MouseMoveShowsDrawingCoordinatesOnlyForVectorDrawings()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                // With no drawing open, moving the mouse must leave the coordinates panel empty.
                Ui.Call(w.Canvas, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 0));
                Assert.Equal("", w.Panel("sbpnlCoords"));
                w.Open(Ui.Data("plan.dxf"));
                Point c = new Point(w.Ax.Center().X, w.Ax.Center().Y);
                Ui.Call(w.Canvas, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, c.X, c.Y, 0));
                Point3D p = w.Ax.CADCoords(c.X, c.Y);
                // The format is X, a semicolon and two spaces, Y, then "; 0".
                Assert.Equal(p.X + ";  " + p.Y + "; 0", w.Panel("sbpnlCoords"));
                // The control centre maps to about (100, 50), the middle of the 200 x 100 drawing,
                // within one unit.
                Assert.InRange(p.X, 99, 101);
                Assert.InRange(p.Y, 49, 51);
                w.Close();
            });
        }

        [Fact]
        public void ResizeGivesTheCoordinatesPanelWhatIsLeftButNotLessThanItsMinimum()
        {
            Ui.Run(() =>
            {
                DemoJWindow w = new DemoJWindow();
                StatusBarPanel coords = (StatusBarPanel)Ui.Field(w.Form, "sbpnlCoords");
                StatusBar bar = (StatusBar)Ui.Field(w.Form, "statusBar");
                w.Form.Width = 1000;
                // The coordinates panel takes the bar width less 400 and 200.
                Assert.Equal(bar.Width - 400 - 200, coords.Width);
                Assert.Equal(995, w.Ax.Width);
                // At 650 the remainder falls below the panel's MinWidth, so the width is clamped
                // to MinWidth.
                w.Form.Width = 650;
                Assert.Equal(coords.MinWidth, coords.Width);
                w.Close();
            });
        }
    }
}
