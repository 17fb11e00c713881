/*
 * Main loads the data library, sets the data path, logs in and opens the agenda from the MonS3
 * section of the ini, then passes the agenda and the arguments to RunViewer. The nested try blocks
 * make Logout run only after a successful login, and UnLoadDLL run on every exit. A
 * MonS3APIException is shown with its detail. The exit code is 0 when the viewer succeeded, 1 when
 * the login, the viewer or a library call failed, and 2 when the arguments named no viewer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using landeria;
using MonS3API;

// The start: connects to Money S3 with the settings of lcs3view.ini beside the exe and runs the viewer
// that the command line names.
internal static class Program
{
    /// <summary>
    /// Usage lines shown after the heading when the arguments match no viewer; each starts with a
    /// newline to sit on its own line.
    /// </summary>
    private const string Verbs = "\n  document <S3ObjectType> <documentId> <ownerId>\n  details <code> <quantity>\n  record <number>\n  costcentre <Stredisko|Cinnost> <userCode> <settingsNo>";

    [STAThread]
    private static int Main(string[] args)
    {
        Application.EnableVisualStyles();
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        IniFile ini = new IniFile(Path.Combine(folder, "lcs3view.ini"));
        MonS3APIDataMain main = new MonS3APIDataMain();
        try
        {
            // An empty Library or DataPath key leaves the search to FindDLL or FindData. A
            // relative value is taken from the exe folder; an absolute one stays as it is, because
            // Path.Combine keeps a rooted second path.
            string library = ini.ReadString("MonS3", "Library", string.Empty);
            main.LoadDLL(library == string.Empty ? main.FindDLL() : Path.Combine(folder, library), "LCS3View");
            string dataPath = ini.ReadString("MonS3", "DataPath", string.Empty);
            main.SetDataPath(dataPath == string.Empty ? main.FindData() : Path.Combine(folder, dataPath));
            MonS3APIDataProgram program = main.GetProgramInstance();
            // A refused login returns 1 before the inner try, so Logout is never called without a
            // login.
            if (!program.Login(ini.ReadString("MonS3", "Password", string.Empty)))
            {
                MessageBox.Show("Money S3 refused the login.", "LCS3View");
                return 1;
            }
            try
            {
                MonS3APIDataAgenda agenda = main.GetAgendaInstance();
                // An empty Agenda key is passed on as an empty extension.
                agenda.OpenAgenda(ini.ReadString("MonS3", "Agenda", string.Empty));
                return RunViewer(agenda, args);
            }
            finally
            {
                program.Logout();
            }
        }
        catch (MonS3APIException e)
        {
            MessageBox.Show(e.Message + Environment.NewLine + e.Detail, "LCS3View");
            return 1;
        }
        finally
        {
            main.UnLoadDLL();
        }
    }

    private static int RunViewer(MonS3APIDataAgenda agenda, string[] args)
    {
        int first, second;
        S3ObjectType type;
        // With no arguments the verb is empty, which falls through to the usage message.
        switch (args.Length > 0 ? args[0] : string.Empty)
        {
            case "document":
                // Each verb needs its exact argument count and parsable numbers; any mismatch
                // breaks out to the usage message with code 2. Enum.TryParse also accepts a number
                // such as "0", and it matches names case-sensitively.
                if (args.Length == 4 && Enum.TryParse(args[1], out type) && int.TryParse(args[2], out first) && int.TryParse(args[3], out second))
                {
                    // args[2] and args[3] are the documentId and ownerId of the usage text:
                    // "document VystavenaFaktura 5 3" opens document 5 of owner 3.
                    DocumentEditorModel document = new DocumentEditorModel(type, agenda, first, 0, second);
                    return Result(document.ShowEditor(null), document.GetMessage());
                }
                break;
            case "details":
                // The code in args[1] is taken as text without parsing; only the quantity must be
                // an int.
                if (args.Length == 3 && int.TryParse(args[2], out second))
                {
                    AgendaDetails details = new AgendaDetails(agenda, args[1], 0, second);
                    return Result(details.ShowDetails(null), details.Message());
                }
                break;
            case "record":
                if (args.Length == 2 && int.TryParse(args[1], out first))
                {
                    AgendaRecord record = new AgendaRecord(agenda, first, 0, 0);
                    return Result(record.EditInDialog(null), record.Note());
                }
                break;
            case "costcentre":
                // The user code in args[2] stays text. Any S3ObjectType passes here, including
                // kinds that are not cost centres.
                if (args.Length == 4 && Enum.TryParse(args[1], out type) && int.TryParse(args[3], out second))
                {
                    CostCenterPicker picker = new CostCenterPicker(type, agenda, args[2], 0, second);
                    return Result(picker.ShowEditor(null), picker.ErrorMessage());
                }
                break;
        }
        // Reached by every break above and by an unknown verb.
        MessageBox.Show("Name the viewer to run:" + Verbs, "LCS3View");
        return 2;
    }

    // A viewer that returned false has its message shown.
    private static int Result(bool shown, string message)
    {
        if (!shown)
        {
            MessageBox.Show(message, "LCS3View");
        }
        return shown ? 0 : 1;
    }
}
