// Replacement for the application server's typed datasets: tables built from column names and types, every column
// defaulting to an empty value.
using System;
using System.Data;
using Erp.Services;

namespace Erp.Services
{
    public class TypedTable : DataTable
    {
        public TypedTable() { }

        public TypedTable(string name, params object[] columns) : base(name)
        {
            for (int i = 0; i < columns.Length; i += 2)
            {
                var type = (Type)columns[i + 1];
                Columns.Add((string)columns[i], type).DefaultValue = type == typeof(string) ? "" : Activator.CreateInstance(type);
            }
        }

        public int Count => Rows.Count;
    }
}

namespace Erp.Rpt
{
    public class RevRecognitionEditListDataSet : DataSet
    {
        public RevRecognitionEditListDataSet() : base("RevRecognitionEditListDataSet")
        {
            Tables.Add(new TypedTable("RevRecogEditListParam",
                "BookList", typeof(string), "ProjectID", typeof(string), "Description", typeof(string), "TaskNote", typeof(string),
                "ReportStyleNum", typeof(int), "ArchiveCode", typeof(int), "AgentID", typeof(string), "AgentSchedNum", typeof(long),
                "AgentTaskNum", typeof(int), "RecurringTask", typeof(bool), "Action", typeof(string), "PrintTarget", typeof(string),
                "ProcessCompany", typeof(string), "ProcessSystemCode", typeof(string), "ProcessID", typeof(string), "ProcessTaskNum", typeof(int)));
            Tables.Add(new TypedTable("ReportStyle", "StyleNum", typeof(int), "StyleDescription", typeof(string)));
        }

        public TypedTable RevRecogEditListParam => (TypedTable)Tables["RevRecogEditListParam"];
        public TypedTable ReportStyle => (TypedTable)Tables["ReportStyle"];
    }
}

namespace Erp.BO
{
    public class GLBookListDataSet : DataSet
    {
        public GLBookListDataSet() : base("GLBookListDataSet")
        {
            Tables.Add(new TypedTable("GLBookList",
                "Company", typeof(string), "BookID", typeof(string), "Description", typeof(string), "MainBook", typeof(bool),
                "COACode", typeof(string), "CurrencyCode", typeof(string), "BookType", typeof(string), "Inactive", typeof(bool),
                "COACodeDescription", typeof(string), "FiscalCalendarID", typeof(string), "SysRowID", typeof(Guid), "RowMod", typeof(string)));
        }

        public TypedTable GLBookList => (TypedTable)Tables["GLBookList"];
    }
}
