// Stand-in for the third-party dock manager: each tab-group dock area becomes a TabControl in the WindowDockingArea
// that holds its panes' windows, one tab per pane captioned with the pane's Text; the selected tab is the active pane.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedTop }
    public enum ChildPaneStyle { Default, TabGroup }
    public enum DockAreaLayoutStyle { Default, FillContainer }
    public enum Location { Top, Bottom }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class DockablePaneBase
    {
        public PaneSettings Settings { get; } = new PaneSettings();
        public Size Size { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
        public Control Control { get; set; }
        public string Key { get; set; } = "";
        public string Text { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private TabControl tabs;

        public UltraDockManager() { }
        public UltraDockManager(IContainer container) { container.Add(this); }

        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public Control HostControl { get; set; }
        /// <summary>
        /// In this stub LayoutStyle, ShowCloseButton and UseDefaultContextMenus are only stored and
        /// change nothing on screen, whereas Infragistics applies them to the docked panes.
        /// </summary>
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool UseDefaultContextMenus { get; set; }

        /// <summary>
        /// EndInit replaces tabs for each dock area, so only the last area's selected tab can
        /// become the active pane here; in Infragistics the active pane may sit in any area.
        /// </summary>
        public DockableControlPane ActivePane => tabs?.SelectedTab?.Tag as DockableControlPane;

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (var area in DockAreas)
            {
                tabs = new TabControl { Dock = DockStyle.Fill, Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top };
                foreach (DockableControlPane pane in area.Panes)
                {
                    var window = pane.Control.Parent;
                    window.Parent.Controls.Add(tabs);
                    var page = new TabPage(pane.Text ?? pane.Key) { Tag = pane };
                    page.Controls.Add(window);
                    window.Location = Point.Empty;
                    window.Dock = pane.Control.Dock = DockStyle.Fill;
                    tabs.TabPages.Add(page);
                }
            }
        }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}
