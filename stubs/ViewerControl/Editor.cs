// Stand-in for the viewer control: its entity editor (selection, delete, cut, copy, paste, paste
// as block, markers). Each action raises EditorEvent with the matching event id.
using System;
using System.Collections.Generic;
using CADViewLib;

namespace ViewerControl
{
    public class Editor : CADEditor
    {
        readonly Viewer viewer;
        List<Entity> selection = new List<Entity>();
        List<Entity> clipboard = new List<Entity>();

        public Editor(Viewer viewer) { this.viewer = viewer; }

        public event ICADEditorEvents_EditorEventEventHandler EditorEvent;

        public Group Selected { get { return new EntityGroup(selection); } }

        public bool PastingPossible { get { return clipboard.Count > 0 && viewer.Image != null; } }

        public bool ShowMarkers
        {
            get { return viewer.ShowMarkers; }
            set { viewer.ShowMarkers = value; viewer.Canvas.Invalidate(); }
        }

        public bool IsSelected(Entity e) { return selection.Contains(e); }

        /// <summary>A group selects its entities (an empty one clears the selection); any other entity selects itself.</summary>
        public void Select(Entity AItem)
        {
            Group group = AItem as Group;
            selection = group != null ? EntityGroup.ItemsOf(group) : new List<Entity> { AItem };
            Raise(TxCADEditorEventID.ceeSelect, new EntityGroup(selection));
        }

        public bool Copy()
        {
            if (selection.Count == 0)
                return false;
            clipboard = new List<Entity>(selection);
            Raise(TxCADEditorEventID.ceeCopy, new EntityGroup(clipboard));
            return true;
        }

        public bool Delete()
        {
            if (selection.Count == 0)
                return false;
            EntityGroup deleted = new EntityGroup(selection);
            viewer.Image.Body.Items.RemoveAll(selection.Contains);
            selection = new List<Entity>();
            Raise(TxCADEditorEventID.ceeDelete, deleted);
            return true;
        }

        public bool Cut() { return Copy() && Delete(); }

        /// <summary>Adds copies of the copied entities, with new handles.</summary>
        public bool Paste()
        {
            if (!PastingPossible)
                return false;
            EntityGroup pasted = new EntityGroup();
            foreach (DrawingEntity e in clipboard)
            {
                pasted.Items.Add(e.Clone(NextHandle()));
                viewer.Image.Body.Items.Add(pasted.Items[pasted.Items.Count - 1]);
            }
            Raise(TxCADEditorEventID.ceePaste, pasted);
            return true;
        }

        /// <summary>Adds the copied entities as one INSERT entity.</summary>
        public bool PasteAsBlock()
        {
            if (!PastingPossible)
                return false;
            EntityGroup block = new EntityGroup(clipboard) { Type = "INSERT", Handle = NextHandle() };
            viewer.Image.Body.Items.Add(block);
            Raise(TxCADEditorEventID.ceePaste, block);
            return true;
        }

        long NextHandle()
        {
            long max = 0;
            foreach (DrawingEntity e in viewer.Image.Body.Items)
                max = Math.Max(max, e.Handle);
            return max + 1;
        }

        void Raise(TxCADEditorEventID id, Entity entities)
        {
            viewer.Canvas.Invalidate();
            if (EditorEvent != null)
                EditorEvent(id, viewer.Image, entities);
        }

        public bool PasteAtPoint(Point3D APoint) { throw new NotImplementedException(); }
        public int SelectAll() { throw new NotImplementedException(); }
        public void Clear() { throw new NotImplementedException(); }
        public void Highlight(object AList) { throw new NotImplementedException(); }
        public void Invalidate(object AList) { throw new NotImplementedException(); }
    }
}
