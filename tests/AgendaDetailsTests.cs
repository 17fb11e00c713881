/*
 * Checks AgendaDetails against a TestAgenda seeded with Agenda rows. It covers the dialog's text
 * boxes and checkboxes for one row, the values loaded with and without a related row, a code
 * containing a quote, and the message for a code and number that match no row. The tests show that
 * the last constructor argument must equal the row's SEQNO: A-1 opens with 5 and fails with 6.
 */
using System;
using System.Windows.Forms;
using Xunit;

public class AgendaDetailsTests
{
    /// <summary>
    /// The first INSERT fills only seven columns and creates the related row B-1 with SEQNO 7. The
    /// others fill every column in table order. 'O''X' is the SQL form of the code O'X.
    /// </summary>
    private const string Rows =
        "INSERT INTO Agenda (AGENDAID, SEQNO, COMMENT, FLAG2, FLAG3, FLAG4, FLAG6) VALUES ('B-1', 7, 'Related', 'Description', 'Room', 'Phase', 'Stage');" +
        "INSERT INTO Agenda VALUES ('A-1', 5, 'Title', 'Subject', '投入', 'Owner', 'Ref', 'Own comment', 'Own flag2', '', '', '', '2026-01-02', NULL, NULL, NULL, NULL, 1, 'Minutes', 'Attendees', 1)," +
        "('A-2', 7, 'Other', '', 'ページ作成', '', '', '', '', '', '', '', NULL, NULL, NULL, NULL, NULL, 0, '', '', 0)," +
        "('A-3', 0, 'No related row', '', '未知', '', '', '', '', '', '', '', NULL, NULL, NULL, NULL, NULL, 0, '', '', 0)," +
        "('O''X', 0, 'Quoted code', '', '', '', '', '', '', '', '', '', NULL, NULL, NULL, NULL, NULL, 0, '', '', 0);";

    [Fact]
    public void DetailsOpenWithTheRowAndItsRelatedRow()
    {
        using (TestAgenda t = new TestAgenda(Rows))
        {
            AgendaDetails details = new AgendaDetails(t.Agenda, "A-1", 0, 5);
            Dialogs.Expect(dialog =>
            {
                // The thirteen fields are read by control name in one ConvertAll and compared in
                // order. The date goes through ToShortDateString, so the check follows the current
                // culture.
                Assert.Equal(new[] { "A-1", "Title", "Subject", "052", "Owner", "Ref", "Own comment", "", "Own flag2", new DateTime(2026, 1, 2).ToShortDateString(), "", "Minutes", "Attendees" },
                    Array.ConvertAll(new[] { "textBoxCmdType", "textBoxQueryId", "textBoxPackType", "textBoxContent", "textBoxMediaId", "textBoxSend", "textBoxOriginPerson", "textBoxOriginPackType",
                        "textBoxOriginContent", "textBoxBegin1", "textBoxEnd1", "textBoxDate", "textBoxDescription" }, n => Dialogs.Text(dialog, n)));
                Assert.True(Dialogs.Find<CheckBox>(dialog, "checkBoxIncLeftover").Checked);
                Assert.True(Dialogs.Find<CheckBox>(dialog, "checkBoxWithFile").Checked);
                Assert.True(Dialogs.Find<Control>(dialog, "textBoxCrc").Visible);
            });
            // Pending 0 proves that the queued action ran, so the dialog really opened before
            // ShowDetails returned true.
            Assert.True(details.ShowDetails(null));
            Assert.Equal(0, Dialogs.Pending());

            // A-2 has SEQNO 7, as B-1 does, and Category, Description, Phase, Stage and Room show
            // B-1's values.
            details = new AgendaDetails(t.Agenda, "A-2", 0, 7);
            Assert.True(details.LoadFromDatabase());
            Assert.Equal(new[] { "055", "Related", "Description", "Phase", "Stage", "Room", "" },
                new[] { details.Status(), details.Category(), details.Description(), details.Phase(), details.Stage(), details.Room(), details.Remarks() });
            Assert.False(details.IsPublished());

            // A-3 has no related row, so Status and Category come back null rather than empty.
            details = new AgendaDetails(t.Agenda, "A-3", 0, 0);
            Assert.True(details.LoadFromDatabase());
            Assert.Null(details.Status());
            Assert.Null(details.Category());

            // A quote in the code must still find its row.
            details = new AgendaDetails(t.Agenda, "O'X", 0, 0);
            Assert.True(details.LoadFromDatabase());
            Assert.Equal("Quoted code", details.Title());
        }
    }

    [Fact]
    public void AnUnknownCodeGivesItsMessage()
    {
        using (TestAgenda t = new TestAgenda(Rows))
        {
            // A-1's SEQNO is 5, so 6 matches no row. ShowDetails returns false and Message holds
            // the not-found text with the code in brackets.
            AgendaDetails details = new AgendaDetails(t.Agenda, "A-1", 0, 6);
            Assert.False(details.ShowDetails(null));
            Assert.Equal("予定表情報が見つかりません。（A-1）", details.Message());
        }
    }
}
