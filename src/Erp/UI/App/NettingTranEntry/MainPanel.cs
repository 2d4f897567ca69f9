using System.Drawing;
using System.Windows.Forms;

namespace Erp.UI.App.NettingTranEntry
{
    /// <summary>
    /// The form's main panel: the top panel holds the header above the debit and credit documents.
    /// </summary>
    public class MainPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public TopPanel topPanel1;

        public MainPanel()
        {
            this.topPanel1 = new TopPanel();
            this.topPanel1.Dock = DockStyle.Fill;
            this.topPanel1.Name = "topPanel1";
            this.Controls.Add(this.topPanel1);
        }

        public object EpiSelectedSheet { get; set; }
    }

    /// <summary>
    /// The header panel on top and the documents dock below it.
    /// </summary>
    public class TopPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public NettingTranHdrPanel nettingTranHdrPanel1;
        public NettingTranDock nettingTranDock1;

        public TopPanel()
        {
            this.nettingTranHdrPanel1 = new NettingTranHdrPanel();
            this.nettingTranHdrPanel1.Name = "nettingTranHdrPanel1";
            this.nettingTranHdrPanel1.Dock = DockStyle.Top;
            this.nettingTranDock1 = new NettingTranDock();
            this.nettingTranDock1.Name = "nettingTranDock1";
            this.nettingTranDock1.Dock = DockStyle.Fill;
            this.Controls.Add(this.nettingTranDock1);
            this.Controls.Add(this.nettingTranHdrPanel1);
        }
    }

    /// <summary>
    /// The debit documents at the left, the credit documents at the right.
    /// </summary>
    public class NettingTranDock : Ice.Lib.Framework.EpiBasePanel
    {
        public DebitsPanel debitsPanel1;
        public CreditsPanel creditsPanel1;

        public NettingTranDock()
        {
            this.debitsPanel1 = new DebitsPanel();
            this.debitsPanel1.Name = "debitsPanel1";
            this.debitsPanel1.Location = new Point(0, 0);
            this.creditsPanel1 = new CreditsPanel();
            this.creditsPanel1.Name = "creditsPanel1";
            this.creditsPanel1.Location = new Point(this.debitsPanel1.Width, 0);
            this.Size = new Size(this.debitsPanel1.Width + this.creditsPanel1.Width, this.debitsPanel1.Height);
            this.AutoScroll = true;
            this.Controls.Add(this.debitsPanel1);
            this.Controls.Add(this.creditsPanel1);
        }
    }
}
