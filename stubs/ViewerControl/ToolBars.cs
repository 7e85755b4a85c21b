// Stand-in for the viewer control: its toolbars, each shown as a ToolStrip at the top of the
// control; a button's Click does that button's action.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CADViewLib;

namespace ViewerControl
{
    public class ToolButton : sgToolButton
    {
        public readonly ToolStripButton Item;

        public ToolButton(string caption, Action action)
        {
            Item = new ToolStripButton(caption) { Name = caption };
            Item.Click += delegate { action(); };
        }

        public void Click() { Item.PerformClick(); }
    }

    public class ToolBar : sgToolBar
    {
        public readonly ToolStrip Strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        public readonly List<ToolButton> Buttons = new List<ToolButton>();

        public ToolBar(string name, params ToolButton[] buttons)
        {
            Strip.Name = name;
            Buttons.AddRange(buttons);
            foreach (ToolButton b in buttons)
                Strip.Items.Add(b.Item);
        }

        /// <summary>A button by its caption, or by its position counted from 0.</summary>
        public sgToolButton get_Items(object Index)
        {
            return Index is string ? Buttons.First(b => b.Item.Name == (string)Index) : Buttons[Convert.ToInt32(Index)];
        }

        public sgToolButton Add(object Item) { throw new NotImplementedException(); }
        public int Remove(object Item) { throw new NotImplementedException(); }
    }

    public class ToolBarList : sgToolBars
    {
        public readonly List<ToolBar> Bars = new List<ToolBar>();

        public bool Visible
        {
            get { return Bars[0].Strip.Visible; }
            set { foreach (ToolBar bar in Bars) bar.Strip.Visible = value; }
        }

        /// <summary>A toolbar by its name, or by its position counted from 0.</summary>
        public sgToolBar get_Items(object Index)
        {
            return Index is string ? Bars.First(b => b.Strip.Name == (string)Index) : Bars[Convert.ToInt32(Index)];
        }

        public sgToolBar Add(object Item) { throw new NotImplementedException(); }
        public int Remove(object Item) { throw new NotImplementedException(); }
    }
}
