/*
 * Shows DebitDocuments rows in a grid, with clear-all and select-all buttons above it.
 */
namespace Erp.UI.App.NettingTranEntry
{
    public partial class CreditsPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public CreditsPanel()
        {
            // Creates grdCredit and the buttons, which stay null until this runs.
            InitializeComponent();
        }
    }
}
