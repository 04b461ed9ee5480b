/*
 * Adds or edits one team work record in the log database. On load it fills the team picker from
 * the Team table. In edit mode it also reloads the stored record named by frm_Main.TeamWorkID. On
 * save it writes the chosen team's columns plus the typed fields back. Both handlers read
 * frm_Main.MODE, so the caller must set it, and TeamWorkID when editing, before showing the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TORRORIX.DA;
using Mono.Data.Sqlite;

namespace IxbeRo
{
    public partial class frm_AddTeamWork : Form
    {
        /// <summary>
        /// Load gives this builder its data source, and btn_Save_Click reuses it, so a save goes to
        /// the same log file the picker was filled from.
        /// </summary>
        private SqliteConnectionStringBuilder cb = new SqliteConnectionStringBuilder();

        public frm_AddTeamWork()
        {
            InitializeComponent();
        }

        private void frm_AddTeamWork_Load(object sender, EventArgs e)
        {
            cb.DataSource = frm_Main.cnnLog;
            DBHelper db = DBHelper.CreateInstance(cb.ConnectionString);
            //班组列表（班组管理）
            this.cbb_Team.DisplayMember = "teamName";
            this.cbb_Team.ValueMember = "teamID";
            this.cbb_Team.DataSource = db.DataTable("SELECT teamID,teamName,teamWorkNum,teamLader FROM Team");
            // Clears the automatic first-row selection, so the check in btn_Save_Click forces an
            // explicit team choice in add mode.
            this.cbb_Team.SelectedIndex = -1;
            if (frm_Main.MODE == "FrmAddTeam_EDIT")
            {
                this.Text = "修改施工班组";
                // long.Parse throws if TeamWorkID is not numeric. If no row matches, the fields
                // are just left empty.
                string SQL = "SELECT teamID,attendNum,ProjectName,workName,workInfo FROM teamworklog WHERE(teamWorkID=" + long.Parse(frm_Main.TeamWorkID) + ")";
                SqliteDataReader RDR = db.DataReader(SQL);
                if (RDR.Read())
                {
                    this.cbb_Team.SelectedValue = RDR.GetValue(0);
                    this.tb_AttendNum.Text = RDR.GetValue(1).ToString();
                    this.tb_ProjectName.Text = RDR.GetValue(2).ToString();
                    this.tb_WorkName.Text = RDR.GetValue(3).ToString();
                    this.tb_WorkInfo.Text = RDR.GetValue(4).ToString();
                }
                RDR.Close();
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (this.cbb_Team.SelectedIndex < 0)
            {
                MessageBox.Show("请选择施工班组！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRowView team = (DataRowView)this.cbb_Team.SelectedItem;
            // teamID goes in unquoted. Every text value is wrapped in single quotes with its own
            // single quotes doubled, so a team named Mason's becomes 'Mason''s'.
            string teamValues = team["teamID"] + ",'" + team["teamName"].ToString().Replace("'", "''") +
                "','" + team["teamWorkNum"].ToString().Replace("'", "''") +
                "','" + team["teamLader"].ToString().Replace("'", "''") +
                "','" + this.tb_AttendNum.Text.Replace("'", "''") +
                "','" + this.tb_ProjectName.Text.Replace("'", "''") +
                "','" + this.tb_WorkName.Text.Replace("'", "''") +
                "','" + this.tb_WorkInfo.Text.Replace("'", "''") + "'";
            string SQL;
            if (frm_Main.MODE == "FrmAddTeam_EDIT")
            {
                SQL = "UPDATE teamworklog SET (teamID,teamName,teamWorkNum,teamLader,attendNum,ProjectName,workName,workInfo)=(" + teamValues +
                    ") WHERE(teamWorkID=" + long.Parse(frm_Main.TeamWorkID) + ")";
            }
            else
            {
                // The SELECT takes logID from each logmaster row dated DATELOG. With no such row
                // nothing is inserted, and no message appears.
                SQL = "INSERT INTO teamworklog (logID,teamID,teamName,teamWorkNum,teamLader,attendNum,ProjectName,workName,workInfo) SELECT logID," + teamValues +
                    " FROM logmaster WHERE(logDate='" + frm_Main.DATELOG.Replace("'", "''") + "')";
            }
            DBHelper db = DBHelper.CreateInstance(cb.ConnectionString);
            db.ExecuteSql(SQL);
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
