// Stand-in for the client framework's transactions: views by name, edit state, new and deleted records, and the
// report verbs that end pending edits, call the report's adapter overrides and say the result in the status panel.
using System;
using System.Collections;
using System.Data;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent { None, NewRow, ClosingEvent }

    public interface ILaunch
    {
        object Session { get; }
    }

    public interface IReportAdapter
    {
    }

    public class UIException : Exception
    {
        public UIException() : base(EpiString.GetString("invalidValue")) { }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    public class EpiTransaction : ILaunch, IDisposable
    {
        public enum NotifyType { Initialize }

        public EpiTransaction(object sender)
        {
            Session = (sender as ILaunch)?.Session;
        }

        public object Session { get; }
        public string Name => GetType().FullName;
        public Hashtable EpiDataViews { get; } = new Hashtable();
        public ArrayList AdapterList { get; } = new ArrayList();
        public bool TransChangeData { get; private set; }
        public TransactionEvent CurrentEvent { get; private set; }
        public UltraStatusPanel StatusPanel { get; set; }
        internal EpiDataView LastView { get; set; }

        public virtual void TransactionLoad() { }

        protected void PreTransactionLoad(object sender) { }

        protected void SetupCallContext() { }

        protected void setTableKey(DataTable table, string column) => table.PrimaryKey = new[] { table.Columns[column] };

        protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool readOnly)
        {
            view.dataView = new DataView(table);
            view.Trans = this;
            EpiDataViews[name] = view;
        }

        public void TranBeginEdit() => TransChangeData = true;

        public void TranEndEdit(DataRowView row)
        {
            row.EndEdit();
            TransChangeData = false;
        }

        public void SetCurrentEvent(TransactionEvent e) => CurrentEvent = e;

        public void NotifyAll(NotifyType type, EpiDataView from)
        {
            foreach (EpiDataView view in EpiDataViews.Values)
                view.Notify(new EpiNotifyArgs(this, view.Row, type));
        }

        /// <summary>Adds a row to the named view and makes it the current row of the view last worked in.</summary>
        public void GetNewRecord(string viewName)
        {
            var view = (EpiDataView)EpiDataViews[viewName];
            view.dataView.Table.Rows.Add(view.dataView.Table.NewRow());
            view.Row = view.dataView.Count - 1;
            LastView = view;
            NotifyAll(NotifyType.Initialize, view);
        }

        /// <summary>Deletes the current row of the view last worked in, then notifies the views.</summary>
        public void Delete()
        {
            if (LastView == null || !LastView.HasRow)
                return;
            LastView.dataView[LastView.Row].Delete();
            NotifyAll(NotifyType.Initialize, LastView);
        }

        protected virtual void OnButtonClick(string EpiBinding) { }

        internal void ButtonClick(string binding) => OnButtonClick(binding);

        public void Dispose() => Dispose(true);

        public virtual void Dispose(bool disposing) { }
    }

    public abstract class EpiReportTransaction : EpiTransaction
    {
        private DataTable schedules;

        protected EpiReportTransaction(object sender) : base(sender) { }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();
        public DataTable StyleList { get; set; }
        public DataTable Schedules => schedules ?? (schedules = Erp.Services.ServerData.Seed.Tables["AgentSched"].Copy());
        public string SsrsPrintOpt { get; set; } = "Server";

        private DataRow Parameters => ReportParmsView.dataView[ReportParmsView.Row].Row;

        public bool GetNewParameters() => Verb(adapterGetNewParameters, "New parameters");

        public bool RunDirect(string action) => RunDirect(action, "Server");

        public bool RunDirect(string action, string target) => Verb(() =>
        {
            Parameters["Action"] = action;
            Parameters["PrintTarget"] = target;
            long schedule = Convert.ToInt64(Parameters["AgentSchedNum"]);
            if (schedule == 0)
                return adapterRunDirect();
            adapterSubmitToAgent(Parameters["AgentID"].ToString(), schedule, Convert.ToInt32(Parameters["AgentTaskNum"]));
            return true;
        }, action + " submitted");

        public bool GetDefaults() => Verb(adapterGetDefaults, "Defaults loaded");

        public bool SaveDefaults() => Verb(adapterSaveDefaults, "Defaults saved");

        public bool RemoveDefaults(string paramSetID) => Verb(() => adapterRemoveDefaults(paramSetID), "Defaults removed");

        public string GetRptArchiveList() => adapterGetRptArchiveList();

        public string GetTokenList(string tokenDataType) => adapterGetTokenList(tokenDataType);

        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) =>
            Verb(() => { adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum); return true; }, "Task parameters loaded");

        public bool GetParamTaskDef(string processCompany, string processSystemCode, string processID, int taskNum) => Verb(() =>
        {
            Parameters["ProcessCompany"] = processCompany;
            Parameters["ProcessSystemCode"] = processSystemCode;
            Parameters["ProcessID"] = processID;
            Parameters["ProcessTaskNum"] = taskNum;
            adapterGetParamTaskDef();
            return true;
        }, "Process task loaded");

        public bool SaveProcessTask() => Verb(() => { adapterSaveProcessTask(); return true; }, "Process task saved");

        private bool Verb(Func<bool> call, string done)
        {
            try
            {
                foreach (EpiDataView view in EpiDataViews.Values)
                    if (view.HasRow)
                        view.dataView[view.Row].EndEdit();
                bool result = call();
                NotifyAll(NotifyType.Initialize, ReportParmsView);
                if (StatusPanel != null)
                    StatusPanel.Text = done;
                return result;
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
        }

        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract bool adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum);
        protected abstract void adapterClearDataSets();
        protected abstract string adapterGetRptArchiveList();
        protected abstract bool adapterGetDefaults();
        protected abstract bool adapterSaveDefaults();
        protected abstract bool adapterRemoveDefaults(string paramSetID);
        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();
    }
}
