// Drives the report screen as a user would: starts it through Launch as the Client does, finds its controls by
// name, clicks its tools, and answers or closes the dialogs it opens, keeping their captions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Rpt.RevenueRecognitionEditList;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Screen : IDisposable
{
    private readonly Timer watch = new Timer { Interval = 50 };
    private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();

    public Screen(LaunchFormOptions options = null, string user = "manager", string folder = null)
    {
        Folder = folder ?? Path.Combine(Path.GetTempPath(), "revrec-" + Guid.NewGuid());
        watch.Tick += (s, e) =>
        {
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                Dialogs.Add(dialog.Text);
                if (answers.Count > 0)
                    answers.Dequeue()(dialog);
                else
                    dialog.Close();
            }
        };
        watch.Start();
        var launch = new Opened { Session = new Ice.Core.Session(user, Folder), LaunchOptions = options };
        Form = launch.Start();
        Trans = launch.Trans;
    }

    public string Folder { get; }
    public EpiBaseForm Form { get; }
    public Transaction Trans { get; }
    public List<string> Dialogs { get; } = new List<string>();

    public T Find<T>(string name) where T : Control => Find<T>(Form, name);

    public string Text(string name) => Find<Control>(name).Text;

    /// <summary>Clicks the tool with this key in the menu bar or tool bar.</summary>
    public void Tool(string key)
    {
        var strips = Form.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<ToolStrip>());
        Items(strips.SelectMany(s => s.Items.Cast<ToolStripItem>())).First(i => i.Name == key).PerformClick();
        Application.DoEvents();
    }

    /// <summary>Types the book ID into the last row of the book grid, as a user would.</summary>
    public void TypeBook(string bookID)
    {
        var grid = Find<DataGridView>("grdBook");
        grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["BookID"];
        grid.BeginEdit(true);
        grid.EditingControl.Text = bookID;
        grid.EndEdit();
        Application.DoEvents();
    }

    /// <summary>The next dialog that opens is handed to this answer instead of being closed.</summary>
    public void Answer(Action<Form> answer) => answers.Enqueue(answer);

    /// <summary>Brings the tab with this caption to the front, as a click on it would.</summary>
    public void Tab(string caption)
    {
        var page = All(Form).OfType<TabPage>().First(p => p.Text == caption);
        ((TabControl)page.Parent).SelectedTab = page;
    }

    public void Dispose()
    {
        if (!Form.IsDisposed)
            Form.Close();
        watch.Dispose();
        if (Directory.Exists(Folder))
            Directory.Delete(Folder, true);
    }

    public static T Find<T>(Control root, string name) where T : Control => All(root).OfType<T>().FirstOrDefault(c => c.Name == name);

    private static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

    private static IEnumerable<ToolStripItem> Items(IEnumerable<ToolStripItem> items) =>
        items.SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem m ? Items(m.DropDownItems.Cast<ToolStripItem>()) : Enumerable.Empty<ToolStripItem>()));

    private class Opened : Ice.Lib.App.Launch
    {
        public Transaction Trans => (Transaction)lTrans;
    }
}
