// Stand-in for the client framework's form and launch: the launch makes the transaction and form and shows it; the
// form loads the transaction, binds the controls to its views, adds the report tools and routes tool clicks.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Ice.Lib.Report;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
    }

    public class Win2WebArgs { }

    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }
        public LaunchFormOptions LaunchOptions { get; set; }

        protected abstract void InitializeLaunch();

        /// <summary>Makes the transaction and form, hands the launch options to the form and shows it.</summary>
        public EpiBaseForm Start()
        {
            InitializeLaunch();
            lForm.LaunchFormOpts = LaunchOptions;
            lForm.Show();
            return lForm;
        }

        /// <summary>Starts the form and keeps it open until it is closed.</summary>
        public void Run() => Application.Run(Start());
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction oTrans;
        private UltraToolbarsManager toolbars;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction trans)
        {
            oTrans = trans;
        }

        public string EpiGuid { get; set; }
        public LaunchFormOptions LaunchFormOpts { get; set; }

        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbars = manager;
            manager.ToolClick += OnToolClick;
        }

        protected override void OnLoad(EventArgs e)
        {
            oTrans.TransactionLoad();
            Bind(this);
            oTrans.NotifyAll(EpiTransaction.NotifyType.Initialize, null);
            SetDisplay();
            EpiReportFunctions.AddTools(toolbars, "ActionsMenu", "ClearTool", "DefSaveTool", "DefGetTool", "DefRemoveTool", "ProcessTool");
            toolbars.Tools["ActionsMenu"].SharedPropsInternal.Visible = true;
            base.OnLoad(e);
            toolbars.Build();
            OnFormLoaded();
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                Bind(control);
                var binding = control.GetType().GetProperty("EpiBinding")?.GetValue(control, null) as string;
                if (string.IsNullOrEmpty(binding))
                    continue;
                var parts = binding.Split('.');
                var view = oTrans.EpiDataViews[parts[0]] as EpiDataView;
                if (control is EpiButton)
                    control.Click += (s, e) => oTrans.ButtonClick(binding);
                else if (control is DataGridView grid)
                    view.Bind(grid);
                else
                    view.Bind(parts[1], control);
            }
        }

        private void OnToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                switch (e.Tool.Key)
                {
                    case "NewTool": OnClickNew(); break;
                    case "DeleteTool": OnClickDelete(); break;
                    case "SaveTool": OnClickSave(); break;
                    case "UndoTool": OnClickUndo(); break;
                    case "ClearTool": OnClickClear(); break;
                    case "PrimarySearchTool": OnClickSearch(new SearchOptions()); break;
                    case "ExitTool": Close(); break;
                    default: OnClickMiscTool(e.Tool.Key); break;
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        protected virtual void OnFormLoaded() { }
        protected virtual void SetDisplay() { }
        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
        protected virtual void OnClickMiscTool(string ToolKey) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                oTrans?.Dispose();
            base.Dispose(disposing);
        }
    }
}
