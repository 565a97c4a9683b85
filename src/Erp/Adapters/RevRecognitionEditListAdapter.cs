using System;
using System.Collections.Generic;
using System.Text;
using System.Data; 

using Bpm = Ice.Bpm.Context;
using Erp.Rpt;
using Ice.Lib.Framework;
using Epicor.ServiceModel.Channels;


namespace Erp.Adapters
{
    /// <summary>
    /// Adapter for Revenue Recognition Edits rpt report
    /// </summary>
    public class RevRecognitionEditListAdapter : IReportAdapter
    {
        private Erp.Proxy.Rpt.RevRecognitionEditListImpl reportBO;
        private Erp.Rpt.RevRecognitionEditListDataSet reportData;
        private object sender;
        private bool isConnected; 
      
        public RevRecognitionEditListAdapter(object Sender)
        {

            this.reportData = new Erp.Rpt.RevRecognitionEditListDataSet();
            this.sender = Sender;
            this.isConnected = false;
            Ice.Lib.ClassAttribute.ClassAttributeHandler.GetAttributes(this.reportData, "RevenueRecognitionEditList", "Erp.Rpt", FormFunctions.getILaunchSession(Sender));
        }

        /// <summary>
        /// Returns report parameters dataset.
        /// </summary>
        public Erp.Rpt.RevRecognitionEditListDataSet ReportData
        {
            get
            {
                return this.reportData;
            }
        }
        /// <summary>
        /// Returns sender object.
        /// </summary>
        public object Sender
        {
            get
            {
                return this.sender;
            }
        }

        /// <summary>
        ///Clear contents of report dataset.
        /// </summary>
        public void clearData()
        {
            this.reportData.Clear();
        }

        /// <summary>
        /// Connects to the Report BO.
        /// </summary>
        /// <returns>Returns True if connect successful.</returns>
        public bool BOConnect()
        {

            // Repeat calls are a no-op once connected, so the service proxy is created at most
            // once per adapter.
            if (this.isConnected)
            {
                return true;
            }

            // The false value is never returned, because the catch below rethrows; callers see
            // failures only as exceptions.
            bool returnValue = true;

            try
            {
                // now connect to the bo.
                if (this.sender != null
                    && this.sender.GetType().GetInterface("ILaunch") != null
                    && ((ILaunch)this.sender).Session != null)
                {
                    // The sender must implement ILaunch with a non-null Session, otherwise
                    // connecting fails with an invalid sender exception.
                    Ice.Core.Session session = (Ice.Core.Session)((ILaunch)this.sender).Session;

					 this.reportBO =  WCFServiceSupport.CreateImpl<Erp.Proxy.Rpt.RevRecognitionEditListImpl>(session, ImplBase<Erp.Contracts.RevRecognitionEditListSvcContract>.UriPath);

                }
                else
                {
                    throw new System.ApplicationException(EpiString.GetString("invalidSender"));
                }

                // Set only after the proxy is created, so a failed attempt leaves the adapter free
                // to try again.
                this.isConnected = true;
            }
            catch (Exception)
            {
                returnValue = false;
                throw;
            }
            return returnValue;
        }

        /// <summary>
        /// Get new parameters.
        /// </summary>
        /// <returns>Returns true if successful.</returns>
        public bool GetNewParameters()
        {
            Erp.Rpt.RevRecognitionEditListDataSet lcData;
            bool returnValue = true;
            try
            {
                // clear the report data and call get new params on the report BO
                this.reportData.Clear();
                // Requires a successful BOConnect first, since reportBO stays null until then.
                lcData = this.reportBO.GetNewParameters();
                // Merge with MissingSchemaAction.Ignore drops any tables or columns the local
                // dataset schema does not define.
                this.reportData.Merge(lcData, false, MissingSchemaAction.Ignore);
            }
            catch
            {
                returnValue = false;
                throw;
            }

            return returnValue;
        }

        /// <summary>
        /// Get params from the task dataset.
        /// </summary>
        /// <param name="agentID">
        /// Name of scheduling agent for this report instance.</param>
        /// <param name="angetSchedNum">Surrogate key of Ice_AgentSched
        /// for this report instance.</param>
        /// <param name="agentTaskNum">Surragate key of Ice_AgentTask
        /// for this report instance.</param>
        /// <returns>Returns true if boolean successful.</returns>
        public bool GetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            Erp.Rpt.RevRecognitionEditListDataSet lcData;
            bool returnValue = true;
            try
            {
                lcData = this.reportBO.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
                // Agent parameters replace the local data only when the agent returned a parameter
                // row; otherwise the local data is left as it was.
                if (lcData.RevRecogEditListParam.Count > 0)
                {
                    this.reportData.Clear();
                    this.reportData.Merge(lcData, false, MissingSchemaAction.Ignore);
                }
            }
            catch
            {
                returnValue = false;
                throw;
            }

            return returnValue;
        }

        /// <summary>
        ///  Gets a list of tokens available for the requested data type.
        /// </summary>
        /// <param name="tokenDataType">Contains "All" to get all available tokens or the specific requested type like "text", "date', 'datetime', 'numeric', 'logical', 'integer'.</param>
        /// <returns>Returns a list of tokens in "TokenList=Description" format.  List can be empty.</returns>       
        public string GetTokenList(string tokenDataType)
        {
            string list = "";
            try
            {
                list = this.reportBO.GetTokenList(tokenDataType);
            }
            catch
            {
                // Failures propagate to the caller, and nothing is returned in that case.
                throw;
            }
            return list;
        }

        /// <summary>
        /// Run report and send results to output device.
        /// </summary>
        /// <returns>Returns true if successful.</returns>
        public bool RunDirect()
        {
            bool returnValue = true;
            try
            {
                // Sends the whole parameter dataset as it stands, so callers must fill it before
                // running.
                this.reportBO.RunDirect(this.reportData);
            }
            catch
            {
                returnValue = false;
                throw;
            }

            return returnValue;
        }

        /// <summary>
        /// Run report and send to agent for processing.
        /// </summary>
        /// <param name="agentID">Name of scheduling agent for this report instance.</param>
        /// <param name="angetSchedNum">Surrogate key of Ice_AgentSched for this report instance.</param>
        /// <param name="agentTaskNum">Surragate key of Ice_AgentTask for this report instance.</param>
        /// <returns>Returns true if successful.</returns>
        public bool SubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            bool returnValue = true;
            try
            {
                // The report identifier passed here must match the one used by SaveProcessTask so
                // the agent task and its saved parameters line up.
                this.reportBO.SubmitToAgent(this.reportData, agentID, angetSchedNum, agentTaskNum, "Erp.UIRpt.RevenueRecognitionEditList");
            }
            catch
            {
                returnValue = false;
                throw;
            }

            return returnValue;
        }

        /// <summary>
        /// Save current parameter values as default for current object/version/user.
        /// </summary>
        /// <returns>Returns true if successful.</returns>
        public bool SaveDefaults()
        {
            bool returnValue = true;
            try
            {
                this.reportBO.SaveDefaults(this.reportData);
            }
            catch
            {
                returnValue = false;
                throw;
            }

            return returnValue;
        }

        /// <summary>
        /// Gets parameters set in min/max fields in the report parameter dataset
        /// through adapter reportData property.  If no min/max parameters contain
        /// saved values, the method returns False without raising an exception.  
        /// </summary>
        /// <returns>Returns True if parameters contained saved values and were setup, else returns False.</returns>
        public bool GetDefaults()
        {
            bool returnValue = true;
            try
            {
                // The service fills reportData in place, and this method returns true whether or
                // not saved values were found.
                this.reportBO.GetDefaults(this.reportData);
            }
            catch
            {
                returnValue = false;
                throw;
            }

            return returnValue;
        }

        /// <summary>
        /// Pass default values in configuration file to report.
        /// </summary>
        /// <returns>Returns True if configuration default applied.</returns>
        public bool GetApplicationDefaults()
        {
			// This report does not allow configuration of default report parameters.
			bool returnValue = true;
			// Always true, since this report takes no configured defaults.
			return returnValue;
        }

        /// <summary>
        /// Delete default paramter set.
        /// </summary>
        /// <param name="paramSetID">Parameter set identifier for user default parameters for this report.</param>
        /// <returns>Returns True if succesful.</returns>
        public bool RemoveDefaults(string paramSetID)
        {
            bool returnValue = true;
            try
            {
                this.reportBO.RemoveDefaults(paramSetID);
            }
            catch
            {
                returnValue = false;
                throw;
            }
            return returnValue;
        }

        /// <summary>
        /// Get custom report archives prefixed to the list.
        /// </summary>
        /// <returns>Returns a list of custom report archive, name pairs in CSV format, 
        /// that are prefixed to the list of standard builtin report archives.</returns>
        public string GetRptArchiveList()
        {
            string rptArchiveList = "";

            try
            {
                rptArchiveList = this.reportBO.GetRptArchiveList();
            }
            catch
            {
                // Reset has no effect on the caller because the exception is rethrown.
                rptArchiveList = "";
                throw;
            }
            return rptArchiveList;
        }

        /// <summary>
        /// Enables you to save RunDirect and Options reporting parameter values saved via the report viewer to be used by the Batch SSRS report.
        /// </summary>
        /// <returns>Returns true if parameters written.</returns>
        public bool SaveProcessTask()
        {
            bool returnValue = true;
            try
            {
                // Uses the same report identifier as SubmitToAgent.
                this.reportBO.SaveProcessTask("Erp.UIRpt.RevenueRecognitionEditList", this.reportData);
            }
            catch
            {
                returnValue = false;
                throw;
            }

            return returnValue;
        }

        /// <summary>
        ///  Get Parameter schema by Report section for use with Declarative Process Framework.
        /// </summary>
        /// <returns>Returns true if succesful.</returns>
        public bool GetParamTaskDef()
        {
            bool returnValue = true;

            try
            {
                this.reportBO.GetParamTaskDef(this.reportData);
            }
            catch
            {
                returnValue = false;
                throw;
            }

            return returnValue;
        }

        /// <summary>
        /// Gets and sets the Business Process Framework (BPM) context data/expressions.
        /// </summary>
        public Bpm.ContextDataSet BpmContext
        {
            get
            {
                // Null until BOConnect succeeds, and a value set before then is dropped.
                if (this.reportBO != null)
                    return this.reportBO.BpmContext; 

                return null;
            }
            set
            {
                if (this.reportBO != null)
                    this.reportBO.BpmContext = value;
            }
        }

        /// <summary>
        /// Same dataset instance as ReportData, exposed under the base DataSet type.
        /// </summary>
        public System.Data.DataSet ReportDataSet
        {
            get
            {
                return this.reportData;
            }
        }

    }

}
