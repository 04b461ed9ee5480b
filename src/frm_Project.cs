/*
 * Lets the user pick a project from the project database file in the startup folder, creating that
 * file from an embedded SQL script the first time. Choosing a project stores its name in the
 * static WorkFileName and ends the dialog with OK. The management dialog can change the list,
 * which is reloaded when it closes. A backup copies the whole file under the name another dialog
 * puts in BackupFileName.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TORRORIX.DA;
using Mono.Data.Sqlite;

namespace IxbeRo
{
    public partial class frm_Project : Form
    {
        public static string DataPath = Application.StartupPath;
        public static string cnnProject = DataPath + "\\SELBEVEX.SCD";
        public static string WorkFileName = "";
        public static string BackupFileName = "";

        private SqliteConnectionStringBuilder cb = new SqliteConnectionStringBuilder();

        public frm_Project()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按结构文件（Schema 下的 .sql）新建数据文件
        /// </summary>
        public static void CreateDataFile(string fileName, string schema)
        {
            // GetManifestResourceStream yields null for an unknown resource name, which makes the
            // StreamReader constructor throw. Otherwise the whole script runs as one batch against
            // the new file.
            using (StreamReader sr = new StreamReader(typeof(frm_Project).Assembly.GetManifestResourceStream(schema)))
            {
                SqliteConnectionStringBuilder cbNew = new SqliteConnectionStringBuilder();
                cbNew.DataSource = fileName;
                DBHelper.CreateInstance(cbNew.ConnectionString).ExecuteSql(sr.ReadToEnd());
            }
        }

        private void frm_Project_Load(object sender, EventArgs e)
        {
            if (!File.Exists(cnnProject))
            {
                CreateDataFile(cnnProject, "SELBEVEX.sql");
            }
            ShowProject();
        }

        private void ShowProject()
        {
            lbx_Project.Items.Clear();
            cb.DataSource = cnnProject;
            DBHelper db = DBHelper.CreateInstance(cb.ConnectionString);
            SqliteDataReader result = db.DataReader("Select ProjectName from project");
            while (result.Read())
            {
                lbx_Project.Items.Add(result.GetValue(0).ToString().Trim());
            }
            result.Close();
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            if (lbx_Project.SelectedItem == null)
            {
                MessageBox.Show("请选择工程", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Setting DialogResult closes the modal dialog and tells the caller to read
            // WorkFileName.
            WorkFileName = lbx_Project.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btn_Setup_Click(object sender, EventArgs e)
        {
            frm_ProjectSetup frm = new frm_ProjectSetup();
            frm.ShowDialog();
            ShowProject();
        }

        //备份工程文件，备份文件名由 frmfile 输入
        private void btn_Backup_Click(object sender, EventArgs e)
        {
            // Reset first, so a dialog closed without a name leaves this empty and the copy is
            // skipped.
            BackupFileName = "";
            frmfile frm = new frmfile();
            frm.ShowDialog();
            if (BackupFileName != "")
            {
                // File.Copy without overwrite throws if a backup with that name already exists.
                File.Copy(cnnProject, DataPath + "\\" + BackupFileName);
                MessageBox.Show("工程文件已备份为【" + BackupFileName + "】", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
