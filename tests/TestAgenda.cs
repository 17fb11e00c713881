using System;
using System.Diagnostics;
using System.IO;
using landeria;
using MonS3API;
using Xunit;

// A temporary Money S3 data path with one agenda (T01) made from the stand-in's schema and the test's
// own rows, connected and logged in through MonS3API as the start does it (user password "secret").
internal sealed class TestAgenda : IDisposable
{
    /// <summary>
    /// The schema files and the data DLL are read from the test output folder.
    /// </summary>
    public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
    /// <summary>
    /// A fresh folder per instance keeps tests from sharing databases.
    /// </summary>
    public readonly string DataPath = Path.Combine(Path.GetTempPath(), "lcs3view-" + Guid.NewGuid().ToString("N"));
    public readonly MonS3APIDataMain Main = new MonS3APIDataMain();
    public readonly MonS3APIDataProgram Program;
    public readonly MonS3APIDataAgenda Agenda;

    public TestAgenda(string agendaSql = "")
    {
        Directory.CreateDirectory(DataPath);
        // Only T01 gets a database file; T02 exists just as a listed agenda.
        Sql("Mon3.db", File.ReadAllText(Path.Combine(Folder, "schema-program.sql")) +
            "INSERT INTO Users VALUES ('{B1C3}', 7, 'Test User', 'Config7', 'Tester', " +
            "'2bb80d537b1da3e38bd30361aa855686bde0eacd7162fef6a25fe97bf527a25b', 'LCS3View');" +
            "INSERT INTO UserRights VALUES (7, 'Invoices', 'Read'), (8, 'Stock', 'Full');" +
            "INSERT INTO Agendas VALUES ('T01', 'Test Agenda a.s.'), ('T02', 'Other');");
        Sql("T01.db", File.ReadAllText(Path.Combine(Folder, "schema.sql")) + agendaSql);
        // The DLL must be loaded before the data path is set and before login.
        Main.LoadDLL(Path.Combine(Folder, "MonS3Data64.dll"), "LCS3View");
        Main.SetDataPath(DataPath);
        Program = Main.GetProgramInstance();
        Assert.True(Program.Login("secret"));
        Agenda = Main.GetAgendaInstance();
        Agenda.OpenAgenda("T01");
    }

    // A document of the agenda loaded as the document window loads it (owner 3 unless named).
    public DocumentEditorModel Document(S3ObjectType type, int id, int owner = 3)
    {
        DocumentEditorModel model = new DocumentEditorModel(type, Agenda, id, 0, owner);
        Assert.True(model.TryLoadDocument(), model.GetMessage());
        return model;
    }

    public void Sql(string database, string sql)
    {
        // -bail makes sqlite3 stop at the first failing statement and exit nonzero.
        ProcessStartInfo info = new ProcessStartInfo("sqlite3", "-bail " + Path.Combine(DataPath, database));
        info.UseShellExecute = false;
        info.RedirectStandardInput = true;
        info.RedirectStandardError = true;
        using (Process p = Process.Start(info))
        {
            p.StandardInput.Write(sql);
            // Closing stdin ends the sqlite3 session.
            p.StandardInput.Close();
            // stderr is read before WaitForExit, so a full pipe cannot block the child.
            string error = p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, error);
        }
    }

    public void Dispose()
    {
        // The library is unloaded first, while the data folder it opened still exists.
        Main.UnLoadDLL();
        Directory.Delete(DataPath, true);
    }
}
