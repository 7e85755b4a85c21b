/*
 * Drives the Demo editor window through its own controls and checks that its entity lists, the CAD
 * editor's selection and the drawing stay in step. DemoWindow opens plan.dxf, whose four entities
 * are listed in the open test. It also exposes the form's controls by field name and has a Pick
 * helper that selects list rows by handle. Each test runs inside Ui.Run, builds a fresh window,
 * acts as a user would and closes it, and every entity count in the tests follows from those four
 * entities.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxCADViewLib;
using CADViewLib;
using Xunit;

namespace Tests
{
    /// <summary>Demo's editor window as the program builds it, a drawing opened with the control's Open... button.</summary>
    class DemoWindow : Window<Demo.Form1>
    {
        public DemoWindow() : base(new Demo.Form1())
        {
            // The Open... item is taken from the control's toolstrip named "Standard", and the
            // file dialog it raises is answered with plan.dxf, so every DemoWindow starts with
            // that drawing loaded.
            Ui.WithDialog(() => Ui.Find<ToolStrip>(Ax, t => t.Name == "Standard").Items["Open..."].PerformClick(),
                dlg => Ui.Choose(dlg, Ui.Data("plan.dxf")));
        }

        /// <summary>
        /// Each accessor looks the control up again on every call, so it returns whatever the
        /// form's field holds at that moment.
        /// </summary>
        public CADEditor Editor { get { return (CADEditor)Ui.Field(Form, "Editor"); } }
        public ListView All { get { return (ListView)Ui.Field(Form, "lvAll"); } }
        public ListView Selected { get { return (ListView)Ui.Field(Form, "lvSelected"); } }
        public Button Button(string name) { return (Button)Ui.Field(Form, name); }

        /// <summary>
        /// Counts the entities section of the control's loaded image; the delete and paste tests
        /// compare it with the four entities plan.dxf starts with.
        /// </summary>
        public int EntityCount { get { return Ax.CADImage.Converter.get_Counts(TxConvSection.csEntities); } }

        public string[] Rows(ListView list)
        {
            // Each row becomes the item text followed by its second column, the handle that Pick
            // matches, e.g. "CIRCLE 44"; an item without a second column would throw on
            // SubItems[1].
            return list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();
        }

        /// <summary>Picks the All Entities rows of these handles, as a user does.</summary>
        public void Pick(params string[] handles)
        {
            // Every row's selection is set, not only the named ones, so Pick() with no handles
            // clears the list and a second Pick replaces the first.
            foreach (ListViewItem item in All.Items)
                item.Selected = handles.Contains(item.SubItems[1].Text);
            // Lets pending window messages be processed before the caller asserts on the editor
            // and the buttons.
            Application.DoEvents();
        }
    }

    public class DemoTests
    {
        [Fact]
        public void StartConnectsTheEditor()
        {
            Ui.Run(() =>
            {
                DemoWindow w = new DemoWindow();
                Assert.NotNull(w.Editor);
                // Selects the first entity in the editor directly, without the list, to check that
                // the editor's selection reaches the Selected list.
                w.Editor.Select((Entity)w.Ax.CADImage.Converter.get_Sections(TxConvSection.csEntities).get_Entities(0));
                Assert.Single(w.Selected.Items);
                w.Close();
            });
        }

        [Fact]
        public void OpenListsEveryEntityWithItsHandle()
        {
            Ui.Run(() =>
            {
                DemoWindow w = new DemoWindow();
                // Sorted before comparing, so the test does not depend on the order in which rows
                // are added.
                Assert.Equal(new[] { "CIRCLE 44", "LINE 26", "LINE 27", "LWPOLYLINE 61" }, w.Rows(w.All).OrderBy(r => r).ToArray());
                w.Close();
            });
        }

        [Fact]
        public void PickingFromTheListSelectsHighlightsAndZooms()
        {
            Ui.Run(() =>
            {
                DemoWindow w = new DemoWindow();
                // At(0, 0) is read before and after the pick; a changed value shows that the view
                // moved.
                PointF before = w.At(0, 0);
                w.Pick("44", "61");
                Assert.Equal(new[] { "CIRCLE 44", "LWPOLYLINE 61" }, w.Rows(w.Selected));
                Assert.Equal(2, w.Editor.Selected.Count);
                // Both selected entities must carry this same highlight colour value.
                Assert.All(Enumerable.Range(0, 2), i => Assert.Equal(0x0000FFFFu, w.Editor.Selected.get_Entities(i).Color));
                Assert.NotEqual(before, w.At(0, 0));
                Assert.True(w.Button("buttonDelete").Enabled && w.Button("buttonCut").Enabled && w.Button("buttonCopy").Enabled);
                w.Close();
            });
        }

        [Fact]
        public void OnlyAPickFromTheListZooms()
        {
            Ui.Run(() =>
            {
                DemoWindow w = new DemoWindow();
                PointF before = w.At(0, 0);
                // Selecting the third entity in the editor still fills the Selected list, but an
                // unchanged At(0, 0) shows the view stays put, unlike a pick from the list.
                w.Editor.Select((Entity)w.Ax.CADImage.Converter.get_Sections(TxConvSection.csEntities).get_Entities(2));
                Assert.Single(w.Selected.Items);
                Assert.Equal(before, w.At(0, 0));
                w.Close();
            });
        }

        [Fact]
        public void ClearingTheListSelectionClearsTheEditorsSelection()
        {
            Ui.Run(() =>
            {
                DemoWindow w = new DemoWindow();
                w.Pick("26");
                // Pick with no handles deselects every row; the editor's selection, the Selected
                // list and the delete button must all follow.
                w.Pick();
                Assert.Equal(0, w.Editor.Selected.Count);
                Assert.Empty(w.Selected.Items);
                Assert.False(w.Button("buttonDelete").Enabled);
                w.Close();
            });
        }

        [Fact]
        public void DeleteRemovesTheEntitiesFromTheDrawingAndBothLists()
        {
            Ui.Run(() =>
            {
                DemoWindow w = new DemoWindow();
                w.Pick("26", "27");
                // Deleting the two lines, handles 26 and 27, leaves two of the four entities, with
                // the circle and polyline rows kept.
                w.Button("buttonDelete").PerformClick();
                Assert.Equal(2, w.EntityCount);
                Assert.Equal(new[] { "CIRCLE 44", "LWPOLYLINE 61" }, w.Rows(w.All).OrderBy(r => r).ToArray());
                Assert.Empty(w.Selected.Items);
                w.Close();
            });
        }

        [Fact]
        public void CutAndCopyEnablePaste()
        {
            Ui.Run(() =>
            {
                DemoWindow w = new DemoWindow();
                w.Pick("44");
                // Copy leaves the count at four, while cut in a fresh window removes the circle
                // and leaves three; both enable the two paste buttons.
                w.Button("buttonCopy").PerformClick();
                Assert.True(w.Button("buttonPaste").Enabled && w.Button("buttonPasteBlock").Enabled);
                Assert.Equal(4, w.EntityCount);
                w.Close();
                // A new window reloads plan.dxf, so the cut starts again from all four entities.
                w = new DemoWindow();
                w.Pick("44");
                w.Button("buttonCut").PerformClick();
                Assert.True(w.Button("buttonPaste").Enabled && w.Button("buttonPasteBlock").Enabled);
                Assert.Equal(3, w.EntityCount);
                Assert.DoesNotContain("CIRCLE 44", w.Rows(w.All));
                w.Close();
            });
        }

        [Fact]
        public void PasteAndPasteAsBlockAddToTheDrawing()
        {
            Ui.Run(() =>
            {
                DemoWindow w = new DemoWindow();
                w.Pick("26", "27");
                w.Button("buttonCopy").PerformClick();
                // Pasting the two copied lines makes six entities; the pasted pair sits at indices
                // 4 and 5, with handles distinct from each other.
                w.Button("buttonPaste").PerformClick();
                Assert.Equal(6, w.EntityCount);
                Group pasted = w.Ax.CADImage.Converter.get_Sections(TxConvSection.csEntities);
                Assert.NotEqual(pasted.get_Entities(4).CADHandle, pasted.get_Entities(5).CADHandle);
                // Paste as block adds a single entity, an INSERT at index 6, taking the count from
                // six to seven.
                w.Button("buttonPasteBlock").PerformClick();
                Assert.Equal(7, w.EntityCount);
                Group body = w.Ax.CADImage.Converter.get_Sections(TxConvSection.csEntities);
                Assert.Equal("INSERT", body.get_Entities(6).EntName());
                // After pasting, both paste buttons must mirror the editor's PastingPossible flag,
                // whatever its value.
                Assert.Equal(w.Editor.PastingPossible, w.Button("buttonPaste").Enabled);
                Assert.Equal(w.Editor.PastingPossible, w.Button("buttonPasteBlock").Enabled);
                w.Close();
            });
        }

        [Fact]
        public void ShowMarkersTogglesTheEditorsMarkers()
        {
            Ui.Run(() =>
            {
                DemoWindow w = new DemoWindow();
                CheckBox box = (CheckBox)Ui.Field(w.Form, "checkBoxShowMarkers");
                // Setting Checked raises CheckedChanged, and the editor's ShowMarkers must follow
                // each change of the box.
                box.Checked = false;
                Assert.False(w.Editor.ShowMarkers);
                box.Checked = true;
                Assert.True(w.Editor.ShowMarkers);
                w.Close();
            });
        }

        [Fact]
        public void TheColourPanelPicksTheHighlightColourOfTheNextSelection()
        {
            Ui.Run(() =>
            {
                DemoWindow w = new DemoWindow();
                Panel panel = (Panel)Ui.Field(w.Form, "panelSelColor");
                ColorDialog dialog = (ColorDialog)Ui.Field(w.Form, "colorDialog");
                // The panel's click handler is called directly, and the colour dialog it opens is
                // answered by setting the form's ColorDialog colour and pressing OK.
                Ui.WithDialog(() => Ui.Call(w.Form, "panelSelColor_Click", panel, EventArgs.Empty), dlg =>
                {
                    dialog.Color = Color.FromArgb(0x10, 0x20, 0x30);
                    Ui.Find<Button>(dlg, b => b.Text == "OK").PerformClick();
                });
                Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30).ToArgb(), panel.BackColor.ToArgb());
                w.Pick("61");
                // The highlight value holds red in the low byte: red 0x10, green 0x20 and blue
                // 0x30 become 0x00302010 on the polyline picked after the change.
                Assert.Equal(0x00302010u, w.Editor.Selected.get_Entities(0).Color);
                w.Close();
            });
        }
    }
}
