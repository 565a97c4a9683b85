/*
 * Checks how the screen starts from its launch arguments: a project passed in ValueIn, an agent
 * task or a process task. The agent and process tests first fill a screen, run the tool and exit.
 * They then open a second Screen on first.Folder, so the second screen reads back what the first
 * one saved. Project builds the launch options with ProjectID and Description keys.
 */
using System.Collections;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Xunit;

public class LaunchTests
{
    private static LaunchFormOptions Project(string id, string description) =>
        new LaunchFormOptions { ValueIn = new Hashtable { { "ProjectID", id }, { "Description", description } } };

    [Fact]
    public void LaunchedForAProjectShowsItAndClearAppliesItAgain()
    {
        using (var screen = new Screen(Project("PRJ-5", "Fit-out")))
        {
            Assert.Equal("PRJ-5", screen.Text("txtProjectID"));
            Assert.Equal("Fit-out", screen.Text("txtDescriptionProject"));

            // Overwriting the ID and then clearing shows that Clear applies the launch values
            // again rather than leaving blank parameters.
            screen.Find<TextBox>("txtProjectID").Text = "OTHER";
            screen.Tool("ClearTool");
            Assert.Equal("PRJ-5", screen.Text("txtProjectID"));
            Assert.Equal("Fit-out", screen.Text("txtDescriptionProject"));
        }
    }

    [Fact]
    public void WithoutAProjectIDTheParametersAreLeftAsTheyWere()
    {
        // A blank ProjectID makes the screen ignore the whole launch value, so even the
        // Description stays empty.
        using (var screen = new Screen(Project("", "Fit-out")))
        {
            Assert.Equal("", screen.Text("txtDescriptionProject"));
        }
    }

    [Fact]
    public void LaunchedFromAnAgentTaskShowsThatTasksParametersAndBooks()
    {
        using (var first = new Screen())
        {
            RunAndDefaultsTests.Fill(first);
            // With schedule 3, GenerateTool submits to the agent instead of running. In a fresh
            // folder the first task file is numbered 1, the task number the second screen asks
            // for.
            first.Find<EpiUltraCombo>("cboSchedule").Value = 3L;
            first.Tool("GenerateTool");
            first.Tool("ExitTool");

            using (var again = new Screen(new ReportArgs { agentID = "SystemTaskAgent", angetSchedNum = 3, agentTaskNum = 1 }, folder: first.Folder))
            {
                again.Tab("Filter");
                Assert.Equal("PRJ-7", again.Text("txtProjectID"));
                // Two grid rows mean both typed books, TAX and OWNER'S, came back from the task.
                Assert.Equal("Monthly", again.Text("cboSchedule"));
                Assert.Equal(2, again.Find<DataGridView>("grdBook").Rows.Count);
                Assert.Equal("Some Selected", again.Text("txtBooks"));
                Assert.Empty(again.Dialogs);
            }
        }
    }

    [Fact]
    public void AgentParametersAreLoadedIntoAFreshAdapter()
    {
        using (var screen = new Screen())
        {
            // Schedule 1 together with a task note makes PrintTool submit to the agent instead of
            // running directly.
            screen.Find<EpiUltraCombo>("cboSchedule").Value = 1L;
            screen.Find<TextBox>("txtUserDesc").Text = "Nightly";
            screen.Tool("PrintTool");

            // A second adapter on the same transaction must connect with BOConnect before any
            // call. Reading the task through it shows the parameters come from the saved task, not
            // from the screen's own adapter.
            var adapter = new RevRecognitionEditListAdapter(screen.Trans);
            adapter.BOConnect();
            adapter.GetParamsFromAgent("SystemTaskAgent", 1, 1);
            Assert.Equal("Nightly", adapter.ReportData.RevRecogEditListParam.Rows[0]["TaskNote"]);
        }
    }

    [Fact]
    public void AProcessTaskSavedFromTheScreenIsShownAtItsNextLaunch()
    {
        // Company, system code, process ID and task number together name the file the parameters
        // are saved under, so only the exact same four values find them again.
        var process = new ProcessArgs { processCompany = "CO1", processSystemCode = "ERP", processID = "CLOSE", taskNum = 4 };
        using (var first = new Screen(process))
        {
            // A process task with nothing saved yet opens with blank parameters.
            Assert.Equal("", first.Text("txtProjectID"));
            RunAndDefaultsTests.Fill(first);
            first.Tool("ProcessTool");
            first.Tool("ExitTool");

            using (var again = new Screen(new ProcessArgs { processCompany = "CO1", processSystemCode = "ERP", processID = "CLOSE", taskNum = 4 }, folder: first.Folder))
            {
                again.Tab("Filter");
                Assert.Equal("PRJ-7", again.Text("txtProjectID"));
                Assert.Equal("Year end", again.Text("txtUserDesc"));
                Assert.Equal(2, again.Find<DataGridView>("grdBook").Rows.Count);
                Assert.Empty(again.Dialogs);
            }
            // Task 5 in the same folder must not pick up task 4's parameters.
            using (var otherTask = new Screen(new ProcessArgs { processCompany = "CO1", processSystemCode = "ERP", processID = "CLOSE", taskNum = 5 }, folder: first.Folder))
            {
                Assert.Equal("", otherTask.Text("txtProjectID"));
            }
        }
    }
}
