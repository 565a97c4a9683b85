// Replacement for the application server's services, in process: this report's service and the GL book list. They
// answer from the seed data (Seed.xml) and keep saved defaults, agent tasks, process tasks and report runs as XML
// files in the folder that the session's server address names.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Erp.BO;
using Erp.Contracts;
using Erp.Rpt;
using Ice.Common;
using Ice.Core;

namespace Erp.Services
{
    public class ServerData
    {
        public static readonly DataSet Seed = LoadSeed();

        private readonly string folder;

        public ServerData(Session session)
        {
            folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, session.AppServer);
        }

        private static DataSet LoadSeed()
        {
            var seed = new DataSet();
            using (var xml = typeof(ServerData).Assembly.GetManifestResourceStream("Seed.xml"))
                seed.ReadXml(xml);
            seed.AcceptChanges();
            return seed;
        }

        private string Folder(string kind) => Directory.CreateDirectory(Path.Combine(folder, kind)).FullName;

        private string FileOf(string kind, string name) => Path.Combine(Folder(kind), name + ".xml");

        public int Next(string kind) => Directory.GetFiles(Folder(kind)).Length + 1;

        public void Save(string kind, string name, DataSet data) => data.WriteXml(FileOf(kind, name));

        public void Remove(string kind, string name) => File.Delete(FileOf(kind, name));

        /// <summary>The saved file read into the given dataset, or null when there is none.</summary>
        public T Load<T>(string kind, string name, T data) where T : DataSet
        {
            string file = FileOf(kind, name);
            if (!File.Exists(file))
                return null;
            data.ReadXml(file, XmlReadMode.IgnoreSchema);
            return data;
        }
    }

    public class GLBookSvc
    {
        private static readonly Regex Lookup = new Regex(@"lookup\((\w+),\s*'((?:[^']|'')*)'\)\s*>\s*0", RegexOptions.IgnoreCase);

        /// <summary>The books matching the where clause, where lookup(Column, 'A,B') > 0 means the column is one of A, B.</summary>
        public GLBookListDataSet GetList(string whereClause)
        {
            string filter = Lookup.Replace(whereClause, m => m.Groups[1].Value + " IN (" +
                string.Join(",", m.Groups[2].Value.Replace("''", "'").Split(',').Select(id => "'" + id.Replace("'", "''") + "'")) + ")");
            var list = new GLBookListDataSet();
            list.Merge(ServerData.Seed.Tables["GLBookList"].Select(filter));
            return list;
        }
    }

    public class RevRecognitionEditListSvc : RevRecognitionEditListSvcContract
    {
        private readonly Session session;
        private readonly ServerData data;

        public RevRecognitionEditListSvc(Session session)
        {
            this.session = session;
            data = new ServerData(session);
        }

        private static DataTable Seed(string table) => ServerData.Seed.Tables[table];

        private string DefaultsName => "RevRecognitionEditList." + session.UserID;

        public RevRecognitionEditListDataSet GetNewParameters()
        {
            var ds = new RevRecognitionEditListDataSet();
            ds.Merge(Seed("ReportStyle"));
            var row = ds.RevRecogEditListParam.NewRow();
            row["ReportStyleNum"] = ds.ReportStyle.Rows[0]["StyleNum"];
            row["ArchiveCode"] = Seed("ArchivePeriod").Rows[0]["Code"];
            row["AgentSchedNum"] = Seed("AgentSched").Rows[0]["AgentSchedNum"];
            row["AgentID"] = Seed("AgentSched").Rows[0]["AgentID"];
            ds.RevRecogEditListParam.Rows.Add(row);
            return ds;
        }

        public string GetRptArchiveList() =>
            string.Join(",", Seed("ArchivePeriod").Rows.Cast<DataRow>().Select(r => r["Code"] + "," + r["Description"]));

        public string GetTokenList(string tokenDataType) =>
            string.Join("~", Seed("Token").Rows.Cast<DataRow>().Where(r => tokenDataType == "All" || r["DataType"].Equals(tokenDataType)).Select(r => r["Token"] + "=" + r["Description"]));

        public void RunDirect(RevRecognitionEditListDataSet ds) => data.Save("Runs", data.Next("Runs").ToString(), ds);

        public void SubmitToAgent(RevRecognitionEditListDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string reportID)
        {
            var task = TaskSet();
            task.Merge(ds);
            int number = agentTaskNum > 0 ? agentTaskNum : data.Next("Tasks");
            task.Tables["AgentTask"].Rows.Add(number, agentID, agentSchedNum, reportID);
            data.Save("Tasks", number.ToString(), task);
        }

        public RevRecognitionEditListDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            var task = data.Load("Tasks", agentTaskNum.ToString(), TaskSet());
            var key = task?.Tables["AgentTask"].Rows[0];
            if (key == null || !key["AgentID"].Equals(agentID) || !key["AgentSchedNum"].Equals(agentSchedNum))
                throw new BusinessObjectException("Task " + agentTaskNum + " of agent " + agentID + " was not found.");
            var ds = new RevRecognitionEditListDataSet();
            ds.Merge(task, false, MissingSchemaAction.Ignore);
            return ds;
        }

        public void SaveDefaults(RevRecognitionEditListDataSet ds) => data.Save("Defaults", DefaultsName, ds);

        public void GetDefaults(RevRecognitionEditListDataSet ds) => Fill(ds, data.Load("Defaults", DefaultsName, new RevRecognitionEditListDataSet()));

        public void RemoveDefaults(string paramSetID) => data.Remove("Defaults", DefaultsName);

        public void SaveProcessTask(string reportID, RevRecognitionEditListDataSet ds) => data.Save("ProcessTasks", ProcessTask(ds), ds);

        public void GetParamTaskDef(RevRecognitionEditListDataSet ds) => Fill(ds, data.Load("ProcessTasks", ProcessTask(ds), new RevRecognitionEditListDataSet()));

        private static RevRecognitionEditListDataSet TaskSet()
        {
            var task = new RevRecognitionEditListDataSet();
            var key = task.Tables.Add("AgentTask");
            key.Columns.Add("TaskNum", typeof(int));
            key.Columns.Add("AgentID");
            key.Columns.Add("AgentSchedNum", typeof(long));
            key.Columns.Add("ReportID");
            return task;
        }

        private static string ProcessTask(RevRecognitionEditListDataSet ds)
        {
            var row = ds.RevRecogEditListParam.Rows[0];
            if (row["ProcessID"].Equals(""))
                throw new BusinessObjectException("These parameters belong to no process task.");
            return string.Join(".", row["ProcessCompany"], row["ProcessSystemCode"], row["ProcessID"], row["ProcessTaskNum"]);
        }

        /// <summary>Puts the saved parameter row, if any, into the parameter row of the dataset.</summary>
        private static void Fill(RevRecognitionEditListDataSet ds, RevRecognitionEditListDataSet saved)
        {
            if (saved != null)
                ds.RevRecogEditListParam.Rows[0].ItemArray = saved.RevRecogEditListParam.Rows[0].ItemArray;
        }
    }
}
