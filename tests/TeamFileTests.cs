/*
 * Covers team setup, team records for each log, and file attachments, all reached from the main
 * window. The constructor opens Alpha, makes a log for 5 January and writes two teams, Masons and
 * Welders, into the Team table. AddTeamWork fills and saves the add-team dialog. AttachFile writes
 * a real file into the test folder and attaches it through the attachment window and its file
 * dialog.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxbeRo;
using Xunit;

public class TeamFileTests : Ui
{
    private readonly frm_Main main;

    public TeamFileTests()
    {
        main = OpenMain();
        NewLog(main, new DateTime(2026, 1, 5));
        Db(frm_Main.cnnLog).ExecuteSql("INSERT INTO Team (teamName,teamWorkNum,teamLader) VALUES ('Masons','12','Li');" +
            "INSERT INTO Team (teamName,teamWorkNum,teamLader) VALUES ('Welders','4','Wang')");
    }

    private object[] Column(DataGridView grid, int column)
    {
        // The new-row placeholder that the grid shows at its end is skipped, so only saved records
        // are counted.
        return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[column].Value).ToArray();
    }

    private void AddTeamWork(string team, string attend)
    {
        Dialogs(() => Call(main, "btn_TeamAdd_Click"), f =>
        {
            Get<ComboBox>(f, "cbb_Team").Text = team;
            Get<TextBox>(f, "tb_AttendNum").Text = attend;
            Click(f, "btn_Save");
        });
    }

    private string AttachFile(string name, byte[] content)
    {
        string file = Path.Combine(Dir, name);
        File.WriteAllBytes(file, content);
        // The Browse click opens a modal file dialog, which goes to the second answer. That answer
        // takes the dialog from the open frm_AddFJ and types the path, and after it the first
        // answer's Save runs.
        Dialogs(() => Call(main, "btn_FjADD_Click"), f =>
        {
            Get<TextBox>(f, "tb_FJname").Text = "Plan";
            Click(f, "btn_Browse");
            Click(f, "btn_Save");
        }, f => ChooseFile(Get<OpenFileDialog>(Application.OpenForms.OfType<frm_AddFJ>().Single(), "openFileDialog1"), file)(f));
        return file;
    }

    [Fact]
    public void Teams_kept_in_team_setup_are_offered_for_choosing()
    {
        Dialogs(() => Call(main, "btn_TeamSetup_Click"), f =>
        {
            DataGridView grid = Get<DataGridView>(f, "dgv_Team");
            foreach (string name in new[] { "Carpenters", "Painters", "Roofers" })
            {
                // Each Add click makes a new current row, which the next two lines fill.
                Click(f, "btn_Add");
                grid.CurrentRow.Cells["teamName"].Value = name;
                grid.CurrentRow.Cells["teamWorkNum"].Value = "6";
            }
            grid.Rows[0].Cells["teamLader"].Value = "Zhao";
            // Two seeded teams plus three added ones make five rows. The fifth row, Roofers, is
            // deleted before saving.
            Assert.Equal(5, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[4].Cells["teamName"];
            Click(f, "btn_Delete");
            Click(f, "btn_Save");
            Assert.Equal(4, grid.Rows.Count);
            Click(f, "btn_Close");
        });

        // Rows come out in saved order. A missing leader shows as nothing after the colon.
        Assert.Equal("Masons:Zhao,Welders:Wang,Carpenters:,Painters:", Scalar(frm_Main.cnnLog, "SELECT group_concat(teamName || ':' || ifnull(teamLader,'')) FROM Team"));
        Dialogs(() => Call(main, "btn_TeamAdd_Click"), f =>
        {
            ComboBox box = Get<ComboBox>(f, "cbb_Team");
            Assert.Equal(new[] { "Masons", "Welders", "Carpenters", "Painters" }, box.Items.Cast<DataRowView>().Select(r => r["teamName"]));
            // The box lists every saved team but starts with none selected.
            Assert.Equal(-1, box.SelectedIndex);
            Click(f, "btn_Cancel");
        });
    }

    [Fact]
    public void A_team_record_is_added_for_the_open_log_from_the_chosen_team()
    {
        var seen = Dialogs(() => Call(main, "btn_TeamAdd_Click"), f =>
        {
            // Saving before a team is chosen gives the second message and keeps the dialog open.
            Click(f, "btn_Save");
            Get<ComboBox>(f, "cbb_Team").Text = "Welders";
            Get<TextBox>(f, "tb_AttendNum").Text = "3";
            Get<TextBox>(f, "tb_WorkName").Text = "Level 2";
            Click(f, "btn_Save");
        });

        Assert.Equal(new[] { "添加施工班组", "请选择施工班组！" }, seen);
        DataGridView grid = Get<DataGridView>(main, "dgv_TeamWork");
        // Columns 3 to 6 show the team name, its size, its leader and the attendance; column 8
        // shows the work name. The size and leader come from the chosen team's Team row.
        Assert.Equal(new object[] { "Welders" }, Column(grid, 3));
        Assert.Equal(new object[] { "4" }, Column(grid, 4));
        Assert.Equal(new object[] { "Wang" }, Column(grid, 5));
        Assert.Equal(new object[] { "3" }, Column(grid, 6));
        Assert.Equal(new object[] { "Level 2" }, Column(grid, 8));
        // The record is tied to logID 1, the only log made.
        Assert.Equal(1L, Scalar(frm_Main.cnnLog, "SELECT logID FROM TeamWorkLog"));
    }

    [Fact]
    public void A_team_record_is_edited()
    {
        AddTeamWork("Masons", "10");
        Dialogs(() => Call(main, "btn_TeamEdit_Click"), f =>
        {
            // Edit opens on the current record's values.
            Assert.Equal("Masons", Get<ComboBox>(f, "cbb_Team").Text);
            Assert.Equal("10", Get<TextBox>(f, "tb_AttendNum").Text);
            Get<TextBox>(f, "tb_AttendNum").Text = "11";
            Get<TextBox>(f, "tb_WorkInfo").Text = "walls";
            Click(f, "btn_Save");
        });

        Assert.Equal("11 walls", Scalar(frm_Main.cnnLog, "SELECT attendNum || ' ' || workInfo FROM TeamWorkLog"));
        Assert.Equal(new object[] { "11" }, Column(Get<DataGridView>(main, "dgv_TeamWork"), 6));
        Assert.Equal("", frm_Main.MODE);
    }

    [Fact]
    public void A_team_record_is_deleted()
    {
        AddTeamWork("Masons", "10");
        AddTeamWork("Welders", "2");
        DataGridView grid = Get<DataGridView>(main, "dgv_TeamWork");
        // Selecting the second row, Welders, makes it the record that is deleted.
        grid.CurrentCell = grid.Rows[1].Cells[3];

        Assert.Equal(new[] { "确认删除？" }, Dialogs(() => Call(main, "btn_TeamDelete_Click"), Answer(DialogResult.OK)));
        Assert.Equal(new object[] { "Masons" }, Column(grid, 3));
    }

    [Fact]
    public void A_file_is_attached_listed_and_exported_back_unchanged()
    {
        var seen = Dialogs(() => Call(main, "btn_FjADD_Click"), f =>
        {
            // Save without a chosen file is refused with a message answered OK, and then Cancel
            // closes the form.
            Click(f, "btn_Save");
            Click(f, "btn_Cancel");
        }, Answer(DialogResult.OK));
        Assert.Equal(new[] { "导入附件", "请选择附件文件！" }, seen);
        // The bytes include zero, 255 and a CR LF pair, so any text conversion on the way in or
        // out would show up in the comparison.
        byte[] content = { 0, 1, 2, 255, 13, 10, 0, 7 };
        AttachFile("plan.bin", content);
        DataGridView grid = Get<DataGridView>(main, "dgv_FJ");
        Assert.Equal(new object[] { "Plan" }, Column(grid, 2));
        Assert.Equal(new object[] { "plan.bin" }, Column(grid, 3));

        SaveFileDialog save = Get<SaveFileDialog>(main, "saveFileDialog1");
        string offered = null, copy = Path.Combine(Dir, "copy.bin");
        grid.CurrentCell = grid.Rows[0].Cells[2];
        // The save dialog is first offered the stored file name; the answer then points it at a
        // new path.
        Dialogs(() => Call(main, "btn_FjSave_Click"), f => { offered = save.FileName; ChooseFile(save, copy)(f); });
        Assert.Equal("plan.bin", offered);
        Assert.Equal(content, File.ReadAllBytes(copy));
    }

    [Fact]
    public void A_file_is_deleted()
    {
        AttachFile("a.txt", new byte[] { 65 });
        AttachFile("b.txt", new byte[] { 66 });
        DataGridView grid = Get<DataGridView>(main, "dgv_FJ");
        // Deleting the second row must leave only a.txt.
        grid.CurrentCell = grid.Rows[1].Cells[2];

        Assert.Equal(new[] { "确认删除当前附件？" }, Dialogs(() => Call(main, "btn_FjDEL_Click"), Answer(DialogResult.OK)));
        Assert.Equal(new object[] { "a.txt" }, Column(grid, 3));
    }
}
