// Stand-in for the ADGV control package (AdvancedDataGridView), which the package registry here
// does not serve. It has only the members this program uses. The grid never sorts or filters its
// rows itself: a click on a column header sets SortString or FilterString, as DataView expressions,
// and raises SortStringChanged or FilterStringChanged, and the owner applies them to its data source.
using System;
using System.Linq;
using System.Windows.Forms;

namespace ADGV
{
    public class AdvancedDataGridView : DataGridView
    {
        private readonly ContextMenuStrip filterMenu = new ContextMenuStrip();

        public bool AutoGenerateContextFilters { get; set; }
        public bool DateWithTime { get; set; }
        public bool TimeFilter { get; set; }
        public string SortString { get; private set; } = string.Empty;
        public string FilterString { get; private set; } = string.Empty;

        public event EventHandler SortStringChanged;
        public event EventHandler FilterStringChanged;

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            e.Column.SortMode = DataGridViewColumnSortMode.Programmatic;
            base.OnColumnAdded(e);
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            var column = Columns[e.ColumnIndex].DataPropertyName;
            if (e.Button == MouseButtons.Left)
            {
                // The first click on a column sorts it ascending, the next one descending. The
                // name stays without brackets, as Mono's BindingSource reads a sort only so.
                SortString = column + (SortString == column + " ASC" ? " DESC" : " ASC");
                SortStringChanged?.Invoke(this, EventArgs.Empty);
            }
            else if (e.Button == MouseButtons.Right && AutoGenerateContextFilters)
            {
                filterMenu.Items.Clear();
                filterMenu.Items.Add("(Clear filter)", null, (s, a) => Filter(string.Empty));
                var values = Rows.Cast<DataGridViewRow>().Select(r => r.Cells[e.ColumnIndex].Value)
                    .Where(v => v != null && v != DBNull.Value).Select(v => v.ToString()).Distinct().OrderBy(v => v);
                foreach (var value in values)
                    filterMenu.Items.Add(value, null, (s, a) => Filter($"[{column}] = '{value.Replace("'", "''")}'"));
                filterMenu.Show(Cursor.Position);
            }
        }

        private void Filter(string filter)
        {
            FilterString = filter;
            FilterStringChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
