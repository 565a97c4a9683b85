// Stand-in for the third-party grid and combo: a DataGridView that hides the band columns marked Hidden, asks
// BeforeRowInsert on Insert and BeforeRowsDeleted then AfterRowsDeleted on Delete, and shows a refused edit as an
// error, and makes the row whose header is clicked the current one; a ComboBox list with DataSource, DisplayMember,
// ValueMember and a Value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { None, ResizeAllColumns }
    public enum HeaderClickAction { Default, SortMulti }
    public enum ViewStyle { Default, SingleBand }
    public enum ViewStyleBand { Default, OutlookGroupBy }
    public enum UltraComboStyle { DropDown, DropDownList }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; }
        public string Key { get; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public int Width { get; set; }
        public bool Hidden { get; set; }
    }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { }
        public ArrayList Columns { get; } = new ArrayList();
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridLayout
    {
        public AutoFitStyle AutoFitStyle { get; set; }
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }
    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }
    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class UltraGrid : DataGridView
    {
        public UltraGrid()
        {
            AllowUserToAddRows = AllowUserToDeleteRows = false;
            DataError += (s, e) => { e.ThrowException = false; MessageBox.Show(e.Exception.Message, Name); CancelEdit(); };
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            // Hidden is applied only when data binding completes, so changing a column's Hidden
            // afterwards has no effect in this stub, unlike Infragistics, which hides or shows the
            // column at once.
            foreach (var band in DisplayLayout.BandsSerializer)
                foreach (UltraGridColumn column in band.Columns)
                    if (Columns.Contains(column.Key))
                        Columns[column.Key].Visible = !column.Hidden;
        }

        /// <summary>A click on a row's header makes that row the current one, as the grid's active row.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && CurrentCell != null && CurrentCell.RowIndex != hit.RowIndex)
                CurrentCell = Rows[hit.RowIndex].Cells[CurrentCell.ColumnIndex];
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Insert)
            {
                var insert = new BeforeRowInsertEventArgs();
                BeforeRowInsert?.Invoke(this, insert);
                if (!insert.Cancel)
                    BindingContext[DataSource, DataMember].AddNew();
            }
            else if (e.KeyCode == Keys.Delete && CurrentRow != null)
            {
                var delete = new BeforeRowsDeletedEventArgs();
                BeforeRowsDeleted?.Invoke(this, delete);
                if (!delete.Cancel)
                    BindingContext[DataSource, DataMember].RemoveAt(CurrentRow.Index);
                // This stub raises AfterRowsDeleted even when a BeforeRowsDeleted handler cancels;
                // Infragistics raises it only after rows are actually deleted.
                AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraCombo()
        {
            base.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public new AutoCompleteMode AutoCompleteMode { get; set; }
        /// <summary>
        /// This stub only stores DropDownStyle and AutoCompleteMode, so the box stays a drop-down
        /// list with no typing; in Infragistics UltraComboStyle.DropDown lets the user type a
        /// value.
        /// </summary>
        public new UltraComboStyle DropDownStyle { get; set; }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        /// <summary>The ValueMember value of the chosen item; setting it chooses the item holding that value.</summary>
        public object Value
        {
            get => SelectedValue;
            set
            {
                if (DataSource == null || string.IsNullOrEmpty(ValueMember) || Equals(SelectedValue, value))
                    return;
                SelectedValue = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            ValueChanged?.Invoke(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
