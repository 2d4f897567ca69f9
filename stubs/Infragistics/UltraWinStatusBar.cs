// Stand-in for the control suite's status bar: a StatusStrip whose panels are labels found by key.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring, Fixed }

    public enum PanelStyle { Text, Date, Time }

    /// <summary>
    /// One panel of the status bar; its text shows at once.
    /// </summary>
    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();

        public string Key { get; set; }
        public PanelSizingMode SizingMode { get; set; }
        public PanelStyle Style { get; set; }

        public string Text
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }
    }

    public class StatusPanelsCollection : List<UltraStatusPanel>
    {
        private readonly UltraStatusBar owner;

        internal StatusPanelsCollection(UltraStatusBar owner)
        {
            this.owner = owner;
        }

        public UltraStatusPanel this[string key]
        {
            get { return this.FirstOrDefault(p => p.Key == key); }
        }

        public new void AddRange(IEnumerable<UltraStatusPanel> panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                Add(panel);
                panel.Label.Name = panel.Key;
                panel.Label.Spring = panel.SizingMode == PanelSizingMode.Spring;
                panel.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // Date and Time panels get their text once, when added, and keep it; the suite's
                // panels of these styles keep showing the current date or time.
                if (panel.Style == PanelStyle.Date)
                {
                    panel.Text = DateTime.Today.ToShortDateString();
                }
                else if (panel.Style == PanelStyle.Time)
                {
                    panel.Text = DateTime.Now.ToShortTimeString();
                }
                owner.Items.Add(panel.Label);
            }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection(this);
        }

        public StatusPanelsCollection Panels { get; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
