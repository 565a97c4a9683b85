using System;
using System.Data;
using Ice.Lib.Framework;

namespace Erp.UI.Rpt.RevenueRecognitionEditList
{
    /// <summary>
    /// Loads the report data
    /// </summary>
    public class Transaction : Ice.Lib.Framework.EpiReportTransaction
    {
        #region Public Transaction variables
        public Erp.Adapters.RevRecognitionEditListAdapter adapter;
        public String projectID = String.Empty;
        public string description = String.Empty;
        #endregion

        #region Private Report variables
        private Ice.Lib.Framework.EpiDataView bookListView = new Ice.Lib.Framework.EpiDataView();
        private Erp.BO.GLBookListDataSet dsBookList = new Erp.BO.GLBookListDataSet();
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Sender">The UI panel that created this transaction instance.</param>
        public Transaction(object Sender)
            : base(Sender)
        {
        }
        #endregion

        #region TransactionLoad
        /// <summary>
        /// This function is called by the uiForm.Load. It loads the ReportData into the UI view.
        /// </summary>
        public override void TransactionLoad()
        {
            // The adapter has to exist before the views are loaded, because the ReportParam view
            // binds to its ReportData table.
            this.adapter = new Erp.Adapters.RevRecognitionEditListAdapter(this);
            PreTransactionLoad(this);

            // Setup Table Keys
            setTableKey(this.dsBookList.GLBookList, "BookID");

            // Load Views
            loadEpiDataView(bookListView, "bookList", this.dsBookList.GLBookList, false);
            loadEpiDataView(ReportParmsView, "ReportParam", this.adapter.ReportData.RevRecogEditListParam, false);

            // Register to the Adapter
            this.adapter.BOConnect();

            // Register Adapter for Transaction processing
            this.AdapterList.Add(this.adapter);
            SetupCallContext();

            #region Setup ColumnChanging and ColumnChanged event handlers
            //**********************************************************
            //Column Changing Event handlers are set up in TransactionLoad()

            this.dsBookList.GLBookList.ColumnChanging += new DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);

            // These handlers are hooked here and unhooked in Dispose, so both places must change
            // together.
            this.adapter.ReportData.RevRecogEditListParam.ColumnChanged += new DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);
            #endregion

            ///////////////////////////////////////////////
            ////All DataTable must be copied to this.StyleList
            ////from the this.adapter.ReportData.
            ///////////////////////////////////////////////
            StyleList = adapter.ReportData.ReportStyle;

            //Call Get new Parameters
            GetNewParameters();

            //Get application defaults
            this.adapter.GetApplicationDefaults();

            // This needs the parameter row made by GetNewParameters, since loadParams indexes the
            // current row of ReportParmsView.
            this.loadParams();

            // RecurringTask is enabled only while AgentSchedNum is non-zero, and AgentSchedNum
            // only while AgentTaskNum is not null.
            setupRowRules();
            this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
        }
        #endregion

        private void setupRowRules()
        {
            Ice.Lib.ExtendedProps.RowRule rule;
            rule = new Ice.Lib.ExtendedProps.RowRule("AgentSchedNum", Ice.Lib.ExtendedProps.RuleCondition.NotEqual, 0);
            rule.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", Ice.Lib.ExtendedProps.SettingStyle.Enable));
            this.ReportParmsView.AddRowRule(rule);
            rule = new Ice.Lib.ExtendedProps.RowRule("AgentTaskNum", Ice.Lib.ExtendedProps.RuleCondition.NotNull, 0);
            rule.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ReportParam.AgentSchedNum", Ice.Lib.ExtendedProps.SettingStyle.Enable));
            this.ReportParmsView.AddRowRule(rule);


        }

        #region OnButtonClick method
        /// <summary>
        /// Gets executed when the main report form (panel) executes
        /// </summary>
        protected override void OnButtonClick(string EpiBinding)
        {
            switch (EpiBinding)
            {
                case "ReportParam.BookList":
                    // With showSearch true, the search dialog's result replaces the whole book
                    // list.
                    this.LookupBook(true, "", "");
                    return;

                case "ReportParam.Submit":
                    this.RunDirect("Submit");
                    return;
            }
        }
        #endregion

        #region OnAction methods
        /// <summary>
        /// Called when user clicks the GetTokenList button on Token Replacements Tool.
        /// </summary>
        /// <param name="tokenDataType">Support only string</param>
        /// <returns></returns>
        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);

        }
        /// <summary>
        /// Called when submitting a report
        /// </summary>
        protected override bool adapterRunDirect()
        {
            // The book grid is written into the BookList parameter first, so the report runs with
            // the grid's current books.
            preSubmit();
            return adapter.RunDirect();
        }

        /// <summary>
        /// Used to submit a report to background tasks. This function must be overridden in the containing program to have an effect.
        /// </summary>
        /// <param name="agentID">The ID of the background task agent to submit the report to to.</param>
        /// <returns>Nothing.</returns>
        protected override void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            preSubmit();
            adapter.SubmitToAgent(agentID, angetSchedNum, agentTaskNum);
        }

        /// <summary>
        /// Called when submitting a report to the Process Agent
        /// </summary>
        protected override void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            this.adapter.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
            // loadParams indexes the current row, so it is skipped when the agent returned no
            // parameter row.
            if (ReportParmsView.dataView.Count > 0)
            {
                this.loadParams();
            }
        }

        /// <summary>
        /// Clean up anything from this session, called automatically on close. 
        /// If you have something to cleanup in a toolsPanel, do so in the onClose event.
        /// </summary>
        /// <param name="disposing"></param>
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Deregister Column Changing Event Handlers
                // These event handlers were registered in the TransactionLoad method.
                try
                {
                    //***********************************************************
                    //Unregister ColumnChanging events
                    adapter.ReportData.RevRecogEditListParam.ColumnChanged -= new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
                    this.dsBookList.GLBookList.ColumnChanging -= new DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
                }
                catch
                {
                    // Failures are shown rather than rethrown, so base.Dispose still runs.
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
                }

                #region Deregister Column Changed and Column Changng Events
                try
                {
                    //********************************************************
                    //Unregister ColumnChanged events                
                    adapter.ReportData.RevRecogEditListParam.ColumnChanged -= new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
                    //***********************************************************
                    //Unregister ColumnChanging events
                    this.dsBookList.GLBookList.ColumnChanging -= new DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
                }
                #endregion
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called when user clicks the clear button in a submit to background task dialog.
        /// </summary>
        protected override void adapterClearDataSets()
        {
            try
            {
                adapter.clearData();
            }
            catch (System.Exception ex)
            {
                // Errors are shown and not rethrown, so the dialog stays usable.
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// Called when user clicks the Retrieve button in a submit to background task dialog.
        /// </summary>
        protected override string adapterGetRptArchiveList()
        {
            return adapter.GetRptArchiveList();

        }

        protected override bool adapterGetDefaults()
        {
            bool retVal = adapter.GetDefaults();

            if (ReportParmsView.dataView.Count > 0)
            {
                // Loaded defaults carry their own BookList, so the book grid is rebuilt from it
                // before the view is refreshed.
                loadParams();
                this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
            }

            return retVal;
        }

        protected override bool adapterSaveDefaults()
        {
            // The saved defaults include BookList, so the grid is pushed into the parameters
            // first.
            preSubmit();

            return adapter.SaveDefaults();
        }

        protected override bool adapterRemoveDefaults(string paramSetID)
        {
            return adapter.RemoveDefaults(paramSetID);
        }

        private void preSubmit()
        {
            //Update parameters from filter table
            string bookLists = "";


            // This string is read back by loadParams, where LookupBook turns each "~" into a
            // comma.
            bookLists = Ice.Lib.Report.EpiReportFunctions.CreateList(this.dsBookList.GLBookList, "BookID");

            TranBeginEdit();
            // This writes into the current parameter row, so one must exist.
            this.ReportParmsView.dataView[ReportParmsView.Row]["BookList"] = bookLists;
            TranEndEdit(this.ReportParmsView.dataView[ReportParmsView.Row]);
        }

        private bool LookupBook(bool showSearch, string tableID, string loadString)
        {
            System.Data.DataSet searchDs;
            bool foundRecords = false;
            bool whereClauseAdded = false;
            string whereClauseBook = "";
            try
            {
                /*If show search is false and the tableID and the loadString is empty
                then exit and return true.  This will allow for the data filter fields to be empty
                and still search.*/
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
                    // An empty filter is accepted without searching, so a blank BookList leaves an
                    // empty grid instead of failing.
                    return true;
                }

                if (!showSearch)
                {
                    // A single typed BookID is searched by key, because the edited row is not in
                    // the grid yet.
                    if (tableID.Length > 0)
                    {
                        /*A tableID was supplied so we are going to supply this as the whereclause to the search 
                        call because the data is not added to the grid until an update has occured due to issues
                        with the grid not refreshing after its data has been changed*/
                        whereClauseBook = "BookID = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
                        // For example "MAIN~TAX" becomes lookup(BookID, 'MAIN,TAX') > 0. Quotes
                        // are doubled so that a quote in an ID does not end the literal.
                        loadString = loadString.Replace("~", ",");
                        whereClauseBook = "lookup(BookID, '" + loadString.Replace("'", "''") + "') > 0";
                        whereClauseAdded = true;
                    }
                }
                // With showSearch true a dialog opens. Otherwise the where clause runs directly,
                // and foundRecords reports whether anything matched.
                searchDs = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "GLBookAdapter", ref foundRecords, showSearch, whereClauseBook, true);
                if (foundRecords)
                {
                    // A dialog pick or a list load replaces the whole table. A single-ID lookup
                    // only fills the row being edited.
                    if (showSearch | whereClauseAdded)
                    {
                        TranBeginEdit();
                        this.dsBookList.Clear();
                        // Columns missing from GLBookList are dropped rather than added.
                        this.dsBookList.Merge(searchDs, true, System.Data.MissingSchemaAction.Ignore);
                        //Update the data filter panel table 
                        TranEndEdit(this.bookListView.dataView[this.bookListView.dataView.Count - 1]);
                        this.bookListView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.bookListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
                        this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
                    }
                    else
                    {
                        if (this.bookListView.HasRow)
                        {
                            TranBeginEdit();
                            foreach (System.Data.DataColumn col in searchDs.Tables[0].Columns)
                            {
                                if (this.dsBookList.GLBookList.Columns.Contains(col.ColumnName))
                                {
                                    // The key is skipped because its proposed value is being set
                                    // by the column change that started this lookup.
                                    if (col.ColumnName != this.dsBookList.GLBookList.PrimaryKey[0].ColumnName)
                                    {
                                        // Only the first search result is copied into the current
                                        // row.
                                        this.bookListView.dataView[this.bookListView.Row][col.ColumnName] = searchDs.Tables[0].Rows[0][col.ColumnName];
                                    }
                                }
                            }
                            TranEndEdit(this.bookListView.dataView[this.bookListView.Row]);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            // False means nothing matched. LookupTable_ColumnChanging turns that into a rejected
            // edit.
            return foundRecords;
        }
        #endregion

        #region Main ReportParams Method
        /// <summary>
        /// This method calls the adapter's function, which generates new parameters, including Key1, 
        /// for a new report based on the ReportParams.
        /// </summary>
        protected override bool adapterGetNewParameters()
        {
            // The grid is cleared so books from the previous parameter set do not carry over.
            clearFilters();

            return adapter.GetNewParameters();
        }
        #endregion



        #region Column Changing Event Handlers
        private void LookupTable_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs ea)
        {
            string tableName = ea.Column.Table.TableName;
            switch (tableName)
            {
                case "GLBookList":
                    // Only BookID edits made while TransChangeData is false are looked up. An
                    // unknown ID throws UIException from ColumnChanging, so the proposed value is
                    // not stored.
                    if (!base.TransChangeData && ea.Column.ColumnName == "BookID")
                    {
                        if (!LookupBook(false, ea.ProposedValue.ToString(), ""))
                        {
                            throw new Ice.Lib.Framework.UIException();
                        }
                    }
                    return;
            }
        }
        #endregion

        #region Column Changed Event Handlers
        /// <summary>
        /// Report Parms column change handler
        /// </summary>
        private void ReportParms_ColumnChanged(System.Object sender, System.Data.DataColumnChangeEventArgs ea)
        {
            ea.Row.EndEdit();
            string columnName = ea.Column.ColumnName;

            switch (columnName)
            {
                case "AgentSchedNum":
                    // A schedule number of 0 means no schedule, so RecurringTask is reset to match
                    // the row rule that disables it.
                    if (System.Convert.ToInt64(ea.ProposedValue) == 0)
                    {
                        ea.Row["RecurringTask"] = false;
                    }
                    // The notify lets the row rules re-evaluate against the new schedule number.
                    this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
                    return;
            }
        }
        #endregion

        /// <summary>
        /// All filter datasets need to be cleared.  This is done on NewParameters and when loadParams.
        /// </summary>
        private void clearFilters()
        {
            // Clearing the dataset empties every table in it, including GLBookList.
            this.dsBookList.Clear();
        }

        /// <summary>
        /// This overload is used to update the datasets for the filters from the report parameters
        /// </summary>
        public void loadParams()
        {
            clearFilters();
            // A DBNull BookList turns into an empty string, which LookupBook accepts without
            // searching.
            LookupBook(false, "", ReportParmsView.dataView[ReportParmsView.Row]["BookList"].ToString());
        }

        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
            // loadParams needs a parameter row, so it is skipped when the task definition gave
            // none.
            if (ReportParmsView.dataView.Count > 0)
            {
                loadParams();
            }
        }

        protected override void adapterSaveProcessTask()
        {
            // The process task stores the parameters, so the grid is pushed into BookList first.
            this.preSubmit();
            this.adapter.SaveProcessTask();
        }

        internal void setProjectDescription()
        {
            // Without a project ID the parameter row is left untouched.
            if (!String.IsNullOrEmpty(this.projectID))
            {

                ReportParmsView.dataView[ReportParmsView.Row]["ProjectID"] = this.projectID;
                ReportParmsView.dataView[ReportParmsView.Row]["Description"] = this.description;
                // The row is committed before NotifyAll so the views see the new values.
                ReportParmsView.dataView[ReportParmsView.Row].Row.EndEdit();
                this.NotifyAll(EpiTransaction.NotifyType.Initialize, ReportParmsView);
            }
        }
    }

}
