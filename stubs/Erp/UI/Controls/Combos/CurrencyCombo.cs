// Stand-in for the currency combo: a drop-down list of the session's currency codes.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinGrid;

namespace Erp.UI.Controls.Combos
{
    public class CurrencyCombo : ComboBox, ISupportInitialize, IEpiControl
    {
        public CurrencyCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// This value is only stored and completes nothing, whereas on the Infragistics combo this
        /// setting decides how typed text is completed.
        /// </summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public string DBColumn { get; set; }
        public string DescColumnName { get; set; }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public string EpiAltSearchMethod { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        public bool ReadOnly
        {
            get { return !Enabled; }
            set { Enabled = !value; }
        }

        public object EpiValue
        {
            get { return SelectedItem as string; }
            set { SelectedIndex = value is string code ? Items.IndexOf(code) : -1; }
        }

        internal void SetCurrencies(IEnumerable<string> codes)
        {
            Items.Clear();
            foreach (string code in codes)
            {
                Items.Add(code);
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
