/*
 * Tests CostCenterPicker on a TestAgenda whose tables "1" and "2" hold per-user settings rows.
 * Stredisko reads table "1" and Cinnost reads table "2", and the row is chosen by user code and
 * settings number. The tests cover the form's fields, the loaded values and the cases that find
 * nothing.
 */
using landeria;
using Xunit;

public class CostCenterPickerTests
{
    /// <summary>
    /// The columns are, in order, the user code, the settings number as text, the id and the data.
    /// EVA has two settings numbers in table "1", and 'O''NEIL' is the SQL form of O'NEIL.
    /// </summary>
    private const string Settings =
        "INSERT INTO \"1\" VALUES ('EVA', '1', 'STR-1', 'centre data'), ('O''NEIL', '1', 'STR-2', 'quoted'), ('EVA', '2', 'STR-3', 'second setting');" +
        "INSERT INTO \"2\" VALUES ('EVA', '1', 'CIN-9', 'activity data');";

    [Fact]
    public void AUsersCostCentreOpensInDetailForm()
    {
        using (TestAgenda t = new TestAgenda(Settings))
        {
            CostCenterPicker picker = new CostCenterPicker(S3ObjectType.Stredisko, t.Agenda, "EVA", 0, 1);
            Dialogs.Expect(form =>
            {
                // The form title is STU_KOD for Stredisko, while StatusText gives CIN_CISLO for
                // Cinnost; neither comes from the row.
                Assert.Equal("STU_KOD", form.Text);
                Assert.Equal(new[] { "EVA", "STR-1", "centre data", "User", "Pointer" },
                    System.Array.ConvertAll(new[] { "oIDE", "oNAM", "notesTextBox", "nameLabel", "headerLabel3" }, n => Dialogs.Text(form, n)));
            });
            Assert.True(picker.ShowEditor(null));
            Assert.Equal(0, Dialogs.Pending());

            picker = new CostCenterPicker(S3ObjectType.Cinnost, t.Agenda, "EVA", 0, 1);
            Assert.True(picker.Load());
            Assert.Equal(new[] { "CIN_CISLO", "CIN-9", "activity data" }, new[] { picker.StatusText(), picker.ResultId(), picker.ResultName() });
            // A quote in the user code must still find its row.
            picker = new CostCenterPicker(S3ObjectType.Stredisko, t.Agenda, "O'NEIL", 0, 1);
            Assert.True(picker.Load());
            Assert.Equal("STR-2", picker.ResultId());
            // The settings number picks among a user's rows: EVA with 2 gives STR-3 instead of
            // STR-1.
            picker = new CostCenterPicker(S3ObjectType.Stredisko, t.Agenda, "EVA", 0, 2);
            Assert.True(picker.Load());
            Assert.Equal("STR-3", picker.ResultId());
        }
    }

    [Fact]
    public void AnUnknownUserOrAnotherTypeGivesNoSetting()
    {
        using (TestAgenda t = new TestAgenda(Settings))
        {
            // An unknown user gives CHYBA_SELECT filled with the user code.
            CostCenterPicker picker = new CostCenterPicker(S3ObjectType.Cinnost, t.Agenda, "NOBODY", 0, 1);
            Assert.False(picker.ShowEditor(null));
            Assert.Equal("No setting was found for user NOBODY.", picker.ErrorMessage());
            // Settings number 0 matches no row, so Load fails.
            Assert.False(new CostCenterPicker(S3ObjectType.Stredisko, t.Agenda, "EVA", 0, 0).Load());
            // A type other than Stredisko or Cinnost fails with an empty message.
            picker = new CostCenterPicker(S3ObjectType.VystavenaFaktura, t.Agenda, "EVA", 0, 1);
            Assert.False(picker.ShowEditor(null));
            Assert.Equal(string.Empty, picker.ErrorMessage());
        }
    }
}
