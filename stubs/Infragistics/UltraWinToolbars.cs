// Stand-in for the control suite's toolbars manager: it keeps the designer's tools and toolbars and shows
// them in its top dock area as a WinForms menu bar and tool strip. A click raises ToolClick with the root tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle { None, Standard, Segmented }

    public enum StateButtonMenuDisplayStyle { DisplayCheckmark, DisplayToolImage }

    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways }

    public enum DockedPosition { Left, Right, Top, Bottom }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>
    /// What every instance of a tool shares: its caption, whether it can be used and whether it shows.
    /// </summary>
    public class SharedProps
    {
        private string caption;
        private bool enabled = true;
        private bool visible = true;

        internal event EventHandler Changed;

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    /// <summary>
    /// A tool by key. Instances placed on toolbars and menus share the SharedProps of the manager's root
    /// tool of the same key.
    /// </summary>
    public abstract class ToolBase
    {
        internal UltraToolbarsManager Manager;

        protected ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }

        public SharedProps SharedProps
        {
            get { return Root.SharedPropsInternal; }
        }

        internal ToolBase Root
        {
            get { return Manager?.Tools[Key] ?? this; }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The option set key is dropped, so state buttons sharing a key do not uncheck one another
        /// as the suite's option sets do; each click just flips Checked.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
        public bool Checked { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }

        public string ControlName { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection(null);
        }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; }
    }

    public class ToolsCollection : List<ToolBase>
    {
        private readonly UltraToolbarsManager manager;

        internal ToolsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        public ToolBase this[string key]
        {
            get { return this.FirstOrDefault(t => t.Key == key); }
        }

        public new void Add(ToolBase tool)
        {
            base.Add(tool);
            if (manager != null)
            {
                tool.Manager = manager;
            }
        }

        public new void AddRange(IEnumerable<ToolBase> tools)
        {
            foreach (ToolBase tool in tools)
            {
                Add(tool);
            }
        }
    }

    /// <summary>
    /// The manager's own tools, one per key.
    /// </summary>
    public class RootToolsCollection : ToolsCollection
    {
        internal RootToolsCollection(UltraToolbarsManager manager) : base(manager) { }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection(null);
        public string Text { get; set; }
    }

    public class UltraToolbarsCollection : List<UltraToolbar> { }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();

        public UltraToolbarsManager(IContainer container)
        {
            container?.Add(this);
            Tools = new RootToolsCollection(this);
        }

        public event ToolClickEventHandler ToolClick;

        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public UltraToolbarsCollection Toolbars { get; } = new UltraToolbarsCollection();
        public RootToolsCollection Tools { get; }

        public void BeginInit() { }

        public void EndInit() { }

        internal void Register(UltraToolbarsDockArea area)
        {
            dockAreas.Add(area);
        }

        /// <summary>
        /// Shows the toolbars in the top dock area: the first row as a menu bar, each further row as a
        /// tool strip. Called again after tools are added, it builds them anew.
        /// </summary>
        public void ShowToolbars()
        {
            // Only a Top dock area is filled, and every toolbar goes there whatever area the suite
            // would dock it in; with no Top area registered, nothing is shown.
            UltraToolbarsDockArea top = dockAreas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            if (top == null)
            {
                return;
            }
            top.Controls.Clear();
            List<ToolStrip> strips = new List<ToolStrip>();
            foreach (IGrouping<int, UltraToolbar> row in Toolbars.GroupBy(t => t.DockedRow).OrderBy(g => g.Key))
            {
                ToolStrip strip = row.Key == 0 ? new MenuStrip() : new ToolStrip();
                strip.Name = row.First().Key;
                strip.Dock = DockStyle.Top;
                foreach (UltraToolbar toolbar in row.OrderBy(t => t.DockedColumn))
                {
                    if (strip.Items.Count > 0)
                    {
                        strip.Items.Add(new ToolStripSeparator());
                    }
                    foreach (ToolBase tool in toolbar.NonInheritedTools)
                    {
                        AddItem(strip.Items, tool, row.Key == 0);
                    }
                }
                top.Controls.Add(strip);
                strips.Add(strip);
            }
            foreach (ToolStrip strip in strips)
            {
                strip.BringToFront();
            }
            top.Height = strips.Sum(s => s.Height);
        }

        private void AddItem(ToolStripItemCollection items, ToolBase instance, bool inMenu)
        {
            ToolBase root = Tools[instance.Key] ?? instance;
            // A control container tool is left out, so its control is not hosted on the strip as
            // the suite hosts it.
            if (root is ControlContainerTool)
            {
                return;
            }
            ToolStripItem item;
            PopupMenuTool popup = root as PopupMenuTool;
            if (popup != null)
            {
                if (popup.Tools.Count == 0)
                {
                    return;
                }
                ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (ToolBase child in popup.Tools)
                {
                    AddItem(dropDown.DropDownItems, child, true);
                }
                item = dropDown;
            }
            else if (inMenu)
            {
                item = new ToolStripMenuItem();
            }
            else
            {
                item = new ToolStripButton();
            }
            if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
            {
                items.Add(new ToolStripSeparator());
            }
            // The Shortcut and appearances of SharedProps are never applied to the item, so a
            // shortcut key does not click the tool here as it does in the suite.
            item.Name = root.Key;
            SharedProps props = root.SharedPropsInternal;
            EventHandler show = (s, e) =>
            {
                item.Text = props.Caption ?? root.Key;
                item.Enabled = props.Enabled;
                item.Available = props.Visible;
                if (root is StateButtonTool state && item is ToolStripButton button)
                {
                    button.Checked = state.Checked;
                }
            };
            show(null, EventArgs.Empty);
            props.Changed += show;
            if (popup == null)
            {
                item.Click += (s, e) =>
                {
                    if (root is StateButtonTool state)
                    {
                        state.Checked = !state.Checked;
                    }
                    ToolClick?.Invoke(this, new ToolClickEventArgs(root));
                    show(null, EventArgs.Empty);
                };
            }
            items.Add(item);
        }
    }

    /// <summary>
    /// The strip of the form where a row of toolbars docks; the top one holds the menu bar and tools.
    /// </summary>
    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top
                     : value == DockedPosition.Bottom ? DockStyle.Bottom
                     : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                value?.Register(this);
            }
        }
    }
}
