/*
 * Opens or creates the log for one date in the database named by frm_Main.cnnLog. When
 * frm_Main.MODE is "LogOpen", a logmaster row for that date must already exist. In any other mode,
 * no row may exist yet, and a new one is inserted with blank sections. On success the year, month
 * and day node texts go to frm_Main's TreeLog fields for the caller to use.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using TORRORIX.DA;
using Mono.Data.Sqlite;

namespace IxbeRo
{
    public partial class frm_AddLog : Form
    {
        private SqliteConnectionStringBuilder cb = new SqliteConnectionStringBuilder();

        public frm_AddLog()
        {
            InitializeComponent();
            //取消时不选择日志
            frm_Main.TreeLogLYear = "";
            frm_Main.TreeLogLMonth = "";
            frm_Main.TreeLogLDay = "";
            // Only "LogOpen" changes the title; other modes keep the designer title.
            if (frm_Main.MODE == "LogOpen")
            {
                this.Text = "打开日志";
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Date drops the time part, so only the picked day matters.
            DateTime LogDay = this.dtp_LogDate.Value.Date;
            // The zero-padded yyyy-MM-dd text is also the logdate key, so it must match the stored
            // format exactly.
            string logDate = LogDay.ToString("yyyy-MM-dd");
            string LYear = LogDay.ToString("yyyy") + "年";
            // Month 3 gives "03月"; the year and day labels are built the same way.
            string LMonth = LogDay.ToString("MM") + "月";
            string LDay = LogDay.ToString("dd") + "日";
            // DayOfWeek.ToString gives the English name, such as "Monday", which is passed to
            // frm_Main.Week.
            string week = frm_Main.Week(LogDay.DayOfWeek.ToString());
            // logDate comes from a fixed format, so it needs no apostrophe escaping.
            string SQL = "select * from logmaster where logdate='" + logDate + "'";
            cb.DataSource = frm_Main.cnnLog;
            DBHelper baseDB = DBHelper.CreateInstance(cb.ConnectionString);
            DataTable dtLog = baseDB.DataTable(SQL);
            if (frm_Main.MODE == "LogOpen")
            {
                if (dtLog.Rows.Count == 0)
                {
                    MessageBox.Show("【" + logDate + "】没有日志！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                if (dtLog.Rows.Count > 0)
                {
                    MessageBox.Show("【" + logDate + "】的日志已经存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //新建日志：各栏为空白 RTF 文档
                byte[] emptyRtf;
                // A new RichTextBox gives the RTF of an empty document; it is disposed once its
                // text is taken.
                using (RichTextBox rtb = new RichTextBox())
                {
                    emptyRtf = Encoding.ASCII.GetBytes(rtb.Rtf);
                }
                DataRow drLog = dtLog.NewRow();
                drLog["LYear"] = LYear;
                drLog["LMonth"] = LMonth;
                drLog["LDay"] = LDay;
                drLog["week"] = week;
                drLog["logDate"] = logDate;
                // Each of the 15 sections gets the empty RTF bytes in its own column and an empty
                // string in the matching "txt" column.
                foreach (string section in new string[] { "SCJD", "CZWT", "ZLQK", "LWWJ", "HYJL", "BGQZ", "SJBG", "YZBG", "SGDWBG", "CLSB", "SGJJ", "SDQK", "JDJH", "RCJJH", "QTQK" })
                {
                    drLog[section] = emptyRtf;
                    drLog[section + "txt"] = "";
                }
                drLog["AmWeather"] = "";
                drLog["PmWeather"] = "";
                drLog["HTemperature"] = "";
                drLog["LTemperature"] = "";
                dtLog.Rows.Add(drLog);
                // Update is given the same SQL that filled dtLog, so the new row is inserted into
                // logmaster.
                baseDB.Update(dtLog, SQL);
            }
            //日志目录树中当日的节点
            frm_Main.TreeLogLYear = LYear;
            frm_Main.TreeLogLMonth = LMonth;
            // The day node text adds the weekday in parentheses after the day label.
            frm_Main.TreeLogLDay = LDay + "(" + week + ")";
            // In both modes the form closes only after the tree fields are set.
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
