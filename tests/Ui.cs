using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxbeRo;
using TORRORIX.DA;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets a fresh program folder holding the project file with one project, "Alpha", and its log file.
/// </summary>
public abstract class Ui : IDisposable
{
    protected readonly string Dir;

    protected Ui()
    {
        // A new folder per test keeps files from one test out of the next.
        Dir = Path.Combine(Path.GetTempPath(), "ixbero-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Dir);
        // Mono's file dialogs fall back to the desktop folder once the folder they remember is deleted
        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        frm_Project.DataPath = Dir;
        frm_Project.cnnProject = Dir + "\\SELBEVEX.SCD";
        frm_Project.WorkFileName = "";
        // These are static, so values left by one test would carry into the next.
        frm_Main.DATELOG = frm_Main.DATELOGold = frm_Main.MODE = frm_Main.TeamWorkID = frm_Main.PRINT = "";
        frm_Main.TreeLogLYear = frm_Main.TreeLogLMonth = frm_Main.TreeLogLDay = frm_Main.cnnLog = "";
        // The project file is built from the SELBEVEX.sql script.
        frm_Project.CreateDataFile(frm_Project.cnnProject, "SELBEVEX.sql");
        AddProject("Alpha");
    }

    public void Dispose()
    {
        frm_Main.DATELOG = "";
        // Copied first, since disposing a form removes it from OpenForms.
        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
        {
            f.Dispose();
        }
        Directory.Delete(Dir, true);
    }

    protected static string LogFile(string project)
    {
        return frm_Project.DataPath + "\\DATA\\" + project + ".SCD";
    }

    protected static void AddProject(string name)
    {
        // The name is pasted into the SQL text, so it must not contain a quote.
        Db(frm_Project.cnnProject).ExecuteSql("INSERT INTO Project (ProjectName) VALUES ('" + name + "')");
        frm_Project.CreateDataFile(LogFile(name), "LOG.sql");
    }

    protected static DBHelper Db(string file)
    {
        SqliteConnectionStringBuilder cb = new SqliteConnectionStringBuilder();
        cb.DataSource = file;
        return DBHelper.CreateInstance(cb.ConnectionString);
    }

    protected static object Scalar(string file, string sql)
    {
        System.Data.DataTable dt = Db(file).DataTable(sql);
        // Null when the query returns no rows. SQLite counts come back as long, hence 0L in the
        // tests.
        return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
    }

    /// <summary>The main window on project "Alpha", shown.</summary>
    protected static frm_Main OpenMain()
    {
        frm_Project.WorkFileName = "Alpha";
        frm_Main main = new frm_Main();
        main.Show();
        // Lets the load and show handlers finish before the test reads the window.
        Application.DoEvents();
        return main;
    }

    /// <summary>Makes a log for that day through 新建日志, answering its dialog; further answers follow.</summary>
    protected static List<string> NewLog(frm_Main main, DateTime day, params Action<Form>[] more)
    {
        List<Action<Form>> answers = new List<Action<Form>>();
        answers.Add(f => { Get<DateTimePicker>(f, "dtp_LogDate").Value = day; Click(f, "btn_OK"); });
        answers.AddRange(more);
        return Dialogs(() => Call(main, "menu_NewLog_Click"), answers.ToArray());
    }

    protected static T Get<T>(object o, string field)
    {
        Type type = o.GetType();
        // Climbs to base types, since a private field declared on a base class is not found on the
        // derived type. A name found nowhere ends in a NullReferenceException once the walk passes
        // object.
        while (type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null)
        {
            type = type.BaseType;
        }
        return (T)type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
    }

    /// <summary>Calls a form's own method, an event handler getting (null, EventArgs.Empty).</summary>
    protected static object Call(object o, string method, params object[] args)
    {
        MethodInfo m = o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        // A method taking two parameters and called with no arguments is treated as an event
        // handler.
        if (args.Length == 0 && m.GetParameters().Length == 2)
        {
            args = new object[] { null, EventArgs.Empty };
        }
        try
        {
            return m.Invoke(o, args);
        }
        catch (TargetInvocationException e)
        {
            // Rethrows the inner exception with its own stack, so the test fails on the real error
            // rather than on the reflection wrapper.
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
    }

    protected static void Click(Form f, string button)
    {
        Get<Button>(f, button).PerformClick();
    }

    /// <summary>Answers one of the program's file dialogs with that path, typed into its name box and confirmed.</summary>
    protected static Action<Form> ChooseFile(FileDialog dialog, string path)
    {
        return f =>
        {
            // The dialog's name box and its open/save button are reached through the dialog's own
            // fields.
            Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Get<Button>(dialog, "openSaveButton").PerformClick();
        };
    }

    protected static Action<Form> Answer(DialogResult result)
    {
        return f => f.DialogResult = result;
    }

    /// <summary>
    /// Runs the action; each modal window it opens is handed, in turn, to the next answer (Cancel once they run out).
    /// An answer that fails, or a window still open 10 s after its answer, is closed and fails the test.
    /// Returns what each window said: a message box's text, else the window's title.
    /// </summary>
    protected static List<string> Dialogs(Action action, params Action<Form>[] answers)
    {
        List<string> seen = new List<string>();
        Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
        Dictionary<Form, DateTime> handled = new Dictionary<Form, DateTime>();
        Exception failure = null;
        // A Windows Forms timer ticks on the UI thread, and keeps ticking inside modal loops
        // because those pump messages.
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Only shown modal windows are answered.
                if (!f.Modal || !f.Visible)
                {
                    continue;
                }
                // Each window is answered once; afterwards it is only watched for the timeout.
                if (handled.ContainsKey(f))
                {
                    if (DateTime.Now - handled[f] > TimeSpan.FromSeconds(10))
                    {
                        // Only the first failure is kept and rethrown.
                        failure = failure ?? new TimeoutException("no answer closed " + f.Text);
                        f.DialogResult = DialogResult.Cancel;
                    }
                    continue;
                }
                handled[f] = DateTime.Now;
                // Message boxes keep their text in the private msgbox_text field; other windows
                // report their title.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(text != null ? (string)text.GetValue(f) : f.Text);
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : Answer(DialogResult.Cancel);
                // The answer is posted, so it runs after this tick returns rather than inside it.
                // Any modal window the answer opens is then seen by later ticks.
                f.BeginInvoke((MethodInvoker)delegate
                {
                    try
                    {
                        answer(f);
                    }
                    catch (Exception e)
                    {
                        failure = failure ?? e;
                        f.DialogResult = DialogResult.Cancel;
                    }
                });
            }
        };
        timer.Start();
        try
        {
            action();
            // Runs answers and messages still pending before the timer is disposed.
            Application.DoEvents();
        }
        finally
        {
            timer.Dispose();
        }
        // Rethrown only after the action has returned, so no modal loop is left running.
        if (failure != null)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }
        return seen;
    }
}
