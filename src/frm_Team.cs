/*
 * Edits the Team table in a grid. The table is loaded into dtTeam and bound through bds_Team, and
 * add and delete change it only in memory. Changes are written back on save, after which the table
 * is reloaded. ShowTeam sets the connection that btn_Save_Click reuses.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TORRORIX.DA;
using Mono.Data.Sqlite;

namespace IxbeRo
{
    public partial class frm_Team : Form
    {
        private SqliteConnectionStringBuilder cb = new SqliteConnectionStringBuilder();
        private DataTable dtTeam;

        public frm_Team()
        {
            InitializeComponent();
        }

        private void frm_Team_Load(object sender, EventArgs e)
        {
            ShowTeam();
        }

        //班组列表
        private void ShowTeam()
        {
            cb.DataSource = frm_Main.cnnLog;
            DBHelper db = DBHelper.CreateInstance(cb.ConnectionString);
            dtTeam = db.DataTable("SELECT * FROM Team");
            bds_Team.DataSource = dtTeam;
            dgv_Team.DataSource = bds_Team;
            // Columns are looked up by name, so the Team table must have these columns.
            dgv_Team.Columns["teamID"].Visible = false;
            dgv_Team.Columns["teamName"].HeaderText = "班组名称";
            dgv_Team.Columns["teamWorkNum"].HeaderText = "总人数";
            dgv_Team.Columns["teamLader"].HeaderText = "负责人";
            dgv_Team.Columns["teamName"].Width = 150;
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            dtTeam.Rows.Add(dtTeam.NewRow());
            // Moves the current position to the new last row, so the grid selects it for editing.
            bds_Team.Position = bds_Team.Count - 1;
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (bds_Team.Current != null)
            {
                bds_Team.RemoveCurrent();
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Ending the grid and binding edits first pushes a cell still being typed into dtTeam;
            // otherwise db.Update would miss it.
            dgv_Team.EndEdit();
            bds_Team.EndEdit();
            DBHelper db = DBHelper.CreateInstance(cb.ConnectionString);
            db.Update(dtTeam, "SELECT * FROM Team");
            ShowTeam();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
