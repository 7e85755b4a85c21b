/*
 * Hosts an ActiveX CAD viewer beside two entity lists and a toolbar of edit buttons, and keeps
 * them in step through the viewer's CADEditor. Once the form has loaded, editor events drive the
 * form: each one rebuilds the Selected list, select events recolor the selected entities and
 * toggle the edit buttons, and delete or collect events rebuild the All list. Picking rows in the
 * All list selects the entities stored in their Tags, and the ManualSelect flag makes the event
 * handler zoom to them. The All list is also rebuilt when the viewer loads a drawing or changes
 * layout.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CADViewLib;

namespace Demo
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox groupBoxSelected;
		private System.Windows.Forms.ListView lvSelected;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.GroupBox groupBoxAll;
		private System.Windows.Forms.ListView lvAll;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.Panel panelCADViewX;
		private AxCADViewLib.AxCADViewX axCADViewX1;
		private CADViewLib.CADEditor Editor;
		/// <summary>
		/// True only while lvAll_SelectedIndexChanged is inside Editor.Select, so only a select
		/// event arriving during that call zooms the view.
		/// </summary>
		private bool ManualSelect;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button buttonCopy;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Button buttonCut;
		private System.Windows.Forms.Button buttonPaste;
		private System.Windows.Forms.Button buttonPasteBlock;
		private System.Windows.Forms.CheckBox checkBoxShowMarkers;
		private System.Windows.Forms.ColorDialog colorDialog;
		private System.Windows.Forms.Panel panelSelColor;
		private System.Windows.Forms.Label labelHighlightColor;
		private System.ComponentModel.Container components;


		public Form1()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null ) 
				components.Dispose();
			
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBoxAll = new System.Windows.Forms.GroupBox();
			this.lvAll = new System.Windows.Forms.ListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.groupBoxSelected = new System.Windows.Forms.GroupBox();
			this.lvSelected = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.panelCADViewX = new System.Windows.Forms.Panel();
			this.axCADViewX1 = new AxCADViewLib.AxCADViewX();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelHighlightColor = new System.Windows.Forms.Label();
			this.panelSelColor = new System.Windows.Forms.Panel();
			this.checkBoxShowMarkers = new System.Windows.Forms.CheckBox();
			this.buttonPasteBlock = new System.Windows.Forms.Button();
			this.buttonPaste = new System.Windows.Forms.Button();
			this.buttonCut = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.buttonCopy = new System.Windows.Forms.Button();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.panel1.SuspendLayout();
			this.groupBoxAll.SuspendLayout();
			this.groupBoxSelected.SuspendLayout();
			this.panelCADViewX.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axCADViewX1)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.groupBoxAll);
			this.panel1.Controls.Add(this.splitter1);
			this.panel1.Controls.Add(this.groupBoxSelected);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(216, 606);
			this.panel1.TabIndex = 8;
			// 
			// groupBoxAll
			// 
			this.groupBoxAll.Controls.Add(this.lvAll);
			this.groupBoxAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxAll.Location = new System.Drawing.Point(0, 339);
			this.groupBoxAll.Name = "groupBoxAll";
			this.groupBoxAll.Size = new System.Drawing.Size(216, 267);
			this.groupBoxAll.TabIndex = 12;
			this.groupBoxAll.TabStop = false;
			this.groupBoxAll.Text = "All Entities";
			// 
			// lvAll
			// 
			this.lvAll.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					this.columnHeader3,
																					this.columnHeader4});
			this.lvAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvAll.GridLines = true;
			this.lvAll.Location = new System.Drawing.Point(3, 16);
			this.lvAll.Name = "lvAll";
			this.lvAll.Size = new System.Drawing.Size(210, 248);
			this.lvAll.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lvAll.TabIndex = 8;
			this.lvAll.UseCompatibleStateImageBehavior = false;
			this.lvAll.View = System.Windows.Forms.View.Details;
			this.lvAll.SelectedIndexChanged += new System.EventHandler(this.lvAll_SelectedIndexChanged);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Entity name";
			this.columnHeader3.Width = 92;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Handle";
			this.columnHeader4.Width = 115;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(0, 336);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(216, 3);
			this.splitter1.TabIndex = 11;
			this.splitter1.TabStop = false;
			// 
			// groupBoxSelected
			// 
			this.groupBoxSelected.Controls.Add(this.lvSelected);
			this.groupBoxSelected.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxSelected.Location = new System.Drawing.Point(0, 0);
			this.groupBoxSelected.Name = "groupBoxSelected";
			this.groupBoxSelected.Size = new System.Drawing.Size(216, 336);
			this.groupBoxSelected.TabIndex = 10;
			this.groupBoxSelected.TabStop = false;
			this.groupBoxSelected.Text = "Selected Entities";
			// 
			// lvSelected
			// 
			this.lvSelected.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						 this.columnHeader1,
																						 this.columnHeader2});
			this.lvSelected.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvSelected.GridLines = true;
			this.lvSelected.Location = new System.Drawing.Point(3, 16);
			this.lvSelected.MultiSelect = false;
			this.lvSelected.Name = "lvSelected";
			this.lvSelected.Size = new System.Drawing.Size(210, 317);
			this.lvSelected.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lvSelected.TabIndex = 7;
			this.lvSelected.UseCompatibleStateImageBehavior = false;
			this.lvSelected.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Entity name";
			this.columnHeader1.Width = 92;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Handle";
			this.columnHeader2.Width = 115;
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(216, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 606);
			this.splitter2.TabIndex = 9;
			this.splitter2.TabStop = false;
			// 
			// panelCADViewX
			// 
			this.panelCADViewX.Controls.Add(this.axCADViewX1);
			this.panelCADViewX.Controls.Add(this.panel2);
			this.panelCADViewX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCADViewX.Location = new System.Drawing.Point(219, 0);
			this.panelCADViewX.Name = "panelCADViewX";
			this.panelCADViewX.Size = new System.Drawing.Size(997, 606);
			this.panelCADViewX.TabIndex = 10;
			// 
			// axCADViewX1
			// 
			this.axCADViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axCADViewX1.Location = new System.Drawing.Point(0, 40);
			this.axCADViewX1.Name = "axCADViewX1";
			this.axCADViewX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCADViewX1.OcxState")));
			this.axCADViewX1.Size = new System.Drawing.Size(997, 566);
			this.axCADViewX1.TabIndex = 0;
			this.axCADViewX1.OnLayoutChange += new System.EventHandler(this.axCADViewX1_OnAfterLoad);
			this.axCADViewX1.OnAfterLoad += new System.EventHandler(this.axCADViewX1_OnAfterLoad);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.labelHighlightColor);
			this.panel2.Controls.Add(this.panelSelColor);
			this.panel2.Controls.Add(this.checkBoxShowMarkers);
			this.panel2.Controls.Add(this.buttonPasteBlock);
			this.panel2.Controls.Add(this.buttonPaste);
			this.panel2.Controls.Add(this.buttonCut);
			this.panel2.Controls.Add(this.buttonDelete);
			this.panel2.Controls.Add(this.buttonCopy);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(997, 40);
			this.panel2.TabIndex = 11;
			// 
			// labelHighlightColor
			// 
			this.labelHighlightColor.Location = new System.Drawing.Point(679, 13);
			this.labelHighlightColor.Name = "labelHighlightColor";
			this.labelHighlightColor.Size = new System.Drawing.Size(105, 19);
			this.labelHighlightColor.TabIndex = 7;
			this.labelHighlightColor.Text = "Higlight Color:";
			// 
			// panelSelColor
			// 
			this.panelSelColor.BackColor = System.Drawing.Color.Yellow;
			this.panelSelColor.Location = new System.Drawing.Point(784, 8);
			this.panelSelColor.Name = "panelSelColor";
			this.panelSelColor.Size = new System.Drawing.Size(72, 24);
			this.panelSelColor.TabIndex = 6;
			this.panelSelColor.Click += new System.EventHandler(this.panelSelColor_Click);
			// 
			// checkBoxShowMarkers
			// 
			this.checkBoxShowMarkers.Checked = true;
			this.checkBoxShowMarkers.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxShowMarkers.Location = new System.Drawing.Point(544, 8);
			this.checkBoxShowMarkers.Name = "checkBoxShowMarkers";
			this.checkBoxShowMarkers.Size = new System.Drawing.Size(104, 24);
			this.checkBoxShowMarkers.TabIndex = 5;
			this.checkBoxShowMarkers.Text = "Show markers";
			this.checkBoxShowMarkers.CheckedChanged += new System.EventHandler(this.checkBoxShowMarkers_CheckedChanged);
			// 
			// buttonPasteBlock
			// 
			this.buttonPasteBlock.Enabled = false;
			this.buttonPasteBlock.Location = new System.Drawing.Point(432, 8);
			this.buttonPasteBlock.Name = "buttonPasteBlock";
			this.buttonPasteBlock.Size = new System.Drawing.Size(96, 24);
			this.buttonPasteBlock.TabIndex = 4;
			this.buttonPasteBlock.Text = "Paste as Block";
			this.buttonPasteBlock.Click += new System.EventHandler(this.buttonPasteBlock_Click);
			// 
			// buttonPaste
			// 
			this.buttonPaste.Enabled = false;
			this.buttonPaste.Location = new System.Drawing.Point(328, 8);
			this.buttonPaste.Name = "buttonPaste";
			this.buttonPaste.Size = new System.Drawing.Size(96, 24);
			this.buttonPaste.TabIndex = 3;
			this.buttonPaste.Text = "Paste";
			this.buttonPaste.Click += new System.EventHandler(this.buttonPaste_Click);
			// 
			// buttonCut
			// 
			this.buttonCut.Enabled = false;
			this.buttonCut.Location = new System.Drawing.Point(112, 8);
			this.buttonCut.Name = "buttonCut";
			this.buttonCut.Size = new System.Drawing.Size(104, 24);
			this.buttonCut.TabIndex = 2;
			this.buttonCut.Text = "Cut";
			this.buttonCut.Click += new System.EventHandler(this.buttonCut_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Enabled = false;
			this.buttonDelete.Location = new System.Drawing.Point(8, 8);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(96, 24);
			this.buttonDelete.TabIndex = 1;
			this.buttonDelete.Text = "Delete";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonCopy
			// 
			this.buttonCopy.Enabled = false;
			this.buttonCopy.Location = new System.Drawing.Point(224, 8);
			this.buttonCopy.Name = "buttonCopy";
			this.buttonCopy.Size = new System.Drawing.Size(96, 24);
			this.buttonCopy.TabIndex = 0;
			this.buttonCopy.Text = "Copy";
			this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1216, 606);
			this.Controls.Add(this.panelCADViewX);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.panel1);
			this.Name = "Form1";
			this.Text = "CADEditor Demo";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.panel1.ResumeLayout(false);
			this.groupBoxAll.ResumeLayout(false);
			this.groupBoxSelected.ResumeLayout(false);
			this.panelCADViewX.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axCADViewX1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// WinForms and the hosted ActiveX control need a single-threaded apartment.
		/// </summary>
		[STAThread]
    static void Main() 
		{
			Application.Run(new Form1());
		}


		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Every handler below that uses Editor depends on it being assigned here.
			Editor = axCADViewX1.GetCADEditor();
			Editor.EditorEvent += new CADViewLib.ICADEditorEvents_EditorEventEventHandler(Editor_EditorEvent);
		}

		private void Editor_EditorEvent(CADViewLib.TxCADEditorEventID ID, CADViewLib.CADImage AImage, CADViewLib.Entity AEntities)
		{
			lvSelected.BeginUpdate();
			try
			{
				// The Selected list is rebuilt from Editor.Selected on every event, whatever its
				// ID.
				lvSelected.Items.Clear();
				for (int i=0; i<Editor.Selected.Count; i++)
				{
					ListViewItem item = lvSelected.Items.Add(Editor.Selected.get_Entities(i).EntName());
					item.SubItems.Add(Editor.Selected.get_Entities(i).CADHandle.ToString());
				}    
			}
			finally
			{
				lvSelected.EndUpdate();
			}
			switch (ID)
			{
				case CADViewLib.TxCADEditorEventID.ceePaste:
					// Both paste buttons follow the editor's own view of whether pasting is
					// possible.
					buttonPaste.Enabled = Editor.PastingPossible;
					buttonPasteBlock.Enabled = Editor.PastingPossible;
					break;
				case CADViewLib.TxCADEditorEventID.ceeSelect:
					if (Editor.Selected.Count > 0)
					{
						for (int i=0; i<Editor.Selected.Count; i++)
						{
							// The highlight color in panelSelColor is converted to a Win32 color
							// value for the entity's Color.
							Editor.Selected.get_Entities(i).Color = (uint)ColorTranslator.ToWin32(panelSelColor.BackColor);
							// Each recolored entity goes through the converter's Loads before the
							// single Refresh below redraws the view.
							axCADViewX1.CADImage.Converter.Loads(Editor.Selected.get_Entities(i));
						}
						axCADViewX1.Refresh();
					}
					buttonCopy.Enabled = Editor.Selected.Count>0;
					buttonCut.Enabled = buttonCopy.Enabled;
					buttonDelete.Enabled = buttonCopy.Enabled;
					if (ManualSelect && Editor.Selected.Count>0)
					{
						// The view zooms to the box of the entity passed with the event, which for
						// a row pick is the group built there.
						Rect3D rect = AEntities.Box;
						axCADViewX1.ShowRect(rect);
					}
					break;
				case CADViewLib.TxCADEditorEventID.ceeDelete:
				case CADViewLib.TxCADEditorEventID.ceeCollect:
					// Deletion or collection changes the entity set, so the All list is rebuilt
					// the same way as after a load.
					axCADViewX1_OnAfterLoad(axCADViewX1, null);
					break;
			}
		}

		/// <summary>
		/// Also wired to OnLayoutChange, so switching layout refills the list as well.
		/// </summary>
		private void axCADViewX1_OnAfterLoad(object sender, System.EventArgs e)
		{
			lvSelected.Items.Clear();
			lvAll.BeginUpdate();
			try
			{
				lvAll.Items.Clear();
				// The All list stays empty unless the drawing is vector graphics.
				if (axCADViewX1.IsVectGraphic() )
				{
					int i, count;
					Converter converter;
					DXFImage dxfimage = (DXFImage)axCADViewX1.CADImage;
					converter = dxfimage.Converter;
					Group AsGroup = converter.get_Sections(TxConvSection.csEntities);
					count = converter.get_Counts(TxConvSection.csEntities);
					for (i=0; i<count; i++)
					{
						Entity entity = AsGroup.get_Entities(i);
						ListViewItem item = lvAll.Items.Add(entity.EntName());
						item.SubItems.Add(entity.CADHandle.ToString());
						// The Tag keeps the entity so that row picks can select it again.
						item.Tag = entity;
					}            
				}
			}
			finally
			{
				lvAll.EndUpdate();
			}
		}

		private void lvAll_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int i;
			int count = lvAll.SelectedItems.Count;
			// This check always passes, so an empty selection passes an empty group to Select.
			if (count >= 0)
			{
				Group g = new GroupClass();
				for (i=0; i<count; i++)
				{
					g.AddEntity((CADViewLib.Entity)lvAll.SelectedItems[i].Tag);
				}
				ManualSelect = true;
				Editor.Select((CADViewLib.Entity)g);
				ManualSelect = false;
			}
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			Editor.Delete();
		}

		private void buttonCut_Click(object sender, System.EventArgs e)
		{
			Editor.Cut();
			// Paste is enabled straight away here, without waiting for a paste event.
			buttonPaste.Enabled = true;
			buttonPasteBlock.Enabled = true;
		}

		private void buttonCopy_Click(object sender, System.EventArgs e)
		{
			Editor.Copy();
			buttonPaste.Enabled = true;
			buttonPasteBlock.Enabled = true;
		}

		private void buttonPaste_Click(object sender, System.EventArgs e)
		{
			Editor.Paste();
		}

		private void buttonPasteBlock_Click(object sender, System.EventArgs e)
		{
			Editor.PasteAsBlock();
		}

		private void checkBoxShowMarkers_CheckedChanged(object sender, System.EventArgs e)
		{
			Editor.ShowMarkers = checkBoxShowMarkers.Checked;
			axCADViewX1.Refresh();
		}

		private void panelSelColor_Click(object sender, System.EventArgs e)
		{
			// A new color takes effect only on the next select event, and entities already
			// selected keep their old color.
			colorDialog.Color = panelSelColor.BackColor;
			if (colorDialog.ShowDialog()==DialogResult.OK)
			{
				panelSelColor.BackColor = colorDialog.Color;
			}
		}
	}
}
