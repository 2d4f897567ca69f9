// Stand-in for the framework's form base: on load it binds the form's controls to the transaction's views,
// shows the toolbars and routes their clicks, applies the row rules and switches the currency display.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Controls.Combos;
using Ice.Core;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class CurrencyCheckChangeArgs : EventArgs
    {
        public CurrencyCheckChangeArgs(object selectedCurrencyCode)
        {
            SelectedCurrencyCode = selectedCurrencyCode;
        }

        /// <summary>
        /// The session's base currency code, or "DOC" for the document currency.
        /// </summary>
        public object SelectedCurrencyCode { get; }
    }

    public class EpiBaseForm : Form
    {
        private const string CurrencyToggleKey = "CurrencyToggleTool";

        /// <summary>
        /// A control and the view column it shows.
        /// </summary>
        private class BoundControl
        {
            public Control Control;
            public EpiDataView View;
            public string Column;
        }

        private readonly EpiTransaction trans;
        private readonly List<BoundControl> bound = new List<BoundControl>();
        private readonly List<EpiUltraGrid> grids = new List<EpiUltraGrid>();
        private readonly Dictionary<Tuple<Control, string>, bool> ruleOriginals = new Dictionary<Tuple<Control, string>, bool>();
        private UltraToolbarsManager toolbarsManager;
        private StateButtonTool currencyTool;
        private string currencyCaption;
        private string baseCurrencyCaption;
        private string baseCurrencyBinding;
        private string docCurrencyBinding;
        private bool showDocCurrency;
        private bool refreshing;

        /// <summary>
        /// The menu item the form was launched from.
        /// </summary>
        protected internal DataSet dsMenuItem;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
        }

        public string EpiGuid { get; set; }
        public string SearchName { get; set; }

        /// <summary>
        /// The customisation hook run after a record is loaded by its ID; nothing is customised here.
        /// </summary>
        public static void OnAfterGetByID() { }

        /// <summary>
        /// Takes the form's toolbars manager, whose tool clicks the form handles.
        /// </summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbarsManager = manager;
            manager.ToolClick += OnToolClick;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OnFormLoad();
            SetDisplay();
            OnFormLoaded();
            ShowCurrency();
            toolbarsManager?.ShowToolbars();
        }

        /// <summary>
        /// Binds the controls and offers Refresh and Clear in the Edit menu.
        /// </summary>
        protected virtual void OnFormLoad()
        {
            if (toolbarsManager?.Tools["EditMenu"] is PopupMenuTool edit)
            {
                foreach (string key in new[] { "RefreshTool", "ClearTool" })
                {
                    ButtonTool tool = new ButtonTool(key);
                    tool.SharedPropsInternal.Caption = key.Replace("Tool", string.Empty);
                    toolbarsManager.Tools.Add(tool);
                    edit.Tools.Add(new ButtonTool(key));
                }
            }
            if (trans != null)
            {
                BindControls(this);
                foreach (EpiDataView view in trans.Views.Values)
                {
                    RefreshView(view);
                }
            }
        }

        protected virtual void SetDisplay() { }

        protected virtual void OnFormLoaded() { }

        private void BindControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is EpiUltraGrid grid)
                {
                    EpiDataView gridView;
                    if (grid.EpiBinding != null && trans.Views.TryGetValue(grid.EpiBinding, out gridView))
                    {
                        grid.Bind(gridView);
                        grids.Add(grid);
                    }
                    continue;
                }
                if (control is EpiTreeViewPanel tree && tree.EpiTreeBindings != null)
                {
                    string[] treeBinding = tree.EpiTreeBindings[0].Binding.Split('.');
                    EpiDataView treeView = trans.Views[treeBinding[0]];
                    treeView.Notified += (s, e) => tree.ShowRows(treeView, treeBinding[1]);
                }
                string binding = (control as IEpiControl)?.EpiBinding ?? (control as EpiButton)?.EpiBinding;
                string[] parts = binding?.Split('.');
                EpiDataView view;
                if (parts != null && parts.Length == 2 && trans.Views.TryGetValue(parts[0], out view))
                {
                    BoundControl b = new BoundControl { Control = control, View = view, Column = parts[1] };
                    bound.Add(b);
                    if (control is EpiButton button)
                    {
                        button.Click += (s, e) => trans.ButtonClicked(button.EpiBinding);
                    }
                    else if (control is EpiCheckBox check)
                    {
                        check.CheckedChanged += (s, e) => Commit(b);
                    }
                    else if (control is CurrencyCombo combo)
                    {
                        combo.SetCurrencies(((Session)trans.Session).CurrencyCodes.Keys);
                        combo.SelectedIndexChanged += (s, e) => Commit(b);
                    }
                    else
                    {
                        control.Validated += (s, e) => Commit(b);
                    }
                    if (bound.Count(x => x.View == view) == 1)
                    {
                        view.Notified += (s, e) => RefreshView(view);
                    }
                }
                BindControls(control);
            }
        }

        /// <summary>
        /// The column a control shows now: an amount box shows its document binding while the document
        /// currency is chosen.
        /// </summary>
        private string ColumnOf(BoundControl b)
        {
            if (showDocCurrency && b.Control is EpiCurrencyConver amount && amount.EpiBindingDocument != null)
            {
                return amount.EpiBindingDocument.Split('.')[1];
            }
            return b.Column;
        }

        /// <summary>
        /// Writes the control's value to the current row; a value the transaction refuses, or one the column
        /// cannot take, puts the row's value back. A key box never writes.
        /// </summary>
        private void Commit(BoundControl b)
        {
            IEpiControl field = (IEpiControl)b.Control;
            if (refreshing || !b.View.HasRow || (field as EpiTextBox)?.EpiKeyField == true)
            {
                return;
            }
            DataRow row = b.View.CurrentDataRow;
            DataColumn column = row.Table.Columns[ColumnOf(b)];
            try
            {
                object value = ToColumnValue(field.EpiValue, column.DataType);
                if (!Equals(row[column], value))
                {
                    b.View.Column = column.ColumnName;
                    row[column] = value;
                }
            }
            catch (UIException ex)
            {
                if (!string.IsNullOrEmpty(ex.Message))
                {
                    EpiMessageBox.Show(ex.Message);
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
            }
            RefreshView(b.View);
        }

        private static object ToColumnValue(object value, Type type)
        {
            if (type == typeof(string))
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            if (value == null || (value is string text && text.Trim().Length == 0))
            {
                return DBNull.Value;
            }
            return Convert.ChangeType(value is string s ? s.Trim() : value, type, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Shows the current row of the view in its controls and applies its row rules.
        /// </summary>
        private void RefreshView(EpiDataView view)
        {
            ShowValues(bound.Where(x => x.View == view));
            ApplyRowRules(view);
        }

        /// <summary>
        /// Shows the current row's value in each field control, without writing it back.
        /// </summary>
        private void ShowValues(IEnumerable<BoundControl> controls)
        {
            bool wasRefreshing = refreshing;
            refreshing = true;
            try
            {
                foreach (BoundControl b in controls.Where(x => x.Control is IEpiControl))
                {
                    ((IEpiControl)b.Control).EpiValue = b.View.HasRow ? b.View.dataView[b.View.Row][ColumnOf(b)] : null;
                }
            }
            finally
            {
                refreshing = wasRefreshing;
            }
        }

        /// <summary>
        /// Gives each control bound to the view the settings of the rules that hold for its current row, and
        /// gives back the control's own setting when no rule sets it any more.
        /// </summary>
        private void ApplyRowRules(EpiDataView view)
        {
            DataRow row = view.CurrentDataRow;
            foreach (BoundControl b in bound.Where(x => x.View == view))
            {
                bool? readOnly = null, enabled = null, visible = null;
                foreach (RuleAction action in view.RowRules.Where(r => row != null && r.Holds(row)).SelectMany(r => r.Actions))
                {
                    if (action.ViewName != null)
                    {
                        if (action.ViewName == view.ViewName && !action.Exempt.Contains(b.Column))
                        {
                            enabled = false;
                        }
                    }
                    else if (action.Binding == view.ViewName + "." + b.Column)
                    {
                        readOnly = action.Style.HasFlag(SettingStyle.ReadOnly) ? true : readOnly;
                        enabled = action.Style.HasFlag(SettingStyle.Enabled) ? true : enabled;
                        visible = action.Style.HasFlag(SettingStyle.Show) ? true : visible;
                    }
                }
                SetByRule(b.Control, "ReadOnly", readOnly);
                SetByRule(b.Control, "Enabled", enabled);
                SetByRule(b.Control, "Visible", visible);
            }
        }

        private void SetByRule(Control control, string setting, bool? value)
        {
            Tuple<Control, string> key = Tuple.Create(control, setting);
            bool original;
            if (value.HasValue)
            {
                if (!ruleOriginals.ContainsKey(key))
                {
                    ruleOriginals[key] = GetSetting(control, setting);
                }
                SetSetting(control, setting, value.Value);
            }
            else if (ruleOriginals.TryGetValue(key, out original))
            {
                SetSetting(control, setting, original);
                ruleOriginals.Remove(key);
            }
        }

        private static bool GetSetting(Control control, string setting)
        {
            switch (setting)
            {
                case "ReadOnly":
                    return (control as IEpiControl)?.ReadOnly ?? ((EpiButton)control).ReadOnly;
                case "Enabled":
                    return control.Enabled;
                default:
                    return control.Visible;
            }
        }

        private static void SetSetting(Control control, string setting, bool value)
        {
            switch (setting)
            {
                case "ReadOnly":
                    if (control is IEpiControl field)
                    {
                        field.ReadOnly = value;
                    }
                    else
                    {
                        ((EpiButton)control).ReadOnly = value;
                    }
                    break;
                case "Enabled":
                    control.Enabled = value;
                    break;
                default:
                    control.Visible = value;
                    break;
            }
        }

        private void OnToolClick(object sender, ToolClickEventArgs e)
        {
            // A tool click takes no focus, so the box being edited is committed first.
            BoundControl editing = bound.FirstOrDefault(b => b.Control.Focused && b.Control is IEpiControl);
            if (editing != null)
            {
                Commit(editing);
            }
            switch (e.Tool.Key)
            {
                case "NewTool":
                    OnClickNew();
                    break;
                case "SaveTool":
                    OnClickSave();
                    break;
                case "DeleteTool":
                    OnClickDelete();
                    break;
                case "UndoTool":
                    OnClickUndo();
                    break;
                case "RefreshTool":
                    OnClickRefresh();
                    break;
                case "ClearTool":
                    OnClickClear();
                    break;
                case "PrimarySearchTool":
                    OnClickSearch(new SearchOptions(SearchMode.Normal));
                    break;
                case "ExitTool":
                    Close();
                    break;
                case CurrencyToggleKey:
                    showDocCurrency = currencyTool.Checked;
                    ShowCurrencyCaption();
                    OnCurrencyCheckChanged(this, new CurrencyCheckChangeArgs(showDocCurrency ? "DOC" : ((Session)trans.Session).BaseCurrencyCode));
                    break;
                default:
                    OnClickMiscTool(e.Tool.Key);
                    break;
            }
        }

        protected virtual void OnClickNew() { }

        protected virtual void OnClickSave() { }

        protected virtual void OnClickDelete() { }

        protected virtual void OnClickUndo() { }

        protected virtual void OnClickRefresh() { }

        protected virtual void OnClickClear() { }

        protected virtual void OnClickSearch(SearchOptions options) { }

        protected virtual void OnClickMiscTool(string ToolKey) { }

        /// <summary>
        /// Adds the tool that switches the grids and amount boxes between base and document currency.
        /// </summary>
        protected void AddCurrencyToggle(string caption, string baseCaption, string toolTip, bool showDocument, string baseBinding, string docBinding)
        {
            currencyCaption = caption;
            baseCurrencyCaption = baseCaption;
            baseCurrencyBinding = baseBinding;
            docCurrencyBinding = docBinding;
            showDocCurrency = showDocument;
            currencyTool = new StateButtonTool(CurrencyToggleKey, string.Empty) { Checked = showDocument };
            toolbarsManager.Tools.Add(currencyTool);
            toolbarsManager.Toolbars.Last().NonInheritedTools.Add(new StateButtonTool(CurrencyToggleKey, string.Empty));
            ShowCurrencyCaption();
            ShowCurrency();
        }

        private void ShowCurrencyCaption()
        {
            string[] binding = (showDocCurrency ? docCurrencyBinding : baseCurrencyBinding).Split('.');
            EpiDataView view = trans.Views[binding[0]];
            string code = view.HasRow ? Convert.ToString(view.dataView[view.Row][binding[1]]) : string.Empty;
            currencyTool.SharedPropsInternal.Caption = currencyCaption + ": " + (code.Length > 0 ? code : showDocCurrency ? "DOC" : baseCurrencyCaption);
        }

        /// <summary>
        /// Shows the grids' currency columns and the amount boxes' bindings of the chosen currency.
        /// </summary>
        protected virtual void OnCurrencyCheckChanged(object sender, CurrencyCheckChangeArgs args)
        {
            showDocCurrency = Convert.ToString(args.SelectedCurrencyCode) == "DOC";
            ShowCurrency();
        }

        private void ShowCurrency()
        {
            foreach (EpiUltraGrid grid in grids)
            {
                grid.ShowDocCurrency = showDocCurrency;
                grid.ApplyLayout();
            }
            ShowValues(bound.Where(x => x.Control is EpiCurrencyConver));
        }
    }
}
