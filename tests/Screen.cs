using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Erp.UI.App.NettingTranEntry;
using Ice.Core;
using Ice.Lib;
using Ice.Lib.App;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NettingTranEntry.Tests
{
    /// <summary>
    /// The screen started as the client shell starts it, on the tests' data file, driven as a user drives it.
    /// Dialogs are answered through DialogHook: questions with Reply, pick lists with Pick.
    /// </summary>
    internal sealed class Screen : IDisposable
    {
        public const string DataFile = "TestData.xml";

        public DialogResult Reply = DialogResult.Yes;
        public Func<DataTable, DataRow> Pick = rows => null;

        private Screen(EpiBaseForm form)
        {
            Form = form;
            if (form != null)
            {
                form.Show();
                Application.DoEvents();
            }
        }

        public EpiBaseForm Form { get; }

        /// <summary>
        /// The session on the server stand-in, which keeps what was stored for a next screen.
        /// </summary>
        public Session Session { get; private set; }

        /// <summary>
        /// Starts the screen from the menu; null when the launch was aborted.
        /// </summary>
        public static Screen Open(string menuId = "NETTING", string dataFile = DataFile, Session session = null)
        {
            DialogHook.Asked.Clear();
            Screen screen = null;
            DialogHook.Answer = (asked, rows) => rows != null ? (object)screen.Pick(rows) : screen?.Reply ?? DialogResult.OK;
            DataSet menuItem = new DataSet();
            menuItem.Tables.Add("Menu").Columns.Add("MenuID", typeof(string));
            menuItem.Tables[0].Rows.Add(menuId);
            string path = Path.Combine(Path.GetDirectoryName(typeof(Screen).Assembly.Location), dataFile);
            session = session ?? new Session(path);
            screen = new Screen(new Launch().Start(session, menuItem)) { Session = session };
            return screen;
        }

        /// <summary>
        /// The text of the screen's string table for the key.
        /// </summary>
        public static string Text(string key)
        {
            return new ResourceManager("Erp.UI.App.NettingTranEntry.Strings", typeof(NettingTranForm).Assembly).GetString(key);
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string this[string name]
        {
            get { return Get<Control>(name).Text; }
        }

        public decimal Amount(string name)
        {
            return decimal.Parse(this[name]);
        }

        /// <summary>
        /// Types the text into the box and leaves it.
        /// </summary>
        public void Type(string name, string text)
        {
            TextBox box = Get<TextBox>(name);
            box.Focus();
            box.Text = text;
            CancelEventArgs e = new CancelEventArgs();
            Raise(box, "OnValidating", e);
            if (!e.Cancel)
            {
                Raise(box, "OnValidated", EventArgs.Empty);
            }
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        /// <summary>
        /// The menu or toolbar item of the tool.
        /// </summary>
        public ToolStripItem Tool(string key)
        {
            return Form.Controls.Find("MainMenu", true).Concat(Form.Controls.Find("Standard Tools", true))
                       .SelectMany(s => Items(((ToolStrip)s).Items)).First(i => i.Name == key);
        }

        private static System.Collections.Generic.IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem dropDown)
                {
                    foreach (ToolStripItem child in Items(dropDown.DropDownItems))
                    {
                        yield return child;
                    }
                }
            }
        }

        public void ClickTool(string key)
        {
            Tool(key).PerformClick();
        }

        public DataGridViewRow Row(string grid, string documentId)
        {
            return Get<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["DocumentID"].Value == documentId);
        }

        public bool Ticked(string grid, string documentId)
        {
            return (bool)Row(grid, documentId).Cells["Selected"].Value;
        }

        /// <summary>
        /// Clicks the Selected cell of the document's row.
        /// </summary>
        public void Tick(string grid, string documentId)
        {
            DataGridView view = Get<DataGridView>(grid);
            Raise(view, "OnCellClick", new DataGridViewCellEventArgs(view.Columns["Selected"].Index, Row(grid, documentId).Index));
        }

        /// <summary>
        /// Right-clicks the document's DocumentID cell and chooses the context menu's item.
        /// </summary>
        public void ContextMenu(string grid, string documentId)
        {
            DataGridView view = Get<DataGridView>(grid);
            MouseEventArgs right = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);
            Raise(view, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(view.Columns["DocumentID"].Index, Row(grid, documentId).Index, 0, 0, right));
            view.ContextMenuStrip.Items[0].PerformClick();
        }

        public static void Raise(Control control, string method, EventArgs e)
        {
            try
            {
                control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                       .Invoke(control, new object[] { e });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public void Dispose()
        {
            DialogHook.Answer = null;
            Form?.Dispose();
        }
    }
}
