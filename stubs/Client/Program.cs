// The start: does the client shell's part and no more. It makes a Session for the user named by the first argument,
// with the server replacement's data folder from the setting AppServer (Client.exe.config), builds the launch
// options from the other arguments, and runs Ice.Lib.App.Launch until its form is closed.
//   Client USER
//   Client USER project PROJECTID DESCRIPTION
//   Client USER task AGENTID SCHEDNUM TASKNUM
//   Client USER process COMPANY SYSTEMCODE PROCESSID TASKNUM
using System;
using System.Collections;
using System.Configuration;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var launch = new Ice.Lib.App.Launch { Session = new Ice.Core.Session(args.Length > 0 ? args[0] : Environment.UserName, ConfigurationManager.AppSettings["AppServer"]) };
        switch (args.Length > 1 ? args[1] : "")
        {
            case "project":
                launch.LaunchOptions = new LaunchFormOptions { ValueIn = new Hashtable { { "ProjectID", args[2] }, { "Description", args[3] } } };
                break;
            case "task":
                launch.LaunchOptions = new ReportArgs { agentID = args[2], angetSchedNum = long.Parse(args[3]), agentTaskNum = int.Parse(args[4]) };
                break;
            case "process":
                launch.LaunchOptions = new ProcessArgs { processCompany = args[2], processSystemCode = args[3], processID = args[4], taskNum = int.Parse(args[5]) };
                break;
        }
        launch.Run();
    }
}
