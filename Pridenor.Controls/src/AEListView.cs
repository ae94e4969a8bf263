/*
 * ListView with before/after selection events and column-click sorting. Single selections are
 * reported to BeforeIndexChanged and AfterIndexChanged, and the last selected index is kept in
 * old_index, which Clear, ClearSelection and sorting reset or refresh. A header click picks a
 * comparer from the Sort values set through SetSort, toggles direction on repeated clicks, and
 * sorts. The nested comparers parse the clicked column's subitem text or defer to an OnSort
 * handler.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;

namespace Pridenor.Controls
{
	/// <summary>
	/// Per-column sort kind given to SetSort; None leaves a column unsorted, and Custom defers to
	/// the OnSort handler.
	/// </summary>
	public enum Sort
    {
        None = -1,
        Custom = 0,
        String = 1,
        Int    = 2,
        Float  = 3,
        Date   = 4
    }

    public class AEListView : ListView
    {
        public delegate void IndexChangedHandler(object sender, int index);

        /// <summary>
        /// Returns negative, zero or positive for the given column; the control negates the result
        /// when sorting descending.
        /// </summary>
        public delegate int SortHandler(int column, ListViewItem x, ListViewItem y);

    
        event IndexChangedHandler before_index_changed;

        event IndexChangedHandler after_index_changed;

        event SortHandler onSort;

        int old_index = -1;

        /// <summary>
        /// Sorting state: bSort enables sorting, lastColumn and bAscSort drive the direction
        /// toggle, and sort_order holds one Sort per column or is null.
        /// </summary>
        bool bSort = true;
        int lastColumn = 0;
        bool bAscSort = true;
        Sort[] sort_order = null;


		protected override void OnSelectedIndexChanged(EventArgs e) 
        {
            // Both events fire only while exactly one item is selected, so deselections and
            // multi-selections raise neither event.
            if(SelectedIndices.Count == 1 && before_index_changed != null)
            {
                before_index_changed(this, old_index);
            }

            base.OnSelectedIndexChanged(e);
		    
            if(SelectedIndices.Count == 1)
            {
                old_index = SelectedIndices[0];

                if(after_index_changed != null)
                {
                    after_index_changed(this, old_index);
                }
            }
		}

        /// <summary>
        /// Forwarded to the base only when the press lands on an item, so MouseDown subscribers are
        /// not notified of clicks on empty space or in an empty list.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if(Items.Count > 0)
            {
                ListViewItem lvi = GetItemAt(e.X, e.Y);
				
                if(lvi != null)
                {
                    base.OnMouseDown(e);
                }
            }
        }

        /// <summary>
        /// Hides ListView.Clear, removes only the items and keeps the columns; called through a
        /// ListView reference, the base Clear runs and no events fire. If item 3 was last selected,
        /// handlers see 3 and then -1, because ClearSelection resets old_index in between.
        /// </summary>
        public new void Clear()
        {
            if(before_index_changed != null)
            {
                before_index_changed(this, old_index);
            }

			ClearSelection();

            Items.Clear();	

            if(after_index_changed != null)
            {
                after_index_changed(this, old_index);
            }
        }

        /// <summary>
        /// Resets old_index first, so the next single selection reports -1 as its previous index.
        /// </summary>
        public void ClearSelection()
        {
            old_index = -1;
            SelectedItems.Clear();
        }

        /// <summary>
        /// Selects, focuses and scrolls to the item; with MultiSelect on, other selected items stay
        /// selected.
        /// </summary>
        public void SelectItem(ListViewItem item)
        {
            item.Selected = true;
			item.Focused = true;
			item.EnsureVisible();

        }

        public void SelectItem(int nIndex)
        {
            if(nIndex >= 0 && nIndex < Items.Count)
            {
                SelectItem(Items[nIndex]);
            }         
        }

        /// <exclude/>
        [System.ComponentModel.Category("* Pridenor")]
        public event IndexChangedHandler BeforeIndexChanged
        {
            add
            {
                before_index_changed += value;
            }
            remove
            {
                before_index_changed -= value;
            }
        }

        /// <exclude/>
        [System.ComponentModel.Category("* Pridenor")]
        public event IndexChangedHandler AfterIndexChanged
        {
            add
            {
                after_index_changed += value;
            }
            remove
            {
                after_index_changed -= value;
            }
        }

        public void SetSort(bool bSort)
        {
            this.bSort = bSort;
            this.sort_order = null;
        }

        /// <summary>
        /// Columns beyond the array get None, and the array is cloned so that later edits by the
        /// caller have no effect. Passing null disables sorting, while calling with no arguments
        /// enables it with every column None.
        /// </summary>
        public void SetSort(params Sort[] sort)
        {
            this.bSort = (sort != null);
            this.sort_order = this.bSort ? (Sort[])sort.Clone() : null;
        }

        [System.ComponentModel.Category("* Pridenor")]
        public event SortHandler OnSort
        {
            add
            {
                onSort += value;
            }
            remove
            {
                onSort -= value;
            }
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);

            if(bSort == false)
            {
                return;
            }

            // Example: after SetSort(Sort.String, Sort.Int), column 1 picks Int and column 2 picks
            // None; with sort_order null, every column is Custom.
            Sort sort = (sort_order == null) ? Pridenor.Controls.Sort.Custom : (e.Column < sort_order.Length) ? sort_order[e.Column] : Pridenor.Controls.Sort.None;
            // Runs before the switch, so a None column still updates the toggle. Because
            // lastColumn starts at 0 and bAscSort starts true, the first click on column 0 sorts
            // descending.
            bAscSort = (e.Column == lastColumn) ? !bAscSort : true;
            lastColumn = e.Column;

            switch (sort)
            {
                // None leaves the current sorter and order untouched.
                default:
                    return;

                case Pridenor.Controls.Sort.Custom:
                    // Without an OnSort handler the sorter is cleared; otherwise the handlers
                    // attached at this moment are captured for this sort.
                    ListViewItemSorter = (onSort != null) ? new CustomComparer(e.Column, bAscSort, onSort) : null;
                    break;

                case Pridenor.Controls.Sort.String:
                    ListViewItemSorter = new StringComparer(e.Column, bAscSort);
                    break;

                case Pridenor.Controls.Sort.Int:
                    ListViewItemSorter = new IntComparer(e.Column, bAscSort);
                    break;

                case Pridenor.Controls.Sort.Float:
                    ListViewItemSorter = new FloatComparer(e.Column, bAscSort);
                    break;

                case Pridenor.Controls.Sort.Date:
                    ListViewItemSorter = new DateComparer(e.Column, bAscSort);
                    break;
            }
            
            Sort();

            // Items have moved, so the first selected item is scrolled back into view and
            // old_index is updated to its new position.
            if(SelectedItems.Count > 0)
            {
                SelectedItems[0].EnsureVisible();
                old_index = SelectedIndices[0];
            }
        }

        /// <summary>
        /// Base comparer that only stores the column and direction and rates all items as equal; it
        /// is public, so other code can derive from it.
        /// </summary>
        public class Comparer : IComparer
        {	
            protected int col;
            protected bool bAsc;

            protected Comparer()
            {
                col = 0;
            }

            protected Comparer(int column, bool bAscSort)
            {
                col = column;
                bAsc = bAscSort;
            }

            public virtual int Compare(Object x, Object y)
            {
                return(0);
            }
        }

        private class CustomComparer : Comparer
        {
            SortHandler OnSort = null;

            public CustomComparer(int column, bool bAscSort, SortHandler OnSort) : base(column, bAscSort)
            {
                this.OnSort = OnSort;
            }

            public override int Compare(Object x, Object y)
            {
                int compareResult = OnSort(col, (ListViewItem)x, (ListViewItem)y);
                return bAsc ? compareResult : -compareResult;
            }
        }

        private class StringComparer : Comparer
        {
            public StringComparer(int column, bool bAscSort) : base(column, bAscSort) {}

            public override int Compare(Object x, Object y)
            {
                // Culture-sensitive comparison of the subitem texts; an item with fewer subitems
                // than the column index throws.
                int compareResult = string.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
                return bAsc ? compareResult : -compareResult;
            }
        }

        private class IntComparer : Comparer
        {
            public IntComparer(int column, bool bAscSort) : base(column, bAscSort) {}

            public override int Compare(Object x, Object y)
            {
                int xInt, yInt;
                // Any exception, such as a parse failure on either text, makes the pair compare as
                // equal; for example, "12" against "abc" gives 0.
                try
                {
                    xInt = Convert.ToInt32(((ListViewItem)x).SubItems[col].Text);
                    yInt = Convert.ToInt32(((ListViewItem)y).SubItems[col].Text);
                }
                catch { return 0; }
                int compareResult = xInt.CompareTo(yInt);
                return bAsc ? compareResult : -compareResult;
            }
        }

        private class FloatComparer : Comparer
        {
            public FloatComparer(int column, bool bAscSort) : base(column, bAscSort) {}

            public override int Compare(Object x, Object y)
            {
                double xDbl, yDbl;
                try
                {
                    // Parsed with the current culture's decimal separator; on failure the pair
                    // compares as equal, as in IntComparer.
                    xDbl = Convert.ToDouble(((ListViewItem)x).SubItems[col].Text);
                    yDbl = Convert.ToDouble(((ListViewItem)y).SubItems[col].Text);
                }
                catch { return 0; }
                int compareResult = xDbl.CompareTo(yDbl);
                return bAsc ? compareResult : -compareResult;
            }
        }

        private class DateComparer : Comparer
        {
            public DateComparer(int column, bool bAscSort) : base(column, bAscSort) {}

            public override int Compare(Object x, Object y)
            {
                DateTime xDT, yDT;
                try
                {
                    // Parsed with the current culture's date formats; on failure the pair compares
                    // as equal.
                    xDT = Convert.ToDateTime(((ListViewItem)x).SubItems[col].Text);
                    yDT = Convert.ToDateTime(((ListViewItem)y).SubItems[col].Text);
                }
                catch { return 0; }
                int compareResult = DateTime.Compare(xDT, yDT);
                return bAsc ? compareResult : -compareResult;
            }
        }
    }
}
