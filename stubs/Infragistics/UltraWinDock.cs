// Stand-in for the control suite's docking: panes are plain holders and the docking areas and windows are
// plain panels, laid out by the Dock the designer gives them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom, Floating }

    public enum ChildPaneStyle { VerticalSplit, HorizontalSplit, TabGroup }

    public enum DockAreaLayoutStyle { Default, FillContainer }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
        public string Text { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid parentId, int index, Guid floatingParentId, int floatingIndex) { }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The location is ignored, so this pane is docked on no side by itself; the docking areas
        /// are placed by their Dock alone, while in the control suite a dock area pane docks on the
        /// side its location names.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) { }

        public Guid DockedBefore { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public Size UnfilledSize { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager(IContainer container)
        {
            container?.Add(this);
        }

        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public Control HostControl { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class DockPanel : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : DockPanel { }

    public class AutoHideControl : DockPanel
    {
        public AutoHideControl()
        {
            Size = Size.Empty;
        }
    }

    public class WindowDockingArea : DockPanel { }

    public class DockableWindow : DockPanel
    {
        public DockableWindow()
        {
            Dock = DockStyle.Fill;
        }
    }
}
