// Stand-in for the third-party status bar: a Windows Forms StatusStrip whose panels are found by Key.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new PanelsCollection(this);
        }

        public PanelsCollection Panels { get; }

        public void BeginInit() { }
        public void EndInit() { }

        public class PanelsCollection
        {
            private readonly UltraStatusBar bar;
            internal PanelsCollection(UltraStatusBar bar) { this.bar = bar; }

            public UltraStatusPanel this[string key] => bar.Items.Find(key, false)[0] as UltraStatusPanel;

            public void AddRange(UltraStatusPanel[] panels) => bar.Items.AddRange(panels);
        }
    }

    public class UltraStatusPanel : ToolStripStatusLabel
    {
        public string Key { get => Name; set => Name = value; }
        public PanelSizingMode SizingMode { set => Spring = value == PanelSizingMode.Spring; }
        /// <summary>
        /// Date or time is written once when set and not kept current, unlike the Infragistics
        /// panel, which shows the current value.
        /// </summary>
        public PanelStyle Style
        {
            set => Text = value == PanelStyle.Date ? DateTime.Now.ToShortDateString() : value == PanelStyle.Time ? DateTime.Now.ToShortTimeString() : Text;
        }
    }
}
