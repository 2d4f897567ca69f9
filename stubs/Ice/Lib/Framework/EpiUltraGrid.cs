// Stand-in for the framework's grid: a DataGridView bound to a transaction view, laid out by the designer's
// band, where a click on Selected ticks the row at once and no other cell can be edited.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public class EpiUltraGrid : DataGridView, ISupportInitialize
    {
        private EpiDataView view;

        public EpiUltraGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
        }

        public string[] BaseCurrencyCols { get; set; } = new string[0];
        public string[] DocCurrencyCols { get; set; } = new string[0];
        public string[] DisabledColumns { get; set; }
        public string[] PreserveColSettings { get; set; }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public UpdateMode UpdateMode { get; set; }

        /// <summary>
        /// True while the document currency columns show instead of the base ones.
        /// </summary>
        internal bool ShowDocCurrency { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        internal void Bind(EpiDataView boundView)
        {
            view = boundView;
            DataSource = null;
            DataMember = string.Empty;
            DataSource = view.dataView;
            ApplyLayout();
        }

        /// <summary>
        /// Hides what the band hides or does not name, orders the columns by the band and shows the
        /// currency columns of the toggle's choice.
        /// </summary>
        internal void ApplyLayout()
        {
            UltraGridBand band = DisplayLayout.BandsSerializer.FirstOrDefault();
            foreach (DataGridViewColumn column in Columns)
            {
                UltraGridColumn bandColumn = band?.Columns.FirstOrDefault(c => c.Key == column.DataPropertyName);
                column.Visible = bandColumn != null && !bandColumn.Hidden;
                column.ReadOnly = true;
                if (bandColumn?.Header.Caption != null)
                {
                    column.HeaderText = bandColumn.Header.Caption;
                }
            }
            if (band != null)
            {
                int index = 0;
                foreach (UltraGridColumn bandColumn in band.Columns.OrderBy(c => c.Header.VisiblePosition))
                {
                    DataGridViewColumn column = Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == bandColumn.Key);
                    if (column != null)
                    {
                        column.DisplayIndex = index++;
                    }
                }
            }
            if (BaseCurrencyCols.Length > 0 || DocCurrencyCols.Length > 0)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    if (BaseCurrencyCols.Contains(column.DataPropertyName))
                    {
                        column.Visible = !ShowDocCurrency;
                    }
                    else if (DocCurrencyCols.Contains(column.DataPropertyName))
                    {
                        column.Visible = ShowDocCurrency;
                    }
                }
            }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (view != null)
            {
                ApplyLayout();
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (view != null && CurrentCell != null)
            {
                view.Row = CurrentCell.RowIndex;
            }
        }

        /// <summary>
        /// A click on a Selected cell ticks or unticks its row at once; no other cell can be edited.
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (view != null && e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex].DataPropertyName == "Selected")
            {
                view.Row = e.RowIndex;
                DataRow row = view.dataView[e.RowIndex].Row;
                row["Selected"] = !(row["Selected"] is bool selected && selected);
            }
        }

        /// <summary>
        /// A right-click on a cell whose column has a context handler offers its caption; choosing it calls
        /// the handler with the cell's value.
        /// </summary>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDown(e);
            if (e.Button != MouseButtons.Right || view == null || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            ContextMenuStrip = null;
            DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
            EpiTransaction.ContextHandler handler;
            if (view.Transaction.ContextHandlers.TryGetValue(EpiBinding + "." + Columns[e.ColumnIndex].DataPropertyName, out handler))
            {
                CurrentCell = cell;
                ContextMenuStrip menu = new ContextMenuStrip();
                object value = cell.Value;
                menu.Items.Add(handler.Caption, null, (s, a) => handler.Handler(this, value));
                ContextMenuStrip = menu;
            }
        }
    }
}
