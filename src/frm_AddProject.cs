/*
 * Adds or edits a Project row in the database named by frm_Project.cnnProject. In "ProjectEdit"
 * mode, Load fills the fields from the row whose id is frm_ProjectSetup.ProjectID. Save then
 * updates every column except the name. In other modes Save checks the name is not empty, is a
 * legal file name and is unique. It then inserts the row, creates the DATA folder under
 * frm_Main.DataPath, and calls frm_Project.CreateDataFile for a new "<name>.SCD" file with
 * "LOG.sql".
 */
using System;
using System.IO;
using System.Windows.Forms;
using TORRORIX.DA;
using Mono.Data.Sqlite;

namespace IxbeRo
{
    public partial class frm_AddProject : Form
    {
        private SqliteConnectionStringBuilder cb = new SqliteConnectionStringBuilder();

        public frm_AddProject()
        {
            InitializeComponent();
        }

        private void frm_AddProject_Load(object sender, EventArgs e)
        {
            // Only "ProjectEdit" loads a row; otherwise the fields start blank and the picker
            // keeps its default date.
            if (frm_Main.MODE == "ProjectEdit")
            {
                //工程名称即日历文件名，编辑时不能修改
                this.Text = "编辑工程";
                this.tb_ProjectName.ReadOnly = true;
                cb.DataSource = frm_Project.cnnProject;
                DBHelper db = DBHelper.CreateInstance(cb.ConnectionString);
                // long.Parse throws if ProjectID is not numeric; the number goes into the SQL
                // without quotes.
                string SQL = "SELECT ProjectName,JSDW,GCDD,SJDW,SGDW,JLDW,BZR,BZRQ FROM Project WHERE(ProjectID=" + long.Parse(frm_ProjectSetup.ProjectID) + ")";
                SqliteDataReader RDR = db.DataReader(SQL);
                // If no row matches, the fields stay blank.
                if (RDR.Read())
                {
                    this.tb_ProjectName.Text = RDR.GetValue(0).ToString();
                    this.tb_JSDW.Text = RDR.GetValue(1).ToString();
                    this.tb_GCDD.Text = RDR.GetValue(2).ToString();
                    this.tb_SJDW.Text = RDR.GetValue(3).ToString();
                    this.tb_SGDW.Text = RDR.GetValue(4).ToString();
                    this.tb_JLDW.Text = RDR.GetValue(5).ToString();
                    this.tb_BZR.Text = RDR.GetValue(6).ToString();
                    DateTime BZRQ;
                    // BZRQ is read as text; a value that does not parse leaves the picker's date
                    // unchanged.
                    if (DateTime.TryParse(RDR.GetValue(7).ToString(), out BZRQ))
                    {
                        this.dtp_BZRQ.Value = BZRQ;
                    }
                }
                // Closing the reader also closes the connection it opened.
                RDR.Close();
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Trimming keeps leading and trailing spaces out of both the stored name and the file
            // name.
            string ProjectName = this.tb_ProjectName.Text.Trim();
            cb.DataSource = frm_Project.cnnProject;
            DBHelper db = DBHelper.CreateInstance(cb.ConnectionString);
            if (frm_Main.MODE == "ProjectEdit")
            {
                // ProjectName is not in the SET list, because the name is read-only in this mode
                // and fixes the file name. Apostrophes in each text are doubled, and the date is
                // written as yyyy-MM-dd.
                string SQL = "UPDATE Project SET JSDW='" + this.tb_JSDW.Text.Replace("'", "''") +
                    "',GCDD='" + this.tb_GCDD.Text.Replace("'", "''") +
                    "',SJDW='" + this.tb_SJDW.Text.Replace("'", "''") +
                    "',SGDW='" + this.tb_SGDW.Text.Replace("'", "''") +
                    "',JLDW='" + this.tb_JLDW.Text.Replace("'", "''") +
                    "',BZR='" + this.tb_BZR.Text.Replace("'", "''") +
                    "',BZRQ='" + this.dtp_BZRQ.Value.ToString("yyyy-MM-dd") +
                    "' WHERE(ProjectID=" + long.Parse(frm_ProjectSetup.ProjectID) + ")";
                db.ExecuteSql(SQL);
            }
            else
            {
                // The name checks run only when adding, since editing cannot change the name.
                if (ProjectName == "")
                {
                    MessageBox.Show("请输入工程名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.tb_ProjectName.Focus();
                    return;
                }
                // The name becomes part of a file path, so any character that Path rejects in file
                // names is refused.
                if (ProjectName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    MessageBox.Show("工程名称不能包含 \\ / : * ? \" < > | 等字符，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.tb_ProjectName.Focus();
                    return;
                }
                SqliteDataReader RDR = db.DataReader("SELECT ProjectID FROM Project WHERE(ProjectName='" + ProjectName.Replace("'", "''") + "')");
                // HasRows is read before Close, because the reader cannot be used afterwards. A
                // row means the same trimmed name is already stored.
                bool exists = RDR.HasRows;
                RDR.Close();
                if (exists)
                {
                    MessageBox.Show("工程【" + ProjectName + "】已经存在，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.tb_ProjectName.Focus();
                    return;
                }
                string SQL = "INSERT INTO Project (ProjectName,JSDW,GCDD,SJDW,SGDW,JLDW,BZR,BZRQ) VALUES ('" + ProjectName.Replace("'", "''") +
                    "','" + this.tb_JSDW.Text.Replace("'", "''") +
                    "','" + this.tb_GCDD.Text.Replace("'", "''") +
                    "','" + this.tb_SJDW.Text.Replace("'", "''") +
                    "','" + this.tb_SGDW.Text.Replace("'", "''") +
                    "','" + this.tb_JLDW.Text.Replace("'", "''") +
                    "','" + this.tb_BZR.Text.Replace("'", "''") +
                    "','" + this.dtp_BZRQ.Value.ToString("yyyy-MM-dd") + "')";
                // The row is inserted before the data file is created; a failure in file creation
                // leaves the row in place.
                db.ExecuteSql(SQL);
                //新建工程日历文件
                Directory.CreateDirectory(frm_Main.DataPath + "\\DATA");
                // CreateDirectory above does nothing if DATA already exists, so this path's folder
                // is always present. The file is placed at DataPath\DATA\<name>.SCD.
                frm_Project.CreateDataFile(frm_Main.DataPath + "\\DATA\\" + ProjectName + ".SCD", "LOG.sql");
            }
            // Both branches close the form after saving; early returns keep it open for
            // correction.
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
