/*
 * Tests two settings stores. DatabaseSettingsStore keeps typed values by section and key in an
 * agenda table under an owner number, and IniFile reads and rewrites a text file of sections and
 * keys. Each test writes a value of each type, reads it back, and checks that a missing entry
 * falls back to the default passed in.
 */
using System.IO;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void DatabaseSettingsStoreSavesAndReadsEachType()
    {
        using (TestAgenda t = new TestAgenda())
        {
            DatabaseSettingsStore store = new DatabaseSettingsStore(t.Agenda, "win_api_settings", 0);
            Assert.True(store.SaveStringValue("app", "name", "Nová firma"));
            Assert.True(store.SaveIntValue("app", "count", 42));
            Assert.True(store.SaveBoolValue("app", "flag", true));
            Assert.True(store.SaveDecimalValue("app", "rate", 21.5m));
            Assert.Equal("Nová firma", store.GetStringValue("app", "name", "x"));
            Assert.Equal(42, store.GetIntValue("app", "count", 0));
            Assert.True(store.GetBoolValue("app", "flag", false));
            Assert.Equal(21.5m, store.GetDecimalValue("app", "rate", 0m));

            // An unknown key and an unknown section each return the caller's default unchanged.
            Assert.Equal("missing", store.GetStringValue("app", "none", "missing"));
            Assert.Equal(-1, store.GetIntValue("other", "count", -1));
            Assert.True(store.GetBoolValue("app", "none", true));
            Assert.Equal(1.5m, store.GetDecimalValue("app", "none", 1.5m));
        }
    }

    [Fact]
    public void DatabaseSettingsStoreUpdatesAnExistingKeyOfItsOwner()
    {
        using (TestAgenda t = new TestAgenda())
        {
            // These two stores share one table and differ only in owner number.
            DatabaseSettingsStore store = new DatabaseSettingsStore(t.Agenda, "win_api_settings", 5);
            DatabaseSettingsStore other = new DatabaseSettingsStore(t.Agenda, "win_api_settings", 6);
            Assert.True(store.SaveBoolValue("app", "flag", true));
            Assert.True(other.SaveBoolValue("app", "flag", true));
            // The second save for owner 5 replaces its value instead of adding a row, so the table
            // ends with two rows, one per owner, and owner 6's value stays true.
            Assert.True(store.SaveBoolValue("app", "flag", false));
            Assert.False(store.GetBoolValue("app", "flag", true));
            Assert.True(other.GetBoolValue("app", "flag", false));
            Assert.Equal(2, QueryHelper.SelectToDataTable(t.Agenda, "win_api_settings", null, null, null, 0, -1, false).Rows.Count);
            // Saving to a table that does not exist returns false rather than throwing.
            Assert.False(new DatabaseSettingsStore(t.Agenda, "no_table", 0).SaveStringValue("app", "k", "v"));
        }
    }

    [Fact]
    public void IniFileWritesAndReadsEachType()
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
        // The seeded file holds a comment line, a blank line, a quoted value with a trailing
        // space, and mixed-case names.
        File.WriteAllText(path, "; comment\r\n[First]\r\nName = \"Spaced value\" \r\nCount=3\r\n\r\n[Second]\r\nFlag=0\r\n");
        try
        {
            IniFile ini = new IniFile(path);
            // The lowercase section and key still match, and the surrounding quotes and trailing
            // space are stripped from the value.
            Assert.Equal("Spaced value", ini.ReadString("first", "name", "x"));
            Assert.Equal(3, ini.ReadInt("First", "Count", 0));
            Assert.False(ini.ReadBool("Second", "Flag", true));
            Assert.True(ini.ReadBool("Second", "None", true));
            Assert.Equal("def", ini.ReadString("Third", "Name", "def"));

            Assert.True(ini.WriteString("First", "Name", "Žluťoučký kůň"));
            Assert.True(ini.WriteInt("First", "Extra", 17));
            Assert.True(ini.WriteBool("Second", "Flag", true));
            // Writing to the missing section Third creates it, while rewriting Name in First keeps
            // Count at 3 and stores the non-ASCII text intact.
            Assert.True(ini.WriteDecimal("Third", "Rate", 1.25m));
            Assert.Equal("Žluťoučký kůň", ini.ReadString("First", "Name", "x"));
            Assert.Equal(17, ini.ReadInt("First", "Extra", 0));
            Assert.Equal(3, ini.ReadInt("First", "Count", 0));
            Assert.True(ini.ReadBool("Second", "Flag", false));
            Assert.Equal(1.25m, ini.ReadDecimal("Third", "Rate", 0m));
            Assert.Equal(path, ini.FileName());
        }
        finally
        {
            // Runs even when an assertion fails, so the randomly named temp file is always
            // removed.
            File.Delete(path);
        }
    }
}
