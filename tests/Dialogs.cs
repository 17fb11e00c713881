using System;
using System.Collections.Generic;
using System.Windows.Forms;

// Drives the program's modal dialogs in tests: each dialog that opens is handed, in turn, to the next
// expected action (which may open a nested dialog of its own) and then closed.
internal static class Dialogs
{
    /// <summary>
    /// Handled stops a form that is still open on the next idle pass from being given a second
    /// action.
    /// </summary>
    private static readonly Queue<Action<Form>> Expected = new Queue<Action<Form>>();
    private static readonly List<Form> Handled = new List<Form>();

    static Dialogs()
    {
        // A modal dialog runs its own message loop, which raises Idle. That is how a dialog is
        // reached while ShowDialog blocks the test.
        Application.Idle += OnIdle;
    }

    public static void Expect(params Action<Form>[] actions)
    {
        // Both lists are reset, so actions or forms left from an earlier test cannot act on this
        // one.
        Expected.Clear();
        Handled.Clear();
        foreach (Action<Form> action in actions)
        {
            Expected.Enqueue(action);
        }
    }

    public static int Pending()
    {
        return Expected.Count;
    }

    private static void OnIdle(object sender, EventArgs e)
    {
        if (Application.OpenForms.Count == 0)
        {
            return;
        }
        // The last open form is taken as the top one, so a nested dialog is served before its
        // parent.
        Form top = Application.OpenForms[Application.OpenForms.Count - 1];
        if (!top.Visible || Handled.Contains(top) || Expected.Count == 0)
        {
            return;
        }
        Handled.Add(top);
        try
        {
            Expected.Dequeue()(top);
        }
        finally
        {
            // Closing in finally ends the modal loop even when an assertion throws, so a failing
            // test does not hang.
            top.Close();
        }
    }

    // The document window shown without its modal loop, for its values to be read.
    public static DocumentForm Show(DocumentEditorModel model)
    {
        DocumentForm form = new DocumentForm();
        form.SetDocument(model);
        form.Show();
        return form;
    }

    public static T Find<T>(Form form, string name) where T : Control
    {
        // The search is recursive. An unknown name throws IndexOutOfRangeException instead of
        // returning null.
        return (T)form.Controls.Find(name, true)[0];
    }

    public static string Text(Form form, string name)
    {
        return Find<Control>(form, name).Text;
    }
}
