/*
 * Tests the record dialog of AgendaRecord and the LCBookmarkControl it uses. Each bookmark of a
 * selector refills the same text boxes from another group of Records columns. A mouse click
 * selects the bookmark under it and raises SelectedIndexChanged only on a change. An unknown
 * record number gives a note instead of a dialog.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using LCControls;
using Xunit;

public class AgendaRecordTests
{
    /// <summary>
    /// One Records row with ID 3 whose values are short distinct tags, so each text box shows which
    /// column fed it.
    /// </summary>
    private const string Record =
        "INSERT INTO Records (ID, Label, Category, Subject, Territory, Segment, ItemName, Title, Summary, Address, City, Postcode, Country, Phone, Website, Contact, " +
        "Manager, SubjectName, VariableSymbol, Period, Channel, Status, Grade) VALUES (3, 'lab', 'cat', 'sub', 'ter', 'seg', 'ref', 'tit', 'sum', 'adr', 'cit', 'pc', 'cou', 'pho', 'web', 'con', " +
        "'man', 'prod', 'prio', 'per', 'cha', 'sta', 'gra');";

    private static string[] Texts(Form dialog, params string[] names)
    {
        return Array.ConvertAll(names, n => Dialogs.Text(dialog, n));
    }

    [Fact]
    public void EachBookmarkOfEachSelectorShowsItsGroup()
    {
        using (TestAgenda t = new TestAgenda(Record))
        {
            AgendaRecord record = new AgendaRecord(t.Agenda, 3, 0, 0);
            Dialogs.Expect(dialog =>
            {
                LCBookmarkControl si = Dialogs.Find<LCBookmarkControl>(dialog, "cboSISpecBookmarks");
                LCBookmarkControl inchPound = Dialogs.Find<LCBookmarkControl>(dialog, "cboInchPoundInsulBookmarks");
                // The SI selector has three bookmarks. Its six boxes show Label to Segment on the
                // first, ItemName to City on the second and Postcode to Contact on the third, with
                // the third column repeated in the fourth box each time.
                Assert.Equal(new[] { "General", "Address", "Contact" }, si.Bookmarks);
                // These boxes lie outside the bookmark groups and show Manager, SubjectName and
                // VariableSymbol whatever is selected.
                Assert.Equal(new[] { "man", "prod", "prio" }, Texts(dialog, "txtUSFourDigitSpecBegin", "txtTopic", "txtDescription"));
                string[] group = { "txtSITitle", "txtSIBendRadius", "txtSIFourDigitSpecBegin", "txtSINPSA", "txtSIFourDigitSpecEnd", "txtSITemp" };
                Assert.Equal(new[] { "lab", "cat", "sub", "sub", "ter", "seg" }, Texts(dialog, group));
                si.SelectedIndex = 1;
                Assert.Equal(new[] { "ref", "tit", "sum", "sum", "adr", "cit" }, Texts(dialog, group));
                si.SelectedIndex = 2;
                Assert.Equal(new[] { "pc", "cou", "pho", "pho", "web", "con" }, Texts(dialog, group));
                Assert.Equal("per", Dialogs.Text(dialog, "txtInchPoundValues"));
                string[] values = new string[4];
                // Counting down from 3 makes each assignment differ from the one before it, ending
                // back on index 0, so every bookmark's value is read after a change.
                for (int i = 3; i >= 0; i--)
                {
                    inchPound.SelectedIndex = i;
                    values[i] = Dialogs.Text(dialog, "txtInchPoundValues");
                }
                Assert.Equal(new[] { "per", "cha", "sta", "gra" }, values);
            });
            Assert.True(record.EditInDialog(null));
            Assert.Equal(0, Dialogs.Pending());
        }
    }

    [Fact]
    public void AClickOnABookmarkSelectsIt()
    {
        // The control is tested alone at a fixed 300x24 size, so the click points map to
        // bookmarks: x 250 selects the third and x 150 the second.
        LCBookmarkControl control = new LCBookmarkControl();
        control.Size = new System.Drawing.Size(300, 24);
        control.Bookmarks = new[] { "One", "Two", "Three" };
        int raised = 0;
        control.SelectedIndexChanged += (sender, e) => raised++;
        // OnMouseDown is protected, so it is invoked by reflection rather than by simulated input.
        MethodInfo mouseDown = typeof(LCBookmarkControl).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
        mouseDown.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 250, 10, 0) });
        Assert.Equal(2, control.SelectedIndex);
        mouseDown.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 150, 10, 0) });
        // A second click on the selected bookmark at y 22 keeps index 1 and raises nothing, so the
        // three clicks raise the event twice.
        mouseDown.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 150, 22, 0) });
        Assert.Equal(1, control.SelectedIndex);
        Assert.Equal(2, raised);
    }

    [Fact]
    public void AnUnknownNumberGivesItsNote()
    {
        using (TestAgenda t = new TestAgenda(Record))
        {
            // Only ID 3 exists, so 4 gives false and the not-found note.
            AgendaRecord record = new AgendaRecord(t.Agenda, 4, 0, 0);
            Assert.False(record.EditInDialog(null));
            Assert.Equal("Record 4 was not found.", record.Note());
        }
    }
}
