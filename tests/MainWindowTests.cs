/*
 * Writes two log rows straight into Alpha's log file, opens the main window, and checks the
 * year/month/day tree and the calendar's bolded dates built from those rows.
 */
using System;
using System.Windows.Forms;
using IxbeRo;
using Xunit;

public class MainWindowTests : Ui
{
    [Fact]
    public void Opens_on_a_log_file_and_shows_its_logs_by_year_month_and_day()
    {
        Db(LogFile("Alpha")).ExecuteSql("INSERT INTO LogMaster (LYear,LMonth,LDay,week,logDate) VALUES ('2025年','12月','31日','星期三','2025-12-31');" +
            "INSERT INTO LogMaster (LYear,LMonth,LDay,week,logDate) VALUES ('2026年','01月','05日','星期一','2026-01-05')");

        frm_Main main = OpenMain();

        TreeView tree = Get<TreeView>(main, "tv_LogData");
        Assert.Equal(new[] { "2025年", "2026年" }, new[] { tree.Nodes[0].Text, tree.Nodes[1].Text });
        // A day node shows the day and the weekday in parentheses. Year and month nodes are named
        // by their column values, since these lookups go by key.
        Assert.Equal("31日(星期三)", tree.Nodes["2025年"].Nodes["12月"].Nodes[0].Text);
        Assert.Equal("05日(星期一)", tree.Nodes["2026年"].Nodes["01月"].Nodes[0].Text);
        Assert.Equal(new[] { new DateTime(2025, 12, 31), new DateTime(2026, 1, 5) }, Get<MonthCalendar>(main, "cdr_LogData").BoldedDates);
    }
}
