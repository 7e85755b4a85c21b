/*
 * Tests the Project1 viewer window: opening images, status bar text, the menus' enabled state,
 * printing, zooming, rotation, options and layout. Project1Window wraps the form instance and
 * reports seven menu items' Enabled flags as one digit string, so a test can compare the whole
 * menu state at once. Menu handlers are invoked by name through w.Menu, and any dialog they raise
 * is answered inside Ui.WithDialog. Printed output is read back through the Printing helpers,
 * which return the PDF page the printer writes and the box of its ink.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AxCADViewLib;
using CADViewLib;
using Xunit;

namespace Tests
{
    /// <summary>Project1's window as Main creates it (the My namespace's default instance).</summary>
    class Project1Window : Window<Project1.Form1>
    {
        public Project1Window() : base(Project1.My.MyProject.Forms.Form1) { }

        public string Enabled()
        {
            // This order fixes the string's positions: Save As, Close, Print, Zoom In, rotate
            // clockwise, Show Layers and black-and-white print. For example, "0111000" means only
            // Close, Print and Zoom In are enabled.
            MenuItem[] items = { Form.mmiSaveAs, Form.mmiClose, Form.mmiPrint, Form.mmiZoomIn, Form.mmiRotClock, Form.mmiShowLayers, Form.mmiPrintBlackWhite };
            return string.Concat(items.Select(i => i.Enabled ? "1" : "0"));
        }
    }

    public class Project1Tests
    {
        static string ButtonCaption(sgToolButton button)
        {
            // The caption is read from the button's "Item" field, cast to ToolStripButton.
            return ((ToolStripButton)Ui.Field(button, "Item")).Text;
        }

        [Fact]
        public void StartLooksUpTheToolbarButtons()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                Assert.Equal("Fit to Window", ButtonCaption(w.Form.tbtnFitToWindow));
                Assert.Equal("Open...", ButtonCaption(w.Form.tbtnOpenFile));
                Assert.Equal("Options", ButtonCaption(w.Form.tbtnOptions));
                w.Close();
            });
        }

        [Fact]
        public void OpenShowsProgressThenNameSizeAndVectorMenus()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                bool shownWhileLoading = false;
                // Records whether the progress bar was visible at any progress event during the
                // load; after loading it must be hidden again.
                w.Ax.OnProgress += (s, e) => shownWhileLoading |= w.Form.progressBar.Visible;
                w.Open(Ui.Data("plan.dxf"));
                Assert.True(shownWhileLoading);
                Assert.False(w.Form.progressBar.Visible);
                Assert.Equal(Ui.Data("plan.dxf"), w.Form.sbpFileName.Text);
                // plan.dxf is 200 by 100 millimetres; once a drawing is open, all seven tracked
                // menu items are enabled.
                Assert.Equal("Size in millimeters: 200 X 100", w.Form.sbpSize.Text);
                Assert.Equal("1111111", w.Enabled());
                w.Close();
            });
        }

        [Fact]
        public void SizeTextFollowsTheImageKindAndUnits()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                w.Open(Ui.Data("inches.dxf"));
                Assert.Equal("Size in inches: 30 X 10", w.Form.sbpSize.Text);
                // A raster image also reports inches, but Save As, the clockwise rotation, Show
                // Layers and black-and-white print are disabled for it.
                w.Open(Ui.Data("photo.png"));
                Assert.Equal("Size in inches: 40 X 20", w.Form.sbpSize.Text);
                Assert.Equal("0111000", w.Enabled());
                w.Close();
            });
        }

        [Fact]
        public void SaveAsWritesADrawing()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                w.Open(Ui.Data("plan.dxf"));
                string copy = Path.Combine(Path.GetTempPath(), "project1-copy.dxf");
                // The target is deleted first, so reopening it reads only what Save As wrote; the
                // reopened copy must report the same size.
                File.Delete(copy);
                Ui.WithDialog(() => w.Menu("mmiSaveAs_Click"), dlg => Ui.Choose(dlg, copy));
                w.Open(copy);
                Assert.Equal("Size in millimeters: 200 X 100", w.Form.sbpSize.Text);
                w.Close();
            });
        }

        [Fact]
        public void CloseEmptiesTheViewerAndRefreshesTheMenus()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                w.Open(Ui.Data("plan.dxf"));
                w.Menu("mmiClose_Click");
                // After Close the control holds no image, and all seven tracked menu items are
                // disabled.
                Assert.True(w.Ax.Empty());
                Assert.Equal("0000000", w.Enabled());
                w.Close();
            });
        }

        [Fact]
        public void PrintSendsAPageToThePrinter()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                w.Open(Ui.Data("plan.dxf"));
                Printing.ExpectPage(() => w.Menu("mmiPrint_Click"));
                w.Close();
            });
        }

        /// <summary>Prints in black and white through the print dialog; returns the page's size and the box of its ink.</summary>
        static Tuple<Size, Rectangle> PrintBlackAndWhite(Action<Project1Window> before)
        {
            // Assigned inside Ui.Run and read after it returns, so the caller asserts outside the
            // UI run.
            Tuple<Size, Rectangle> page = null;
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                w.Open(Ui.Data("plan.dxf"));
                // The hook lets a test change the view, e.g. rotate it, after opening and before
                // printing.
                before(w);
                string pdf = Printing.ExpectPage(() => Ui.WithDialog(() => w.Menu("mmiPrintBlackWhite_Click"),
                    dlg => Ui.Find<Button>(dlg, b => new[] { "OK", "&OK", "Print", "&Print" }.Contains(b.Text)).PerformClick()));
                page = Printing.Render(pdf);
                w.Close();
            });
            return page;
        }

        [Fact]
        public void PrintBlackAndWhiteDrawsAWideDrawingLandscapeKeepingItsShape()
        {
            Tuple<Size, Rectangle> page = PrintBlackAndWhite(w => { });
            Assert.True(page.Item1.Width > page.Item1.Height, "a wide drawing prints landscape");
            // The 200 by 100 drawing should ink a box about twice as wide as it is high, within
            // 1.8 to 2.2.
            Assert.InRange(page.Item2.Width / (double)page.Item2.Height, 1.8, 2.2);
        }

        [Fact]
        public void PrintBlackAndWhiteKeepsPortraitForATallDrawing()
        {
            // Rotating clockwise first makes the drawing 100 by 200, so the page must be portrait
            // and the ink about twice as high as it is wide.
            Tuple<Size, Rectangle> page = PrintBlackAndWhite(w => w.Menu("mmiRotClock_Click"));
            Assert.True(page.Item1.Height > page.Item1.Width);
            Assert.InRange(page.Item2.Height / (double)page.Item2.Width, 1.8, 2.2);
        }

        [Fact]
        public void PrintPreviewShowsThePreviewDialog()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                w.Open(Ui.Data("plan.dxf"));
                Form shown = null;
                // The dialog is captured and closed, so the preview does not block the test.
                Ui.WithDialog(() => w.Menu("mmiPrintPreview_Click"), dlg => { shown = dlg; dlg.Close(); });
                Assert.IsType<PrintPreviewDialog>(shown);
                w.Close();
            });
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                w.Menu("mmiExit_Click");
                // No w.Close follows, since Exit has already closed the form.
                Assert.True(w.Form.IsFormClosed);
            });
        }

        [Fact]
        public void ZoomPreviousScaleByClickAndPopupAndFit()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                w.Open(Ui.Data("plan.dxf"));
                PointF fitted = w.At(0, 0);
                // Zoom in moves At(0, 0) and zoom out must restore the fitted value exactly.
                // Previous scale then gives the zoomed view again, and the popup handler gives the
                // fitted one.
                w.Menu("mmiZoomIn_Click");
                PointF zoomed = w.At(0, 0);
                Assert.NotEqual(fitted, zoomed);
                w.Menu("mmiZoomOut_Click");
                Assert.Equal(fitted, w.At(0, 0));
                w.Menu("mmiPrevScale_Click");
                Assert.Equal(zoomed, w.At(0, 0));
                w.Menu("mmiPrevScale_Popup");
                Assert.Equal(fitted, w.At(0, 0));
                w.Menu("mmiZoomIn_Click");
                // Fit after a further zoom in must give back the fitted value.
                w.Menu("mmiFit_Click");
                Assert.Equal(fitted, w.At(0, 0));
                w.Close();
            });
        }

        [Fact]
        public void WithoutBorderRotateAndShowLayers()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                w.Open(Ui.Data("plan.dxf"));
                w.Menu("mmiWithoutBorder_Click");
                Assert.True(w.Ax.IsWithoutBorder);
                w.Menu("mmiRotClock_Click");
                // A quarter turn swaps the 200 by 100 image, so its height goes from 100 to 200
                // and back, compared to six decimal places.
                Assert.Equal(200, w.Ax.CADImage.Height, 6);
                w.Menu("mmiRotCounterClock_Click");
                Assert.Equal(100, w.Ax.CADImage.Height, 6);
                string text = null;
                // The layers dialog text is read before the dialog is closed; plan.dxf's Walls
                // layer holds two entities.
                Ui.WithDialog(() => w.Menu("mmiShowLayers_Click"), dlg => { text = Ui.Text(dlg); dlg.Close(); });
                Assert.Contains("Walls: 2 entities", text);
                w.Close();
            });
        }

        [Fact]
        public void OptionsToolbarsHeaderAndConfigurationInTheProgramsFolder()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                Form shown = null;
                // The options dialog is cancelled once its caption has been captured.
                Ui.WithDialog(() => w.Menu("mmiShowOptions_Click"), dlg => { shown = dlg; Ui.Find<Button>(dlg, b => b.Text == "Cancel").PerformClick(); });
                Assert.Equal("Options", shown.Text);
                // Each of these menu calls toggles the control's state: toolbars hidden, image
                // header shown.
                w.Menu("mmiShowToolBars_Click");
                Assert.False(w.Ax.ToolBars.Visible);
                w.Menu("mmiShowImageHeaderBar_Click");
                Assert.True(w.Ax.ImageHeaderVisible);
                string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Demo.ini");
                // The file is deleted first, so its existence proves that Save Config wrote it
                // next to the test binaries.
                File.Delete(ini);
                w.Menu("mmiSaveConfig_Click");
                Assert.True(File.Exists(ini));
                // Toolbars are toggled back to visible before loading, so hidden toolbars
                // afterwards show that the saved configuration was applied.
                w.Menu("mmiShowToolBars_Click");
                w.Menu("mmiLoadConfig_Click");
                Assert.False(w.Ax.ToolBars.Visible);
                Assert.True(w.Ax.ImageHeaderVisible);
                w.Close();
            });
        }

        [Fact]
        public void AboutShowsTheControlsAboutBox()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                string text = null;
                Ui.WithDialog(() => w.Menu("mmAbout_Click"), dlg => { text = Ui.Text(dlg); dlg.Close(); });
                Assert.StartsWith("About", text);
                w.Close();
            });
        }

        [Fact]
        public void MouseMoveShowsCoordinatesForDrawingsOnly()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                w.Open(Ui.Data("plan.dxf"));
                Control canvas = w.Canvas;
                // Calls the canvas's protected OnMouseMove at client point (5, 5), as a real mouse
                // move would.
                Ui.Call(canvas, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
                Point3D p = w.Ax.CADCoords(5, 5);
                // The expected text is the drawing point the control maps (5, 5) to, formatted
                // "(X; Y; 0)", and the status bar text must end with it.
                Assert.Equal("(" + p.X + "; " + p.Y + "; 0)", w.Form.sbpCoords.Text);
                Assert.EndsWith(w.Form.sbpCoords.Text, w.Form.statusBar.Text);
                w.Open(Ui.Data("photo.png"));
                Ui.Call(canvas, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
                // For a raster image the status bar text is emptied.
                Assert.Equal("", w.Form.statusBar.Text);
                w.Close();
            });
        }

        [Fact]
        public void ResizeLaysOutTheViewerAndProgressBar()
        {
            Ui.Run(() =>
            {
                Project1Window w = new Project1Window();
                w.Form.Size = new Size(900, 600);
                Assert.Equal(w.Form.ClientRectangle.Width, w.Ax.Width);
                // The viewer fills the client width, and its height is the form height minus three
                // status bar heights, its top and 10; e.g. with a 20-pixel status bar and a top of
                // 30, 600 - 60 - 30 - 10 gives 500.
                Assert.Equal(600 - 3 * w.Form.statusBar.Height - w.Ax.Top - 10, w.Ax.Height);
                Assert.Equal(w.Form.statusBar.Top, w.Form.progressBar.Top);
                int height = w.Ax.Height;
                // By that formula, a form three status bar heights tall would leave no positive
                // height, and the viewer keeps its previous height instead.
                w.Form.Height = 3 * w.Form.statusBar.Height;
                Assert.Equal(height, w.Ax.Height);
                w.Close();
            });
        }
    }
}
