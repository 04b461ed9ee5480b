/*
 * Drives the login, project setup and project chooser windows, checking each message they show and
 * what lands in the project file and in each project's log file. ShowSetup opens the setup window
 * with the grid's current cell on a project's name, so that its Edit and Delete act on that row.
 * Setting frm_Project.WorkFileName marks the project in use.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxbeRo;
using Xunit;

public class ProjectTests : Ui
{
    private static frm_ProjectSetup ShowSetup(string select)
    {
        frm_ProjectSetup setup = new frm_ProjectSetup();
        setup.Show();
        DataGridView grid = Get<DataGridView>(setup, "dgv_Project");
        // Column 1 holds the project name. First throws if no row matches, so the named project
        // must already exist.
        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == select).Cells[1];
        return setup;
    }

    [Fact]
    public void Login_chooses_a_project_and_opens_the_main_window_on_it()
    {
        frm_Login login = new frm_Login();
        login.Show();
        var seen = Dialogs(() => Click(login, "btn_Login"), f =>
        {
            // Clicking Open with nothing selected brings up the prompt that appears as the second
            // message.
            Click(f, "btn_Open");
            Get<ListBox>(f, "lbx_Project").SelectedItem = "Alpha";
            Click(f, "btn_Open");
        });

        Assert.Equal(new[] { "选择工程", "请选择工程" }, seen);
        frm_Main main = Application.OpenForms.OfType<frm_Main>().Single();
        Assert.Contains("【Alpha】", main.Text);
        Assert.Equal(LogFile("Alpha"), frm_Main.cnnLog);
        // Login hides itself rather than closing. It is disposed only once the main window has
        // closed and pending events have run.
        Assert.False(login.Visible);
        main.Close();
        Application.DoEvents();
        Assert.True(login.IsDisposed);
    }

    [Fact]
    public void Adding_a_project_makes_its_row_and_its_log_file()
    {
        frm_ProjectSetup setup = ShowSetup("Alpha");
        var seen = Dialogs(() => Call(setup, "btn_Add_Click"), f =>
        {
            // Four saves in turn: an empty name, a duplicate name, a name with a character banned
            // in file names, and then a valid name that is stored.
            Click(f, "btn_Save");
            Get<TextBox>(f, "tb_ProjectName").Text = "Alpha";
            Click(f, "btn_Save");
            Get<TextBox>(f, "tb_ProjectName").Text = "Beta/Gamma";
            Click(f, "btn_Save");
            Get<TextBox>(f, "tb_ProjectName").Text = "Beta";
            Get<TextBox>(f, "tb_JSDW").Text = "Owner";
            Click(f, "btn_Save");
        });

        Assert.Equal(new[] { "新增工程", "请输入工程名称！", "工程【Alpha】已经存在，请重新输入！", "工程名称不能包含 \\ / : * ? \" < > | 等字符，请重新输入！" }, seen);
        Assert.Equal(0L, Scalar(frm_Project.cnnProject, "SELECT count(*) FROM Project WHERE ProjectName LIKE 'Beta/%'"));
        Assert.Equal("Owner", Scalar(frm_Project.cnnProject, "SELECT JSDW FROM Project WHERE ProjectName='Beta'"));
        // The new project also gets its own empty log file.
        Assert.Equal(0L, Scalar(LogFile("Beta"), "SELECT count(*) FROM LogMaster"));
        Assert.Contains(Get<DataGridView>(setup, "dgv_Project").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Value == "Beta");
    }

    [Fact]
    public void Editing_a_project_saves_its_fields_but_keeps_its_name()
    {
        frm_ProjectSetup setup = ShowSetup("Alpha");
        Dialogs(() => Call(setup, "btn_Edit_Click"), f =>
        {
            Assert.Equal("Alpha", Get<TextBox>(f, "tb_ProjectName").Text);
            Assert.True(Get<TextBox>(f, "tb_ProjectName").ReadOnly);
            Get<TextBox>(f, "tb_SGDW").Text = "Builder's";
            Get<DateTimePicker>(f, "dtp_BZRQ").Value = new DateTime(2026, 3, 2);
            Click(f, "btn_Save");
        });

        Assert.Equal("Builder's", Scalar(frm_Project.cnnProject, "SELECT SGDW FROM Project WHERE ProjectName='Alpha'"));
        // The date picker's value is stored as a yyyy-MM-dd string. The project file holds only
        // Alpha, so no WHERE clause is needed.
        Assert.Equal("2026-03-02", Scalar(frm_Project.cnnProject, "SELECT BZRQ FROM Project"));
        // Saving leaves the main form's mode flag empty.
        Assert.Equal("", frm_Main.MODE);
    }

    [Fact]
    public void Deleting_a_project_removes_its_log_file_but_not_the_current_project()
    {
        AddProject("Beta");
        // Because Alpha is marked as the project in use, deleting it is refused with a single
        // message.
        frm_Project.WorkFileName = "Alpha";
        var seen = Dialogs(() => Call(ShowSetup("Alpha"), "btn_Delete_Click"), Answer(DialogResult.OK));
        Assert.Equal(new[] { "当前工程正在使用中，不能删除！" }, seen);

        seen = Dialogs(() => Call(ShowSetup("Beta"), "btn_Delete_Click"), Answer(DialogResult.Yes));
        Assert.Equal(new[] { "确认删除【Beta】工程？" }, seen);
        // group_concat over the remaining rows gives just Alpha, so Beta's row is gone.
        Assert.Equal("Alpha", Scalar(frm_Project.cnnProject, "SELECT group_concat(ProjectName) FROM Project"));
        Assert.False(File.Exists(LogFile("Beta")));
        Assert.True(File.Exists(LogFile("Alpha")));
    }

    [Fact]
    public void The_project_box_switches_the_main_window_to_another_project()
    {
        AddProject("Beta");
        Db(LogFile("Beta")).ExecuteSql("INSERT INTO LogMaster (LYear,LMonth,LDay,week,logDate) VALUES ('2026年','02月','03日','星期二','2026-02-03')");
        frm_Main main = OpenMain();
        ComboBox box = Get<ComboBox>(main, "cbb_SelectProject");
        TreeView tree = Get<TreeView>(main, "tv_LogData");

        // Answering No keeps the box on Alpha. The tree stays empty because Alpha's log has no
        // rows.
        Dialogs(() => box.SelectedItem = "Beta", Answer(DialogResult.No));
        Assert.Equal("Alpha", box.Text);
        Assert.Empty(tree.Nodes);

        // Yes moves WorkFileName and the log connection to Beta and rebuilds the tree from Beta's
        // one log.
        var seen = Dialogs(() => box.SelectedItem = "Beta", Answer(DialogResult.Yes));
        Assert.Equal(new[] { "是否关闭当前工程，打开【Beta】工程？" }, seen);
        Assert.Equal("Beta", frm_Project.WorkFileName);
        Assert.Equal(LogFile("Beta"), frm_Main.cnnLog);
        Assert.Equal("2026年", tree.Nodes[0].Text);
    }

    [Fact]
    public void Backup_copies_the_project_file_under_a_name_that_does_not_exist_yet()
    {
        // A file that already has this name makes the first backup name be rejected.
        File.WriteAllText(Dir + "\\taken.SCD", "");
        frm_Project chooser = new frm_Project();
        chooser.Show();
        var seen = Dialogs(() => Click(chooser, "btn_Backup"), f =>
        {
            Get<TextBox>(f, "textBox1").Text = "taken.SCD";
            Click(f, "button1");
            Get<TextBox>(f, "textBox1").Text = "copy.SCD";
            Click(f, "button1");
        });

        Assert.Equal(new[] { "文件重命名", "输入的文件名和现有文件名重复，请重新输入！", "工程文件已备份为【copy.SCD】" }, seen);
        // The backup is a byte-for-byte copy of the project file.
        Assert.Equal(File.ReadAllBytes(frm_Project.cnnProject), File.ReadAllBytes(Dir + "\\copy.SCD"));
    }
}
