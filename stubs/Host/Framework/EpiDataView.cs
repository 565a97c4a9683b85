// Stand-in for the client framework's data view: a DataView with a current row, the controls bound to its columns,
// row rules evaluated on Notify, and the EpiViewNotification event.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column) { Row = row; }
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type) { Row = row; }
        public int Row { get; }
    }

    public class EpiDataView
    {
        private readonly List<RowRule> rules = new List<RowRule>();
        private readonly List<KeyValuePair<string, Control>> bound = new List<KeyValuePair<string, Control>>();
        private bool refreshing;
        private int row;

        public DataView dataView;
        internal EpiTransaction Trans;

        public int Row { get => dataView == null ? -1 : Math.Min(row, dataView.Count - 1); set => row = value; }
        public int Column { get; set; }
        public bool HasRow => Row >= 0;

        public event EpiViewNotification EpiViewNotification;

        public void AddRowRule(RowRule rule) => rules.Add(rule);

        public void Notify(EpiNotifyArgs args)
        {
            if (args.Row >= 0)
                row = args.Row;
            refreshing = true;
            try
            {
                foreach (var b in bound)
                    SetValue(b.Value, HasRow ? dataView[Row][b.Key] : null);
            }
            finally
            {
                refreshing = false;
            }
            foreach (var rule in rules)
                rule.Apply(this);
            EpiViewNotification?.Invoke(this, args);
        }

        internal IEnumerable<Control> BoundControls(string column) => bound.Where(b => b.Key == column).Select(b => b.Value);

        /// <summary>Shows the column in the control and writes the user's changes back into the current row.</summary>
        internal void Bind(string column, Control control)
        {
            bound.Add(new KeyValuePair<string, Control>(column, control));
            EventHandler write = (s, e) =>
            {
                if (!refreshing && HasRow)
                    dataView[Row].Row[column] = (control is CheckBox box ? box.Checked : control is EpiUltraCombo combo ? combo.Value : control.Text) ?? DBNull.Value;
            };
            if (control is CheckBox check)
                check.CheckedChanged += write;
            else if (control is EpiUltraCombo list)
                list.ValueChanged += write;
            else
                control.TextChanged += write;
        }

        /// <summary>
        /// Shows the view in the grid, which moves to the view's row on Notify; the grid's current row becomes the
        /// view's, and the view the one last worked in.
        /// </summary>
        internal void Bind(DataGridView grid)
        {
            grid.DataMember = "";
            grid.DataSource = dataView;
            EpiViewNotification += (view, args) =>
            {
                if (HasRow)
                    grid.BindingContext[dataView].Position = Row;
            };
            grid.CurrentCellChanged += (s, e) =>
            {
                if (grid.CurrentCell == null)
                    return;
                row = grid.CurrentCell.RowIndex;
                Trans.LastView = this;
            };
        }

        private static void SetValue(Control control, object value)
        {
            if (control is CheckBox box)
                box.Checked = value is bool b && b;
            else if (control is EpiUltraCombo combo)
                combo.Value = value;
            else
                control.Text = Convert.ToString(value);
        }
    }
}
