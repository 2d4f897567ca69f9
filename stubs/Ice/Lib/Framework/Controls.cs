// Stand-ins for the framework's controls: each is the plain WinForms control that fits, with the binding
// properties the designers set. EpiBaseForm binds them to the transaction's views on load.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Ice.Lib.Framework
{
    /// <summary>
    /// A control bound by EpiBinding ("View.Column") to a column of the current row of a view.
    /// </summary>
    public interface IEpiControl
    {
        string EpiBinding { get; }
        bool ReadOnly { get; set; }

        /// <summary>
        /// The value shown, as the column takes it.
        /// </summary>
        object EpiValue { get; set; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public int EpiTabIndex { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiControl
    {
        public Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        /// <summary>
        /// A key box shows its column but never writes it; the screen loads the typed key.
        /// </summary>
        public bool EpiKeyField { get; set; }

        public virtual object EpiValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// An amount box; the currency toggle switches it between its base and document bindings.
    /// </summary>
    public class EpiCurrencyConver : EpiTextBox
    {
        public EpiCurrencyConver()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        public string EpiBindingDocument { get; set; }

        public override object EpiValue
        {
            get { return Text; }
            set { Text = value is decimal amount ? amount.ToString("N2", CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }
    }

    /// <summary>
    /// A date box; an empty Value shows empty.
    /// </summary>
    public class EpiDateTimeEditor : EpiTextBox
    {
        public AutoFillDate AutoFillDate { get; set; }

        public object Value
        {
            get { return string.IsNullOrWhiteSpace(Text) ? null : (object)DateTime.Parse(Text, CultureInfo.CurrentCulture); }
            set { Text = value is DateTime date ? date.ToShortDateString() : string.Empty; }
        }

        public override object EpiValue
        {
            get { return Value; }
            set { Value = value; }
        }
    }

    public class EpiLabel : Label
    {
        public Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiControl
    {
        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        public bool ReadOnly
        {
            get { return !AutoCheck; }
            set { AutoCheck = !value; }
        }

        public object EpiValue
        {
            get { return Checked; }
            set { Checked = value is bool isChecked && isChecked; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// A button; when clicked the form hands its EpiBinding to the transaction's OnButtonClick.
    /// </summary>
    public class EpiButton : Button
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public bool ReadOnly
        {
            get { return !Enabled; }
            set { Enabled = !value; }
        }
    }

    public enum StatusTypes { NORMAL, ALERT, ReadOnly }

    /// <summary>
    /// A status indicator: shows EnabledCaption, in red for ALERT.
    /// </summary>
    public class EpiShape : Label, IEpiControl
    {
        private StatusTypes status;

        public EpiShape()
        {
            TextAlign = ContentAlignment.MiddleCenter;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public EpiTransaction EpiTransaction { get; set; }
        public bool ReadOnly { get; set; }

        /// <summary>
        /// The indicator is set by the screen's code, not by its binding.
        /// </summary>
        public object EpiValue
        {
            get { return null; }
            set { }
        }

        public string EnabledCaption
        {
            get { return Text; }
            set { Text = value; }
        }

        public StatusTypes Status
        {
            get { return status; }
            set
            {
                status = value;
                BackColor = value == StatusTypes.ALERT ? Color.Red : SystemColors.Control;
                ForeColor = value == StatusTypes.ALERT ? Color.White : SystemColors.ControlText;
            }
        }
    }

    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex)
        {
            Binding = binding;
        }

        public string Binding { get; }
        public bool ExpandNodes { get; set; }
    }

    public class EpiTreeView : TreeView
    {
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
    }

    /// <summary>
    /// The tree at the left of the form: a node for each row of the view its binding names.
    /// </summary>
    public class EpiTreeViewPanel : UserControl
    {
        public EpiTreeViewPanel()
        {
            EpiTreeView = new EpiTreeView { Dock = DockStyle.Fill };
            Controls.Add(EpiTreeView);
        }

        public EpiTreeView EpiTreeView { get; }
        public string EpiGuid { get; set; }
        public bool HasSingleAttachNode { get; set; }
        public ImageList TreeImages { get; set; }

        public EpiTreeBinding[] EpiTreeBindings
        {
            get { return EpiTreeView.EpiTreeBindings; }
            set { EpiTreeView.EpiTreeBindings = value; }
        }

        internal void ShowRows(EpiDataView view, string column)
        {
            EpiTreeView.Nodes.Clear();
            for (int i = 0; i < view.dataView.Count; i++)
            {
                EpiTreeView.Nodes.Add(Convert.ToString(view.dataView[i][column]));
            }
        }
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    public class EpiCombo
    {
        public string[] ColumnFilter { get; private set; }

        public void SetColumnFilter(string[] columns)
        {
            ColumnFilter = columns;
        }
    }

    /// <summary>
    /// The navigation combo of the toolbar.
    /// </summary>
    public class EpiUltraComboPlus : Control
    {
        public bool ChangesRows { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }
        public EpiCombo EpiCombo { get; } = new EpiCombo();
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    public class Win2WebArgs { }
}
