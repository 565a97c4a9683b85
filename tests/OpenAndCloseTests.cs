/*
 * Checks the screen as it first opens, how ExitTool closes it, and the adapter's refusal to
 * connect when the sender carries no usable session.
 */
using System;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Lib.Framework;
using Xunit;

public class OpenAndCloseTests
{
    [Fact]
    public void OpeningShowsTheTabsFreshParametersAndFilledCombos()
    {
        using (var screen = new Screen())
        {
            Assert.Equal("Revenue Recognition Edit List", screen.Form.Text);
            screen.Tab("Selection");
            screen.Tab("Filter");
            Assert.Equal("Books:", screen.Text("lblBooks"));
            Assert.Equal("Books...", screen.Text("btnBookList"));
            Assert.Equal("All Selected", screen.Text("txtBooks"));
            Assert.Equal("", screen.Text("txtProjectID"));
            Assert.Equal("Standard", screen.Text("cboStyle"));
            Assert.Equal("Now", screen.Text("cboSchedule"));
            Assert.Equal("Only Current Report", screen.Text("cboArchive"));
            // The combo item counts follow the lists the service returns for styles, schedules and
            // archive periods.
            Assert.Equal(2, screen.Find<ComboBox>("cboStyle").Items.Count);
            Assert.Equal(4, screen.Find<ComboBox>("cboSchedule").Items.Count);
            Assert.Equal(5, screen.Find<ComboBox>("cboArchive").Items.Count);
            // Recurring stays disabled while the schedule is Now.
            Assert.False(screen.Find<CheckBox>("chkRecurring").Enabled);
            Assert.Empty(screen.Dialogs);
        }
    }

    [Fact]
    public void ExitClosesTheFormWithItsEventsUnhooked()
    {
        using (var screen = new Screen())
        {
            // The parameter row is taken before exit so that it can still be changed after the
            // form is gone.
            var parameters = screen.Trans.adapter.ReportData.RevRecogEditListParam.Rows[0];
            screen.Tool("ExitTool");

            Assert.True(screen.Form.IsDisposed);
            Assert.Equal(TransactionEvent.ClosingEvent, screen.Trans.CurrentEvent);
            // While the form is open, setting the schedule to 0 clears RecurringTask. After exit
            // the value must stay true and no dialog may appear, which shows the handlers were
            // removed on close.
            parameters["RecurringTask"] = true;
            parameters["AgentSchedNum"] = 0L;
            Assert.Equal(true, parameters["RecurringTask"]);
            Assert.Empty(screen.Dialogs);
        }
    }

    [Fact]
    public void TheAdapterRefusesASenderWithoutASession()
    {
        // A plain object carries no launch, and a Transaction built on a bare Launch carries no
        // session. Both must fail with the same invalidSender message.
        var noLaunch = Assert.Throws<ApplicationException>(() => new RevRecognitionEditListAdapter(new object()).BOConnect());
        var noSession = Assert.Throws<ApplicationException>(() => new RevRecognitionEditListAdapter(new Erp.UI.Rpt.RevenueRecognitionEditList.Transaction(new Ice.Lib.App.Launch())).BOConnect());

        Assert.Equal(EpiString.GetString("invalidSender"), noLaunch.Message);
        Assert.Equal(noLaunch.Message, noSession.Message);
        Assert.StartsWith("Invalid sender", noLaunch.Message);
    }
}
