// Stand-in for the client framework's helpers: session, service support, string table, message boxes, sheet keys,
// combo filling, report tool bar, and the list search behind an adapter name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Core
{
    public class Session
    {
        /// <param name="appServer">The server's address: here the folder where the server keeps what it saves.</param>
        public Session(string userID, string appServer)
        {
            UserID = userID;
            AppServer = appServer;
        }

        public string UserID { get; }
        public string AppServer { get; }
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.Bpm.Context
{
    public class ContextDataSet : DataSet { }
}

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase<TContract>
    {
        public static readonly string UriPath = typeof(TContract).FullName;

        /// <summary>
        /// This stub's constructor ignores the session and the path and opens no connection, unlike
        /// the framework's base class, which sets up a channel to the service at that path.
        /// </summary>
        protected ImplBase(Ice.Core.Session session, string uriPath) { }
    }
}

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        public static void Show(string message) => MessageBox.Show(message);
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex) => MessageBox.Show(ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}

namespace Ice.Lib.ClassAttribute
{
    public static class ClassAttributeHandler
    {
        public static void GetAttributes(DataSet data, string formName, string package, object session) { }
    }
}

namespace Ice.Lib.Searches
{
    public enum DataSetMode { RowsDataSet }

    public class SearchOptions
    {
        public DataSetMode DataSetMode { get; set; }
    }
}

namespace Ice.Lib.Framework
{
    public static class EpiString
    {
        private static readonly ResourceManager Strings = new ResourceManager("Ice.Lib.Framework.EpiString", typeof(EpiString).Assembly);

        public static string GetString(string key) => Strings.GetString(key) ?? key;
    }

    public static class WCFServiceSupport
    {
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath) => (T)Activator.CreateInstance(typeof(T), session, uriPath);
    }

    public static class FormFunctions
    {
        public static object getILaunchSession(object sender) => (sender as ILaunch)?.Session;

        /// <summary>The Key of the innermost active pane through nested dock-manager panels, or its control's Name.</summary>
        public static string GetActiveSheetKey(Control panel)
        {
            var pane = (panel as EpiDockManagerPanel)?.baseDockManager.ActivePane;
            if (pane == null)
                return "";
            if (pane.Control is EpiDockManagerPanel)
                return GetActiveSheetKey(pane.Control);
            return string.IsNullOrEmpty(pane.Key) ? pane.Control.Name : pane.Key;
        }

        /// <summary>Fills the table from "code,description,code,description..." and shows it in the combo.</summary>
        public static void ComboFillDescrp(string list, DataTable table, EpiUltraCombo combo, bool numericCodes)
        {
            table.Reset();
            table.Columns.Add("Code", numericCodes ? typeof(int) : typeof(string));
            table.Columns.Add("Description");
            var items = list.Split(',');
            for (int i = 0; i + 1 < items.Length; i += 2)
                table.Rows.Add(items[i], items[i + 1]);
            combo.DataSource = table;
            combo.DisplayMember = "Description";
            combo.ValueMember = "Code";
        }
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        public static string CreateList(DataTable table, string column) => string.Join("~", table.Select().Select(r => r[column].ToString()));

        /// <summary>Adds the print-to-server and print-to-client tools to the File menu.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager, string ssrsPrintOpt, EpiTransaction trans) =>
            AddTools(manager, "FileMenu", "PrintServerTool", "PrintClientTool");

        internal static void AddTools(UltraToolbarsManager manager, string menuKey, params string[] keys)
        {
            foreach (var key in keys)
            {
                var tool = new ButtonTool(key);
                tool.SharedPropsInternal.Caption = EpiString.GetString(key);
                manager.Tools.Add(tool);
                ((PopupMenuTool)manager.Tools[menuKey]).Tools.Add(tool);
            }
        }
    }
}

namespace Ice.UI.FormFunctions
{
    public class ReportArgs : LaunchFormOptions
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;
    }

    public class ProcessArgs : LaunchFormOptions
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;
    }

    public static class SearchFunctions
    {
        private static readonly Dictionary<string, Func<string, DataSet>> Lists = new Dictionary<string, Func<string, DataSet>>
        {
            { "GLBookAdapter", where => new Erp.Services.GLBookSvc().GetList(where) },
        };

        /// <summary>
        /// Runs the where clause against the server's list behind the adapter name; with showSearch the user picks
        /// rows of it in a dialog, and only those come back.
        /// </summary>
        public static DataSet listLookup(object sender, string adapterName, ref bool recordsFound, bool showSearch, string whereClause, bool multiSelect)
        {
            // Only adapter names that have an entry in Lists work in this stub; any other name
            // throws KeyNotFoundException here.
            var found = Lists[adapterName](whereClause);
            if (showSearch)
                found = Pick(found, multiSelect);
            recordsFound = found != null && found.Tables[0].Rows.Count > 0;
            return found;
        }

        private static DataSet Pick(DataSet list, bool multiSelect)
        {
            var grid = new DataGridView { Dock = DockStyle.Fill, DataSource = list.Tables[0], ReadOnly = true, AllowUserToAddRows = false, MultiSelect = multiSelect, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            using (var dialog = new Form { Text = EpiString.GetString("Search"), AcceptButton = ok, CancelButton = cancel })
            {
                dialog.Controls.AddRange(new Control[] { grid, ok, cancel });
                if (dialog.ShowDialog() != DialogResult.OK)
                    return null;
                var picked = list.Clone();
                foreach (DataGridViewRow row in grid.SelectedRows)
                    picked.Tables[0].ImportRow(((DataRowView)row.DataBoundItem).Row);
                return picked;
            }
        }
    }
}
