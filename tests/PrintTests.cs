/*
 * Prints from the main window's menus and reads the report text shown in each print window. The
 * constructor makes logs for 5 and 9 January with different site text, which leaves the 9th open.
 * It then adds one team record for logID 1 and one for logID 2, so each test can tell the open
 * day's output from the output for all logs.
 */
using System;
using System.Windows.Forms;
using IxbeRo;
using Xunit;

public class PrintTests : Ui
{
    private readonly frm_Main main;

    public PrintTests()
    {
        main = OpenMain();
        NewLog(main, new DateTime(2026, 1, 5));
        Get<RichTextBox>(main, "rtb_SCJD").Text = "Footings on axis A";
        Call(main, "menu_SaveLog_Click");
        // Making the second log opens one more dialog, which is answered No.
        NewLog(main, new DateTime(2026, 1, 9), Answer(DialogResult.No));
        Get<RichTextBox>(main, "rtb_SCJD").Text = "Columns on axis B";
        Call(main, "menu_SaveLog_Click");
        Db(frm_Main.cnnLog).ExecuteSql("INSERT INTO TeamWorkLog (logID,teamName,attendNum) VALUES (1,'Masons','7'); INSERT INTO TeamWorkLog (logID,teamName,attendNum) VALUES (2,'Welders','3')");
    }

    /// <summary>What the print window shows in that report viewer, after clicking its menu item if one is named.</summary>
    private string Print(string menu, string viewer, string menuItem = null)
    {
        string shown = null;
        Dialogs(() => Call(main, menu), f =>
        {
            if (menuItem != null)
            {
                Get<ToolStripMenuItem>(f, menuItem).PerformClick();
            }
            // The viewer's first child control holds the report text that the assertions search;
            // it starts with the report's resource name.
            shown = Get<Control>(f, viewer).Controls[0].Text;
            f.Close();
        });
        return shown;
    }

    [Fact]
    public void The_open_days_log_prints_with_either_template()
    {
        string all = Print("menu_PrintLogWork_All_Click", "rv_LogWork");
        Assert.StartsWith("IxbeRo.rt_Log-ALL.rdlc", all);
        Assert.Contains("SCJDtxt: Columns on axis B", all);
        Assert.DoesNotContain("Footings", all);
        Assert.DoesNotContain("SCJD: ", all);

        string tj = Print("menu_PrintLogWork_TJ_Click", "rv_LogWork");
        Assert.StartsWith("IxbeRo.rt_Log-TJ.rdlc", tj);
        Assert.Contains("logDate: 2026-01-09", tj);

        // Clicking the template menu item inside the print window switches an All print to the TJ
        // report.
        tj = Print("menu_PrintLogWork_All_Click", "rv_LogWork", "天津模板ToolStripMenuItem");
        Assert.StartsWith("IxbeRo.rt_Log-TJ.rdlc", tj);
        Assert.Contains("logDate: 2026-01-09", tj);
    }

    [Fact]
    public void All_logs_print()
    {
        string all = Print("menu_PrintLogAll_All_Click", "rv_LogWork");
        Assert.Contains("SCJDtxt: Footings on axis A", all);
        Assert.Contains("SCJDtxt: Columns on axis B", all);
        Assert.StartsWith("IxbeRo.rt_Log-TJ.rdlc", Print("menu_PrintLogAll_TJ_Click", "rv_LogWork"));
    }

    [Fact]
    public void The_open_days_teams_print()
    {
        string teams = Print("menu_PrintTeam_Click", "rv_TeamWork");
        Assert.Contains("teamName: Welders", teams);
        Assert.Contains("attendNum: 3", teams);
        // Masons belongs to logID 1, the first day's log, so it must not print with the open day.
        Assert.DoesNotContain("Masons", teams);
    }

    [Fact]
    public void All_team_records_print()
    {
        string teams = Print("menu_PrintTeamAll_Click", "rv_TeamAll");
        Assert.Contains("teamName: Masons", teams);
        Assert.Contains("teamName: Welders", teams);
    }

    [Fact]
    public void The_days_log_does_not_print_with_no_log_open()
    {
        // With DATELOG cleared, no log counts as open. The refusal message is answered OK, and so
        // is any second dialog.
        frm_Main.DATELOG = "";
        var seen = Dialogs(() => Call(main, "menu_PrintLogWork_All_Click"), Answer(DialogResult.OK), Answer(DialogResult.OK));
        Assert.Contains("当前没有打开日志！", seen);
    }
}
