// Stand-in for the framework's search dialog: a modal list of rows to pick one from, or DialogHook's answer
// in a test.
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Ice.Lib
{
    internal static class PickList
    {
        /// <summary>
        /// Lists the rows under the title; returns the row picked, or null when cancelled.
        /// </summary>
        internal static DataRow Show(string title, DataTable rows)
        {
            object answer;
            if (DialogHook.Ask(title, rows, out answer))
            {
                return answer as DataRow;
            }
            using (Form form = new Form())
            {
                DataGridView grid = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                    MultiSelect = false,
                    RowHeadersVisible = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                    DataSource = rows
                };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                FlowLayoutPanel buttons = new FlowLayoutPanel
                {
                    Dock = DockStyle.Bottom,
                    FlowDirection = FlowDirection.RightToLeft,
                    AutoSize = true
                };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                grid.CellDoubleClick += (s, e) =>
                {
                    if (e.RowIndex >= 0)
                    {
                        form.DialogResult = DialogResult.OK;
                    }
                };
                form.Text = title;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(560, 320);
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                form.Controls.Add(grid);
                form.Controls.Add(buttons);
                if (form.ShowDialog() != DialogResult.OK || grid.CurrentRow == null)
                {
                    return null;
                }
                return ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            }
        }
    }
}
