/*
 * Lets the user pick a file and stores its bytes, with a name and a note, as a new fujianlog row.
 * The row is linked to the logmaster row whose logDate equals frm_Main.DATELOG, in the database
 * named by frm_Main.cnnLog. Browse fills the read-only path box. Save checks that box, looks up
 * the log id, builds the row and writes it through DBHelper.Update.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TORRORIX.DA;
using Mono.Data.Sqlite;

namespace IxbeRo
{
    public partial class frm_AddFJ : Form
    {
        private SqliteConnectionStringBuilder cb = new SqliteConnectionStringBuilder();

        public frm_AddFJ()
        {
            InitializeComponent();
        }

        private void btn_Browse_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.tb_FileName.Text = this.openFileDialog1.FileName;
            }
        }

        //附件文件存入当前日志
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Only the file path is required; the name and note may be empty.
            if (this.tb_FileName.Text == "")
            {
                MessageBox.Show("请选择附件文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            cb.DataSource = frm_Main.cnnLog;
            DBHelper baseDB = DBHelper.CreateInstance(cb.ConnectionString);
            // Apostrophes in the date are doubled so that the value stays inside the SQL literal.
            SqliteDataReader RDR = baseDB.DataReader("SELECT logid FROM logmaster WHERE(logDate='" + frm_Main.DATELOG.Replace("'", "''") + "')");
            RDR.Read();
            object logID = RDR.GetValue(0);
            // Closing the reader also closes its connection, because DBHelper opened it with
            // CloseConnection.
            RDR.Close();

            // The table is used for its fujianlog columns. The same text goes to Update so the
            // command builder targets this table.
            string SQL = "SELECT * FROM fujianlog WHERE(fujianID IS NULL)";
            DataTable dtFJ = baseDB.DataTable(SQL);
            DataRow drFJ = dtFJ.NewRow();
            drFJ["logID"] = logID;
            drFJ["FJname"] = this.tb_FJname.Text;
            drFJ["FJFileName"] = Path.GetFileName(this.tb_FileName.Text);
            drFJ["FJbz"] = this.tb_FJbz.Text;
            // The whole file is read into memory and stored as a byte array in FJCon.
            drFJ["FJCon"] = File.ReadAllBytes(this.tb_FileName.Text);
            dtFJ.Rows.Add(drFJ);
            baseDB.Update(dtFJ, SQL);
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
