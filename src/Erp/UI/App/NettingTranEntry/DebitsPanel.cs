/*
 * Shows DebitDocuments rows in a grid, with clear-all and select-all buttons above it.
 */
namespace Erp.UI.App.NettingTranEntry
{
    public partial class DebitsPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public DebitsPanel()
        {
            // Creates grdDebit and the buttons, which stay null until this runs.
            InitializeComponent();
        }
    }
}
