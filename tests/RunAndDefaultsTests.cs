/*
 * Runs the report tools and the defaults tools and checks what reaches the server side by reading
 * the XML files it writes under the screen's folder. Fill sets a known parameter set on the Filter
 * sheet: two typed books, a project, a note, style 2 and archive 7. LaunchTests uses it too. Saved
 * reads the first parameter row of one such file into a fresh dataset, ignoring any inline schema.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.Rpt;
using Xunit;

public class RunAndDefaultsTests
{
    private static DataRow Saved(Screen screen, string kind, string name)
    {
        var saved = new RevRecognitionEditListDataSet();
        saved.ReadXml(Path.Combine(screen.Folder, kind, name + ".xml"), XmlReadMode.IgnoreSchema);
        return saved.RevRecogEditListParam.Rows[0];
    }

    internal static void Fill(Screen screen)
    {
        screen.Tab("Filter");
        // NewTool before each TypeBook adds the row that the ID is typed into.
        screen.Tool("NewTool");
        screen.TypeBook("TAX");
        screen.Tool("NewTool");
        screen.TypeBook("OWNER'S");
        screen.Find<TextBox>("txtProjectID").Text = "PRJ-7";
        screen.Find<TextBox>("txtUserDesc").Text = "Year end";
        screen.Find<Ice.Lib.Framework.EpiUltraCombo>("cboStyle").Value = 2;
        screen.Find<Ice.Lib.Framework.EpiUltraCombo>("cboArchive").Value = 7;
    }

    [Fact]
    public void PrintPreviewSendsTheWholeParameterRowToTheServer()
    {
        using (var screen = new Screen())
        {
            Fill(screen);
            screen.Tool("PrintPreviewTool");

            // The first run in a fresh folder is saved as file 1, since numbering counts the files
            // already there and adds one.
            var run = Saved(screen, "Runs", "1");
            // OWNER'S comes first here, even though TAX was entered first.
            Assert.Equal("OWNER'S~TAX", run["BookList"]);
            Assert.Equal("PRJ-7", run["ProjectID"]);
            Assert.Equal("Year end", run["TaskNote"]);
            Assert.Equal(2, run["ReportStyleNum"]);
            Assert.Equal(7, run["ArchiveCode"]);
            Assert.Equal("Preview", run["Action"]);
            // The status text is read through the status bar's panel item named sbpStatus.
            Assert.Equal("Preview submitted", screen.Find<StatusStrip>("baseStatusBar").Items["sbpStatus"].Text);
            Assert.Empty(screen.Dialogs);
        }
    }

    [Theory]
    [InlineData("PrintTool", "Print", "Server")]
    [InlineData("PrintClientTool", "Print", "Client")]
    [InlineData("PrintServerTool", "Print", "Server")]
    [InlineData("GenerateTool", "Generate", "Server")]
    public void EachRunToolSendsItsActionAndTarget(string tool, string action, string target)
    {
        using (var screen = new Screen())
        {
            // Without Fill the parameters are fresh, so only Action and PrintTarget are checked.
            screen.Tool(tool);

            var run = Saved(screen, "Runs", "1");
            Assert.Equal(action, run["Action"]);
            Assert.Equal(target, run["PrintTarget"]);
        }
    }

    [Fact]
    public void AScheduleEnablesRecurringAndNowClearsAndDisablesIt()
    {
        using (var screen = new Screen())
        {
            var schedule = screen.Find<Ice.Lib.Framework.EpiUltraCombo>("cboSchedule");
            var recurring = screen.Find<CheckBox>("chkRecurring");
            // Schedule values are long, matching the long AgentSchedNum column. A non-zero
            // schedule enables Recurring, and checking it writes straight into the parameter row.
            schedule.Value = 2L;
            Assert.True(recurring.Enabled);
            recurring.Checked = true;
            Assert.Equal(true, screen.Trans.adapter.ReportData.RevRecogEditListParam.Rows[0]["RecurringTask"]);

            // Going back to 0 both disables and unchecks Recurring, and the parameter row follows.
            schedule.Value = 0L;
            Assert.False(recurring.Enabled);
            Assert.False(recurring.Checked);
            Assert.Equal(false, screen.Trans.adapter.ReportData.RevRecogEditListParam.Rows[0]["RecurringTask"]);
        }
    }

    [Fact]
    public void RunningWithAScheduleSubmitsATaskToTheAgent()
    {
        using (var screen = new Screen())
        {
            Fill(screen);
            screen.Find<Ice.Lib.Framework.EpiUltraCombo>("cboSchedule").Value = 1L;
            screen.Tool("PrintTool");

            // With a schedule the parameters go to the agent instead, so no Runs folder is ever
            // created.
            Assert.False(Directory.Exists(Path.Combine(screen.Folder, "Runs")));
            var task = Saved(screen, "Tasks", "1");
            Assert.Equal("OWNER'S~TAX", task["BookList"]);
            Assert.Equal(1L, task["AgentSchedNum"]);
            // The report ID is stored only in the extra AgentTask table, which Saved does not
            // read, so the raw XML is searched.
            Assert.Contains("<ReportID>Erp.UIRpt.RevenueRecognitionEditList</ReportID>", File.ReadAllText(Path.Combine(screen.Folder, "Tasks", "1.xml")));
        }
    }

    [Fact]
    public void SavedDefaultsComeBackAfterARestartUntilRemoved()
    {
        using (var first = new Screen())
        {
            Fill(first);
            // Defaults are saved in a file per user, so the second screen, on the same folder and
            // with the same user, finds them after the restart.
            first.Tool("DefSaveTool");
            first.Tool("ExitTool");

            using (var again = new Screen(folder: first.Folder))
            {
                again.Tab("Filter");
                again.Tool("DefGetTool");
                Assert.Equal("PRJ-7", again.Text("txtProjectID"));
                Assert.Equal("Summary by Book", again.Text("cboStyle"));
                Assert.Equal(2, again.Find<DataGridView>("grdBook").Rows.Count);
                Assert.Equal("Some Selected", again.Text("txtBooks"));

                // After removal there is no file to fill from, so DefGetTool leaves the fresh
                // values that Clear put in.
                again.Tool("DefRemoveTool");
                again.Tool("ClearTool");
                again.Tool("DefGetTool");
                Assert.Equal("", again.Text("txtProjectID"));
                Assert.Equal(0, again.Find<DataGridView>("grdBook").Rows.Count);
                Assert.Empty(again.Dialogs);
            }
        }
    }

    [Fact]
    public void AnotherUsersDefaultsAreNotReturned()
    {
        using (var first = new Screen())
        {
            Fill(first);
            first.Tool("DefSaveTool");
            // Same folder but a different user: the defaults file name includes the user ID, so
            // nothing is found and the fresh values stay.
            using (var other = new Screen(user: "clerk", folder: first.Folder))
            {
                other.Tool("DefGetTool");
                Assert.Equal("", other.Text("txtProjectID"));
                Assert.Equal("Standard", other.Text("cboStyle"));
            }
        }
    }

    [Fact]
    public void ClearGivesFreshParametersAndAnEmptyBookList()
    {
        using (var screen = new Screen())
        {
            Fill(screen);
            // Clear must undo every field that Fill set, including the two book rows.
            screen.Tool("ClearTool");

            Assert.Equal("", screen.Text("txtProjectID"));
            Assert.Equal("", screen.Text("txtUserDesc"));
            Assert.Equal("Standard", screen.Text("cboStyle"));
            Assert.Equal(0, screen.Find<DataGridView>("grdBook").Rows.Count);
            Assert.Equal("All Selected", screen.Text("txtBooks"));
        }
    }
}
