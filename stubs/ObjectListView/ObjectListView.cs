// Stand-in for the ObjectListView library (BrightIdeasSoftware): only the members this program
// calls. A ListView in details view whose rows are model objects; each OLVColumn shows the
// property or field of the row object that its AspectName names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Cells are read and written by reflection on one property or field named by AspectName, so a
    /// dotted path such as "Owner.Name", which the library follows, gives null here; CellPadding is
    /// stored but never used.
    /// </summary>
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public Rectangle? CellPadding { get; set; }

        public object GetValue(object row)
        {
            if (row == null || string.IsNullOrEmpty(AspectName)) return null;
            var t = row.GetType();
            var p = t.GetProperty(AspectName);
            if (p != null) return p.GetValue(row, null);
            return t.GetField(AspectName)?.GetValue(row);
        }

        public void PutValue(object row, object value)
        {
            var t = row.GetType();
            var p = t.GetProperty(AspectName);
            if (p != null) p.SetValue(row, value, null);
            else t.GetField(AspectName)?.SetValue(row, value);
        }
    }

    public class OLVListItem : ListViewItem
    {
        public object RowObject { get; private set; }

        public OLVListItem(object row)
        {
            RowObject = row;
        }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        /// <summary>
        /// Only two activation modes exist here; the library also has single-click and F2-only
        /// modes.
        /// </summary>
        public enum CellEditActivateMode { None, DoubleClick }

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public event EventHandler SelectionChanged;
        public CellEditActivateMode CellEditActivation { get; set; }
        bool selectionPending;
        TextBox editor;
        OLVListItem editItem;
        int editColumn;

        // A click takes the keyboard focus, also when the list sits in a panel that isn't the active one.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        public void BeginInit() { }
        public void EndInit() { }

        public void SetObjects(IEnumerable objects)
        {
            BeginUpdate();
            ClearObjects();
            foreach (var o in objects)
            {
                var item = new OLVListItem(o);
                Items.Add(item);
                Fill(item);
            }
            EndUpdate();
        }

        // Mono's ListView raises nothing when Items.Clear() drops a selected item; the library does.
        public void ClearObjects()
        {
            bool selected = SelectedIndices.Count > 0;
            Items.Clear();
            if (selected) OnSelectedIndexChanged(EventArgs.Empty);
        }

        void Fill(OLVListItem item)
        {
            var texts = Columns.Cast<ColumnHeader>().Select(c => Convert.ToString((c as OLVColumn)?.GetValue(item.RowObject))).ToList();
            item.Text = texts.Count > 0 ? texts[0] : "";
            while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
            for (int i = 1; i < texts.Count; i++) item.SubItems.Add(texts[i]);
        }

        OLVListItem ItemOf(object row)
        {
            return Items.Cast<OLVListItem>().FirstOrDefault(x => x.RowObject == row);
        }

        public void RefreshObject(object row)
        {
            var item = ItemOf(row);
            if (item != null) Fill(item);
        }

        public void EnsureModelVisible(object row)
        {
            ItemOf(row)?.EnsureVisible();
        }

        /// <summary>
        /// Counts rows in the order they were added, where the library counts them in display order
        /// after sorting and grouping.
        /// </summary>
        public OLVListItem GetNthItemInDisplayOrder(int n)
        {
            return n >= 0 && n < Items.Count ? (OLVListItem)Items[n] : null;
        }

        public object SelectedObject
        {
            get { return SelectedItems.Count == 1 ? ((OLVListItem)SelectedItems[0]).RowObject : null; }
            set
            {
                var item = ItemOf(value);
                foreach (ListViewItem x in SelectedItems.Cast<ListViewItem>().ToList())
                    if (x != item) x.Selected = false;
                if (item != null)
                {
                    item.Selected = true;
                    item.Focused = true;
                }
            }
        }

        public IList SelectedObjects
        {
            get { return SelectedItems.Cast<OLVListItem>().Select(x => x.RowObject).ToList(); }
        }

        // Like the library, one SelectionChanged follows a burst of index changes.
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!IsHandleCreated)
            {
                SelectionChanged?.Invoke(this, EventArgs.Empty);
                return;
            }
            if (selectionPending) return;
            selectionPending = true;
            BeginInvoke((Action)(() =>
            {
                selectionPending = false;
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }));
        }

        // Cell editing: a double click on a cell opens a TextBox over it; Enter or leaving it writes
        // the text into the row object's AspectName member, Escape drops it.
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var item = (OLVListItem)GetItemAt(e.X, e.Y);
            if (CellEditActivation == CellEditActivateMode.None || item == null) return;
            int i = 0, x = item.Bounds.Left + Columns[0].Width;
            while (i < Columns.Count - 1 && e.X >= x) x += Columns[++i].Width;
            StartCellEdit(item, i);
        }

        public void StartCellEdit(OLVListItem item, int column)
        {
            FinishCellEdit(true);
            var r = item.Bounds;
            int x = r.Left;
            for (int i = 0; i < column; i++) x += Columns[i].Width;
            // The editor is always a TextBox whose text goes to PutValue as a string, where the
            // library picks an editor by the type of the cell's value.
            var box = new TextBox { Bounds = new Rectangle(x, r.Top, Columns[column].Width, r.Height), Text = item.SubItems[column].Text };
            box.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                {
                    e.SuppressKeyPress = true;
                    FinishCellEdit(e.KeyCode == Keys.Enter);
                }
            };
            box.Leave += (s, e) => { if (editor == box) FinishCellEdit(true); };
            editor = box;
            editItem = item;
            editColumn = column;
            Controls.Add(box);
            box.Focus();
            box.SelectAll();
        }

        void FinishCellEdit(bool save)
        {
            var box = editor;
            if (box == null) return;
            editor = null;
            Controls.Remove(box);
            if (save) ((OLVColumn)Columns[editColumn]).PutValue(editItem.RowObject, box.Text);
            box.Dispose();
            RefreshObject(editItem.RowObject);
            Focus();
        }
    }
}
