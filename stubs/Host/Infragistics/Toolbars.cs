// Stand-in for the third-party toolbars manager: the "MainMenu" toolbar becomes a MenuStrip and "Standard Tools" a
// ToolStrip in the top dock area. Each placed tool is found by Key among the root Tools, whose shared properties give
// its caption and visibility; a click raises ToolClick with that root tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle { Default, Standard, ToolsOnlyNoMouse }
    public enum StateButtonMenuDisplayStyle { Default, Standard }
    public enum ToolDisplayStyle { Default, ImageOnlyOnMenus }
    public enum DockedPosition { Left, Right, Top, Bottom }

    public class ToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key] => Find(t => t.Key == key);
    }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public class ToolBase
    {
        public ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// optionSet is dropped here, whereas the real library groups state buttons that share an
        /// option set.
        /// </summary>
        public StateButtonTool(string key, string optionSet) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal UltraToolbarsDockArea TopArea;

        public UltraToolbarsManager(IContainer container) { container.Add(this); }

        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public ToolsCollection Tools { get; } = new ToolsCollection();

        public event ToolClickEventHandler ToolClick;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Lays the menu bar and the tool bar out in the top dock area from the tools as they stand.</summary>
        internal void Build()
        {
            var menu = new MenuStrip { Name = "MainMenu" };
            var tools = new ToolStrip { Name = "Standard Tools" };
            foreach (var toolbar in Toolbars)
            {
                // A toolbar with any other key gets no strip and its tools are skipped, whereas
                // the real manager shows every toolbar it holds.
                ToolStrip strip = toolbar.Key == menu.Name ? menu : toolbar.Key == tools.Name ? tools : null;
                foreach (var tool in toolbar.NonInheritedTools)
                    strip?.Items.Add(Item(tool));
            }
            TopArea.Controls.Clear();
            TopArea.Controls.Add(tools);
            TopArea.Controls.Add(menu);
            TopArea.Height = menu.Height + tools.Height;
        }

        private ToolStripItem Item(ToolBase placed)
        {
            var tool = Tools[placed.Key] ?? placed;
            var item = new ToolStripMenuItem(tool.SharedPropsInternal.Caption ?? tool.Key) { Name = tool.Key, Available = tool.SharedPropsInternal.Visible };
            if (tool is PopupMenuTool menu)
                foreach (var child in menu.Tools)
                    item.DropDownItems.Add(Item(child));
            else
                item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
            return item;
        }
    }

    public class UltraToolbarsDockArea : Control
    {
        private UltraToolbarsManager manager;
        private DockedPosition position;

        public DockedPosition DockedPosition
        {
            get => position;
            set { position = value; Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get => manager;
            set { manager = value; if (position == DockedPosition.Top) manager.TopArea = this; }
        }
    }
}
