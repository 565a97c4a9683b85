/*
 * Drives the Filter sheet's book grid through the screen's own controls and tools, then checks
 * three things: the grid rows, the Books summary text and the BookList parameter. Books reads each
 * grid row as "BookID=Description", so rows compare as plain strings. Pick registers an answer for
 * the book picker, then presses btnBookList; the answer selects the rows whose BookID is among the
 * given ids and accepts. Press sends a key straight to the grid's protected OnKeyDown through
 * reflection, then pumps the message queue so posted messages are handled before the assertions.
 * Each test builds its own Screen and disposes it.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class BookFilterTests
{
    /// <summary>
    /// An empty grid gives an empty array, and a row whose two cells are empty reads as "=", which
    /// is what AnUnknownBookIDIsRefusedAndNotStored expects.
    /// </summary>
    private static string[] Books(Screen screen) =>
        screen.Find<DataGridView>("grdBook").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BookID"].Value + "=" + r.Cells["Description"].Value).ToArray();

    private static void Pick(Screen screen, params string[] ids)
    {
        // The answer is registered before the click below, because that click is what shows the
        // picker dialog.
        screen.Answer(dialog =>
        {
            var list = Screen.Find<DataGridView>(dialog, "");
            // Selection is cleared first, so only rows whose BookID equals one of the given ids
            // end up selected.
            list.ClearSelection();
            foreach (DataGridViewRow row in list.Rows)
                row.Selected = ids.Contains(row.Cells["BookID"].Value);
            // Accepts through the dialog's AcceptButton, the button that Enter would press.
            dialog.AcceptButton.PerformClick();
        });
        screen.Find<Button>("btnBookList").PerformClick();
    }

    [Fact]
    public void PickingBooksFillsTheGridAndSaysSomeSelected()
    {
        using (var screen = new Screen())
        {
            screen.Tab("Filter");
            Pick(screen, "MAIN", "TAX");

            // Row order is not asserted, so the rows are sorted before comparing.
            Assert.Equal(new[] { "MAIN=Main Book", "TAX=Tax Book" }, Books(screen).OrderBy(b => b));
            Assert.Equal("Some Selected", screen.Text("txtBooks"));
            // However many columns the book rows carry, only BookID and Description may be
            // visible.
            var visible = screen.Find<DataGridView>("grdBook").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name);
            Assert.Equal(new[] { "BookID", "Description" }, visible.OrderBy(c => c));
        }
    }

    [Fact]
    public void CancellingThePickLeavesTheGridAsItWas()
    {
        using (var screen = new Screen())
        {
            screen.Tab("Filter");
            Pick(screen, "MAIN");
            // A second pick that is cancelled must keep the MAIN row from the first pick. As
            // before, the answer is set before the click.
            screen.Answer(dialog => dialog.CancelButton.PerformClick());
            screen.Find<Button>("btnBookList").PerformClick();

            Assert.Equal(new[] { "MAIN=Main Book" }, Books(screen));
        }
    }

    [Fact]
    public void NewOnTheBookSheetAddsARowWhoseTypedIDBringsItsDescription()
    {
        using (var screen = new Screen())
        {
            screen.Tab("Filter");
            // NewTool adds a blank row. The typed ID contains an apostrophe, so its description is
            // found only if the quote survives the lookup.
            screen.Tool("NewTool");
            screen.TypeBook("OWNER'S");

            Assert.Equal(new[] { "OWNER'S=Owner's Management Book" }, Books(screen));
            Assert.Empty(screen.Dialogs);
        }
    }

    [Fact]
    public void NewOnTheSelectionSheetAddsNoRow()
    {
        using (var screen = new Screen())
        {
            screen.Tab("Selection");
            // On the Selection sheet, the same tool leaves the book grid empty.
            screen.Tool("NewTool");

            Assert.Empty(Books(screen));
        }
    }

    [Fact]
    public void AnUnknownBookIDIsRefusedAndNotStored()
    {
        using (var screen = new Screen())
        {
            screen.Tab("Filter");
            screen.Tool("NewTool");
            screen.TypeBook("NOSUCH");

            // The refused ID leaves the new row with both cells empty. The only dialog recorded is
            // the one named grdBook.
            Assert.Equal(new[] { "=" }, Books(screen));
            Assert.Equal(new[] { "grdBook" }, screen.Dialogs);
        }
    }

    [Fact]
    public void AskingTheGridForANewRowAddsOneThroughTheTransaction()
    {
        using (var screen = new Screen())
        {
            screen.Tab("Filter");
            // Insert reaches the grid's OnKeyDown directly, with no focus and no real key press.
            Press(screen, Keys.Insert);
            screen.TypeBook("TAX");

            Assert.Equal(new[] { "TAX=Tax Book" }, Books(screen));
        }
    }

    [Fact]
    public void DeleteRemovesTheBookWhoseRowHeaderWasClickedFromTheGridAndTheBooksText()
    {
        using (var screen = new Screen())
        {
            screen.Tab("Filter");
            Pick(screen, "MAIN", "TAX");
            var grid = screen.Find<DataGridView>("grdBook");
            // The row to delete is the one that is not current, so the test shows that deletion
            // follows the clicked row header and not the current row.
            var other = grid.Rows.Cast<DataGridViewRow>().First(r => r != grid.CurrentRow);
            var kept = Books(screen)[grid.CurrentRow.Index];
            // Column index -1 gives the row-header cell; the click lands two pixels inside its
            // top-left corner.
            var header = grid.GetCellDisplayRectangle(-1, other.Index, false);
            // OnMouseDown is protected, so reflection raises a left click without a real mouse
            // event.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, header.X + 2, header.Y + 2, 0) });
            screen.Tool("DeleteTool");
            Assert.Equal(new[] { kept }, Books(screen));

            // Delete on the grid then removes the last row. With no books left, the summary
            // returns to All Selected and BookList is emptied.
            Press(screen, Keys.Delete);
            Assert.Empty(Books(screen));
            Assert.Equal("All Selected", screen.Text("txtBooks"));
            Assert.Equal("", screen.Trans.adapter.ReportData.RevRecogEditListParam.Rows[0]["BookList"]);
        }
    }

    [Fact]
    public void ABookListInTheParametersIsReloadedIntoTheGrid()
    {
        using (var screen = new Screen())
        {
            screen.Tab("Filter");
            // Setting BookList directly and then calling loadParams acts like loading saved
            // parameters. The IDs are separated by "~", and the apostrophe in OWNER'S must survive
            // the reload.
            screen.Trans.adapter.ReportData.RevRecogEditListParam.Rows[0]["BookList"] = "OWNER'S~EURO";
            screen.Trans.loadParams();

            Assert.Equal(new[] { "EURO=Euro Consolidation Book", "OWNER'S=Owner's Management Book" }, Books(screen).OrderBy(b => b));
            Assert.Equal("Some Selected", screen.Text("txtBooks"));
        }
    }

    private static void Press(Screen screen, Keys key)
    {
        var grid = screen.Find<DataGridView>("grdBook");
        // Same reflection route as the mouse click in the delete test, this time for keys.
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(key) });
        Application.DoEvents();
    }
}
