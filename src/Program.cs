using System;
using System.IO;
using System.Windows.Forms;
using landeria;
using MonS3API;

// The start: connects to Money S3 with the settings of lcs3view.ini beside the exe and runs the viewer
// that the command line names.
internal static class Program
{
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
            string library = ini.ReadString("MonS3", "Library", string.Empty);
            main.LoadDLL(library == string.Empty ? main.FindDLL() : Path.Combine(folder, library), "LCS3View");
            string dataPath = ini.ReadString("MonS3", "DataPath", string.Empty);
            main.SetDataPath(dataPath == string.Empty ? main.FindData() : Path.Combine(folder, dataPath));
            MonS3APIDataProgram program = main.GetProgramInstance();
            if (!program.Login(ini.ReadString("MonS3", "Password", string.Empty)))
            {
                MessageBox.Show("Money S3 refused the login.", "LCS3View");
                return 1;
            }
            try
            {
                MonS3APIDataAgenda agenda = main.GetAgendaInstance();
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
        try
        {
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "document":
                    DocumentEditorModel document = new DocumentEditorModel((S3ObjectType)Enum.Parse(typeof(S3ObjectType), args[1]), agenda, int.Parse(args[2]), 0, int.Parse(args[3]));
                    return Result(document.ShowEditor(null), document.GetMessage());
                case "details":
                    AgendaDetails details = new AgendaDetails(agenda, args[1], 0, int.Parse(args[2]));
                    return Result(details.ShowDetails(null), details.Message());
                case "record":
                    AgendaRecord record = new AgendaRecord(agenda, int.Parse(args[1]), 0, 0);
                    return Result(record.EditInDialog(null), record.Note());
                case "costcentre":
                    CostCenterPicker picker = new CostCenterPicker((S3ObjectType)Enum.Parse(typeof(S3ObjectType), args[1]), agenda, args[2], 0, int.Parse(args[3]));
                    return Result(picker.ShowEditor(null), picker.BaseTitle());
            }
        }
        catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
        {
        }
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
