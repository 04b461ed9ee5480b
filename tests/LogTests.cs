/*
 * Drives the main window through its log menus, tree, calendar and search. Each test checks the
 * dialog texts raised, in order, along with the static frm_Main state and the rows in the log
 * database. Each test opens a fresh main window. Answer values reply to prompts in the order they
 * appear, and the save prompt for an already open log is answered No whenever another log is
 * opened.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IxbeRo;
using Xunit;

public class LogTests : Ui
{
    /// <summary>
    /// Two days of one week: the tree files both under one year and month node, and the Tuesday
    /// between them has no log.
    /// </summary>
    private static readonly DateTime Monday = new DateTime(2026, 1, 5), Friday = new DateTime(2026, 1, 9);

    private static void SelectDay(frm_Main main, string year, string month, string day)
    {
        TreeView tree = Get<TreeView>(main, "tv_LogData");
        // Nodes are found by their text keys: year, then month, then the day label with its
        // weekday. Setting SelectedNode fires the same selection handling as a click.
        tree.SelectedNode = tree.Nodes[year].Nodes[month].Nodes[day];
    }

    [Fact]
    public void A_new_log_appears_in_the_tree_and_opens()
    {
        frm_Main main = OpenMain();
        Assert.Equal(new[] { "新建日志" }, NewLog(main, Monday));

        Assert.Equal("2026-01-05", frm_Main.DATELOG);
        Assert.Equal("05日(星期一)", Get<TreeView>(main, "tv_LogData").SelectedNode.Text);
        Assert.Equal("当前日志： 2026年01月05日(星期一)", Get<ToolStripLabel>(main, "tool_DataDatetime").Text);
        Assert.Equal("星期一", Scalar(frm_Main.cnnLog, "SELECT week FROM LogMaster"));
    }

    [Fact]
    public void A_second_log_for_the_same_day_is_refused()
    {
        frm_Main main = OpenMain();
        NewLog(main, Monday);
        // The date dialog stays open after the refusal, so the test cancels it, and the log count
        // stays at one.
        var seen = Dialogs(() => Call(main, "menu_NewLog_Click"), f =>
        {
            Get<DateTimePicker>(f, "dtp_LogDate").Value = Monday;
            Click(f, "btn_OK");
            Click(f, "btn_Cancel");
        });

        Assert.Equal(new[] { "新建日志", "【2026-01-05】的日志已经存在！" }, seen);
        Assert.Equal(1L, Scalar(frm_Main.cnnLog, "SELECT count(*) FROM LogMaster"));
    }

    [Fact]
    public void Open_log_by_date_asks_to_save_the_open_one_and_refuses_a_day_without_a_log()
    {
        frm_Main main = OpenMain();
        NewLog(main, Friday);
        NewLog(main, Monday, Answer(DialogResult.No));
        // The Tuesday pick is refused and answered OK. Picking Friday then raises the save prompt
        // for the open Monday log, which is answered No, and Friday opens.
        var seen = Dialogs(() => Call(main, "menu_OpenLog_Click"), f =>
        {
            Get<DateTimePicker>(f, "dtp_LogDate").Value = new DateTime(2026, 1, 6);
            Click(f, "btn_OK");
            Get<DateTimePicker>(f, "dtp_LogDate").Value = Friday;
            Click(f, "btn_OK");
        }, Answer(DialogResult.OK), Answer(DialogResult.No));

        Assert.Equal(new[] { "打开日志", "【2026-01-06】没有日志！", "是否保存【2026-01-05】日志？" }, seen);
        Assert.Equal("2026-01-09", frm_Main.DATELOG);
        Assert.Equal("", frm_Main.MODE);
    }

    [Fact]
    public void Choosing_a_day_in_the_calendar_opens_its_log()
    {
        frm_Main main = OpenMain();
        NewLog(main, Monday);
        NewLog(main, Friday, Answer(DialogResult.No));

        // A day without a log raises nothing and leaves the Friday log open.
        Assert.Empty(Dialogs(() => Call(main, "cdr_LogData_DateSelected", null, new DateRangeEventArgs(Monday.AddDays(1), Monday.AddDays(1)))));
        Assert.Equal("2026-01-09", frm_Main.DATELOG);
        Dialogs(() => Call(main, "cdr_LogData_DateSelected", null, new DateRangeEventArgs(Monday, Monday)), Answer(DialogResult.No));
        Assert.Equal("2026-01-05", frm_Main.DATELOG);
    }

    [Fact]
    public void A_saved_log_keeps_its_text_and_weather()
    {
        frm_Main main = OpenMain();
        NewLog(main, Monday);
        Get<RichTextBox>(main, "rtb_JDJH").Text = "Pour the owner's slab";
        Get<ToolStripComboBox>(main, "tool_DataAmWeather").Text = "晴";
        Get<ToolStripTextBox>(main, "tool_DataTemperatureH").Text = "12";
        Call(main, "menu_SaveLog_Click");
        // Clearing DATELOG lets the window close without the save prompt that the last test shows
        // for an open log.
        frm_Main.DATELOG = "";
        main.Close();

        main = OpenMain();
        SelectDay(main, "2026年", "01月", "05日(星期一)");
        Assert.Equal("Pour the owner's slab", Get<RichTextBox>(main, "rtb_JDJH").Text);
        Assert.Equal("晴", Get<ToolStripComboBox>(main, "tool_DataAmWeather").Text);
        Assert.Equal("12", Get<ToolStripTextBox>(main, "tool_DataTemperatureH").Text);
        Assert.Equal("Pour the owner's slab", Scalar(frm_Main.cnnLog, "SELECT JDJHtxt FROM LogMaster"));

        NewLog(main, Friday, Answer(DialogResult.No));
        // Puts a value in the SCJD column of the Friday log that loading is expected to reject.
        Db(frm_Main.cnnLog).ExecuteSql("UPDATE LogMaster SET SCJD=CAST('{\\rtf1 \\''zz}' AS BLOB) WHERE logDate='2026-01-09'");
        Dialogs(() => SelectDay(main, "2026年", "01月", "05日(星期一)"), Answer(DialogResult.No));
        // Opening Friday raises the save prompt for Monday plus one more dialog, answered OK.
        Assert.Equal(2, Dialogs(() => SelectDay(main, "2026年", "01月", "09日(星期五)"), Answer(DialogResult.No), Answer(DialogResult.OK)).Count);
        // Going back to Monday raises only the save prompt, and its text comes back intact.
        Assert.Single(Dialogs(() => SelectDay(main, "2026年", "01月", "05日(星期一)"), Answer(DialogResult.No), Answer(DialogResult.OK)));
        Assert.Equal("Pour the owner's slab", Get<RichTextBox>(main, "rtb_JDJH").Text);
    }

    [Fact]
    public void Deleting_a_log_removes_it_with_its_teams_and_files()
    {
        frm_Main main = OpenMain();
        NewLog(main, Monday);
        // The first log gets logID 1, so these rows belong to it.
        Db(frm_Main.cnnLog).ExecuteSql("INSERT INTO TeamWorkLog (logID,teamName) VALUES (1,'Masons'); INSERT INTO FujianLog (logID,FJname) VALUES (1,'Plan')");

        Assert.Equal(new[] { "确认删除【2026-01-05】日志？" }, Dialogs(() => Call(main, "menu_DeleLog_Click"), Answer(DialogResult.OK)));
        Assert.Equal(0L, Scalar(frm_Main.cnnLog, "SELECT (SELECT count(*) FROM LogMaster) + (SELECT count(*) FROM TeamWorkLog) + (SELECT count(*) FROM FujianLog)"));
        Assert.Empty(Get<TreeView>(main, "tv_LogData").Nodes);
        Assert.Equal("", frm_Main.DATELOG);
        Assert.Equal(new[] { "新建日志" }, NewLog(main, Friday));
        // After the only log is deleted, a new log still gets grids with all their columns.
        Assert.Equal(10, Get<DataGridView>(main, "dgv_TeamWork").Columns.Count);
        Assert.Equal(5, Get<DataGridView>(main, "dgv_FJ").Columns.Count);
    }

    [Fact]
    public void Search_by_text_and_by_date_range_lists_the_days_and_opens_the_chosen_one()
    {
        frm_Main main = OpenMain();
        NewLog(main, new DateTime(2025, 6, 2));
        Get<RichTextBox>(main, "rtb_CZWT").Text = "crack in wall";
        Call(main, "menu_SaveLog_Click");
        NewLog(main, Monday, Answer(DialogResult.No));
        Get<RichTextBox>(main, "rtb_SCJD").Text = "wall B";
        Call(main, "menu_SaveLog_Click");
        NewLog(main, Friday, Answer(DialogResult.No));
        TextBox find = Get<TextBox>(main, "tb_Find");
        TreeView found = Get<TreeView>(main, "tv_LogFind");
        Get<TabControl>(main, "tcr_LogTree").SelectedTab = Get<TabPage>(main, "tpg_LogFind");

        Assert.Equal(new[] { "请输入需要查询的内容" }, Dialogs(() => Call(main, "btn_FindLog_Click"), Answer(DialogResult.OK)));
        find.Text = "wall";
        Call(main, "btn_FindLog_Click");
        // With the default search type, "wall" matches the CZWT text of the first log and the SCJD
        // text of the Monday log.
        Assert.Equal(new[] { "2025年06月02日", "2026年01月05日" }, found.Nodes.Cast<TreeNode>().Select(n => n.Text));

        Get<ComboBox>(main, "cbb_FindType").SelectedItem = "存在问题";
        Call(main, "btn_FindLog_Click");
        // The narrower search type keeps only the log whose match is in CZWT.
        Assert.Equal(new[] { "2025年06月02日" }, found.Nodes.Cast<TreeNode>().Select(n => n.Text));

        Get<ComboBox>(main, "cbb_FindType").SelectedItem = "所有内容";
        Get<CheckBox>(main, "ckb_FindTime").Checked = true;
        Get<DateTimePicker>(main, "dtp_FindUP").Value = new DateTime(2026, 1, 1);
        Get<DateTimePicker>(main, "dtp_FindDown").Value = new DateTime(2026, 1, 31);
        // The date range applies on top of the text, dropping the older log.
        Call(main, "btn_FindLog_Click");
        Assert.Equal(new[] { "2026年01月05日" }, found.Nodes.Cast<TreeNode>().Select(n => n.Text));
        find.Text = "";
        // With the range checked, empty search text is allowed and lists every log in the range,
        // here both logs of that week.
        Call(main, "btn_FindLog_Click");
        Assert.Equal(new[] { "2026年01月05日", "2026年01月09日" }, found.Nodes.Cast<TreeNode>().Select(n => n.Text));

        Dialogs(() => found.SelectedNode = found.Nodes[0], Answer(DialogResult.No));
        Assert.Equal("2026-01-05", frm_Main.DATELOG);
        Assert.Equal("wall B", Get<RichTextBox>(main, "rtb_SCJD").Text);
        Dialogs(() => Call(main, "menu_DeleLog_Click"), Answer(DialogResult.OK));
        // Deleting the opened log also removes it from the search results.
        Assert.Empty(found.Nodes);
    }

    [Fact]
    public void Closing_with_a_log_open_and_answering_cancel_keeps_the_window()
    {
        frm_Main main = OpenMain();
        NewLog(main, Monday);

        // Cancel on the save prompt keeps the window open and the log loaded.
        Assert.Equal(new[] { "是否保存【2026-01-05】日志？" }, Dialogs(() => main.Close(), Answer(DialogResult.Cancel)));
        Assert.True(main.Visible);
        Assert.Equal("2026-01-05", frm_Main.DATELOG);
    }
}
