// Stand-in for the client framework's panels and bound controls: plain Windows Forms controls carrying the
// properties the designer code sets; EpiBinding names the view ("View.Column" for editors) that EpiBaseForm binds.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinDock;

namespace Ice.Lib.Framework
{
    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected internal UltraDockManager baseDockManager = new UltraDockManager();
        public string EpiSelectedSheet { get; set; }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public Appearance Appearance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiButton : Button
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiUltraGrid : Infragistics.Win.UltraWinGrid.UltraGrid
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] PreserveColSettings { get; set; }
    }

    public class EpiUltraCombo : Infragistics.Win.UltraWinGrid.UltraCombo
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public bool RetrieveOnActivate { get; set; }
        /// <summary>
        /// SetColumnFilter has an empty body in this stub, so the drop-down keeps showing every
        /// column; the client framework's method shows only the listed columns.
        /// </summary>
        public void SetColumnFilter(string[] columns) { }
    }
}
