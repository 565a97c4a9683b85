// Replacement for the application server's contract of this report and the client proxy that calls it in process.
using Epicor.ServiceModel.Channels;
using Erp.Contracts;
using Erp.Rpt;
using Ice.Bpm.Context;
using Ice.Core;

namespace Erp.Contracts
{
    public interface RevRecognitionEditListSvcContract
    {
        RevRecognitionEditListDataSet GetNewParameters();
        RevRecognitionEditListDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        string GetTokenList(string tokenDataType);
        string GetRptArchiveList();
        void RunDirect(RevRecognitionEditListDataSet ds);
        void SubmitToAgent(RevRecognitionEditListDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string reportID);
        void SaveDefaults(RevRecognitionEditListDataSet ds);
        void GetDefaults(RevRecognitionEditListDataSet ds);
        void RemoveDefaults(string paramSetID);
        void SaveProcessTask(string reportID, RevRecognitionEditListDataSet ds);
        void GetParamTaskDef(RevRecognitionEditListDataSet ds);
    }
}

namespace Erp.Proxy.Rpt
{
    public class RevRecognitionEditListImpl : ImplBase<RevRecognitionEditListSvcContract>, RevRecognitionEditListSvcContract
    {
        private readonly RevRecognitionEditListSvcContract service;

        public RevRecognitionEditListImpl(Session session, string uriPath) : base(session, uriPath)
        {
            // uriPath reaches only the base class, and every call below goes straight to this
            // service object in the same process. A real client proxy would send the calls to the
            // server at that address.
            service = new Erp.Services.RevRecognitionEditListSvc(session);
        }

        public ContextDataSet BpmContext { get; set; }

        public RevRecognitionEditListDataSet GetNewParameters() => service.GetNewParameters();
        public RevRecognitionEditListDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) => service.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
        public string GetTokenList(string tokenDataType) => service.GetTokenList(tokenDataType);
        public string GetRptArchiveList() => service.GetRptArchiveList();
        public void RunDirect(RevRecognitionEditListDataSet ds) => service.RunDirect(ds);
        public void SubmitToAgent(RevRecognitionEditListDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string reportID) => service.SubmitToAgent(ds, agentID, agentSchedNum, agentTaskNum, reportID);
        public void SaveDefaults(RevRecognitionEditListDataSet ds) => service.SaveDefaults(ds);
        public void GetDefaults(RevRecognitionEditListDataSet ds) => service.GetDefaults(ds);
        public void RemoveDefaults(string paramSetID) => service.RemoveDefaults(paramSetID);
        public void SaveProcessTask(string reportID, RevRecognitionEditListDataSet ds) => service.SaveProcessTask(reportID, ds);
        public void GetParamTaskDef(RevRecognitionEditListDataSet ds) => service.GetParamTaskDef(ds);
    }
}
