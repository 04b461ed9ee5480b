/*
 * Main window of a daily site-log editor. On load it points the shared connection builder at the
 * current project's log file. It then fills a year/month/day tree and bolds logged days on the
 * calendar. Picking a day in the tree, the calendar or the search results sets the static DATELOG.
 * ShowData, ShowTeamWork and ShowFJ then read that day's rich-text fields, team rows and
 * attachment rows. Before DATELOG switches to another day, the user is asked whether to save the
 * old one. Every database call first resets cb.DataSource, because ShowProjectList points the same
 * builder at a different database.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TORRORIX.DA;
using Mono.Data.Sqlite;
using System.Data;
using System.IO;

namespace IxbeRo
{
    public partial class frm_Main : Form
    {

        /// <summary>
        /// Display names for the font-size box. Each entry pairs by index with allFontSize below,
        /// and both arrays hold 31 entries. For example, "五号" sits at index 25, which maps to 10.5
        /// points.
        /// </summary>
        public string[] allFontSizeName = new string[]{
                    "8", "9", "10", "12", "14", "16", 
                    "18", "20", "22", "24", "26", "28", 
                    "36", "48", "72", 
                    "初号", "小初", "一号", "小一", "二号", "小二", 
                    "三号", "小三", "四号", "小四", "五号", "小五", 
                    "六号", "小六", "七号", "八号"
                };
        /// <summary>
        /// Point sizes matching allFontSizeName index for index. The first 15 are plain numbers;
        /// the rest are the named sizes, listed from largest to smallest.
        /// </summary>
        public float[] allFontSize = new float[]{
                    8, 9, 10, 12, 14, 16,
                    18, 20, 22, 24, 26, 28, 
                    36, 48, 72,
                    42, 36, 26, 24, 22, 18, 
                    16, 15, 14, 12, 10.5f, 9, 
                    7.5f, 6.5f, 5.5f, 5
                };

        /// <summary>
        /// Shared builder for every connection string in this form. Callers set DataSource right
        /// before CreateInstance, since the log file and the project file both pass through it.
        /// </summary>
        public SqliteConnectionStringBuilder cb = new SqliteConnectionStringBuilder();
        /// <summary>
        /// Rows from the last showTreeView query, ordered by year, month and day. The month and day
        /// builders copy and filter this table, so it must be loaded before they run.
        /// </summary>
        public DataTable dt = new DataTable();

        /// <summary>
        /// Scratch value holding the last tree path read by TreeDATA or the selection handlers.
        /// </summary>
        public string datelog = "";
        public string RTFTF="";

        /// <summary>
        /// DATELOG is the date of the open log, or "" when none is open. Its length (8 or more) is
        /// the test for "a log is open". DATELOGold keeps the previous value so a switch can offer
        /// to save it.
        /// </summary>
        public static string DATELOG = "", DATELOGold = "", TreeLogLYear = "", TreeLogLMonth = "", TreeLogLDay = "";
        /// <summary>
        /// cnnLog is the path of the current project's log database, set in frm_Main_Load before
        /// any query runs.
        /// </summary>
        public static string cnnLog = "", MODE = "", TeamWorkID = "", PRINT = "";
        public static string DataPath { get { return frm_Project.DataPath; } }

        public frm_Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化控件“字体”、“字体大小”的选项值
        /// </summary>
        private void FontTypeSize()
        {
            //“字体”
            foreach (System.Drawing.FontFamily oneFontType in System.Drawing.FontFamily.Families)
            {
                // Lists every font family installed on the machine, by its name.
                this.tool_FontType.Items.Add(oneFontType.Name);
            }
            this.tool_FontType.SelectedItem = "宋体";

            //“字体大小”
            foreach (string oneFontSizeName in allFontSizeName)
            {
                this.tool_FontSize.Items.Add(oneFontSizeName);
            }
            // Makes the named size "五号" (10.5 points) the starting choice.
            this.tool_FontSize.SelectedItem = "五号";
        }

        /// <summary>
        /// 将星期几转为汉字
        /// </summary>
        /// <param name="Week"></param>
        /// <returns></returns>
        public static string Week(string Week)
        {
            // Maps the English DayOfWeek name to its Chinese form. cdr_LogData_DateSelected uses
            // the result to rebuild a day node's key.
            switch (Week)
            {
                case "Sunday":
                    Week = "星期日";
                    break;
                case "Monday":
                    Week = "星期一";
                    break;
                case "Tuesday":
                    Week = "星期二";
                    break;
                case "Wednesday":
                    Week = "星期三";
                    break;
                case "Thursday":
                    Week = "星期四";
                    break;
                case "Friday":
                    Week = "星期五";
                    break;
                case "Saturday":
                    Week = "星期六";
                    break;
                // Any other input, including a localized day name, gives "". The key built from it
                // would then match no day node.
                default:
                    Week = "";
                    break;
            }
            return Week;
        }

        /// <summary>
        /// 截取字符串内的数字
        /// </summary>
        /// <param name="treePath"></param>
        /// <returns></returns>
        private string TreeDATA(string treePath)
        {
            // Keeps only the ASCII digits of a tree path and turns each backslash separator into
            // "-". For a day path like 2008年\04月\08日(星期二) the result is "2008-04-08". The digits
            // inside the weekday part are Chinese characters, so they are dropped. The path is
            // also stored in the datelog field.
            int i;
            string treeDATA = "";
            datelog = treePath;
            int intLonth = datelog.Length;
            char[] charLonth = datelog.ToCharArray(0, intLonth);
            for (i = 0; i < intLonth; i++)
            {
                char charDATE = charLonth[i];
                if (charDATE >= '0' && charDATE <= '9')
                {
                    treeDATA += charDATE.ToString();
                }
                // Year and month nodes produce no trailing "-", so a year path gives digits only,
                // e.g. "2008".
                if (charDATE == '\\')
                {
                    treeDATA += "-";
                }
            }
            return treeDATA;
        }

        /// <summary>
        /// 显示日志列表目录树
        /// </summary>
        public void showTreeView()
        {
            try
            {
                this.tv_LogData.Nodes.Clear();
                // Slots used to drop repeated years from the sorted rows. The counter only moves
                // on a new year, so 99 slots cover 98 distinct years.
                string[] LogMonth_Show = new string[99];
                string strSelect = "Select LogID,Lyear,LMonth,Lday,week from LogMaster order by LYear,LMonth,LDay";
                string SqlDataView = "Select Lyear,LMonth,Lday FROM logmaster";

                // The log database may have been swapped out by ShowProjectList, so the source is
                // set again here.
                cb.DataSource = cnnLog;
                DBHelper db = DBHelper.CreateInstance(cb.ConnectionString);

                // dt is rebuilt from scratch so the month and day builders filter only current
                // rows.
                dt.Clear();
                //加载DataTable
                dt = db.DataTable(strSelect);

                DataView myDv = new DataView(dt);
                int dvNumber = myDv.Count;
                DateTime[] bDays = new DateTime[dvNumber];
                // A second unfiltered query over the same table, so the number of rows it returns
                // matches dvNumber, the size of bDays.
                SqliteDataReader myDr = db.DataReader(SqlDataView);

                int i = 0;
                while (myDr.Read())
                {
                    // Each part is cut down to its digits and parsed as an integer. For example
                    // "2008年" gives 2008. A value with no digits makes Convert throw, and the
                    // catch below reports it.
                    int bY = Convert.ToInt32(TreeDATA(myDr.GetValue(0).ToString()));
                    int bM = Convert.ToInt32(TreeDATA(myDr.GetValue(1).ToString()));
                    int bD = Convert.ToInt32(TreeDATA(myDr.GetValue(2).ToString()));
                    DateTime bDay = new DateTime(bY,bM,bD);
                    bDays[i] = bDay;
                    i++;
                }
                myDr.Close();

                // Every date that has a log is shown bold in the calendar.
                cdr_LogData.BoldedDates = bDays;

                if (myDv.Count > 0)
                {
                    int MonthShow_i = 0;
                    int MonthShow_n=0;
                    foreach (DataRowView myRow_y in myDv)
                    {
                        string node_y = myRow_y["LYear"].ToString().Trim();
                        LogMonth_Show[MonthShow_i] = node_y;
                        int notAddNode;
                        // Compares each year with the last one that was added. On the first row,
                        // slot 1 is still null, so the first year always differs and is added.
                        // Trace for years A, A, B: row 1 adds A and moves the counter to 1. Row 2
                        // writes A to slot 1, equals slot 0, and is skipped. Row 3 writes B to
                        // slot 1, differs from slot 0, and is added.
                        if (MonthShow_i > 0)
                        {
                            notAddNode = MonthShow_i - 1;
                        }
                        else
                        {
                            notAddNode = 1;
                        }
                        if (LogMonth_Show[notAddNode] != LogMonth_Show[MonthShow_i])
                        {
                            tv_LogData.Nodes.Add(node_y,node_y);
                            tv_LogData.ImageIndex = 3;
                            tv_LogData.SelectedImageIndex = 3;
                            // MonthShow_n counts the year nodes added so far, so
                            // Nodes[MonthShow_n] is the node just created. The row passed on
                            // supplies the year used to filter months.
                            showTreeView_Month(node_y, tv_LogData.Nodes[MonthShow_n],myRow_y);
                            MonthShow_n++;
                            MonthShow_i++;
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "出错（显示目录树-年）");
            }
        }

        /// <summary>
        /// 显示目录树-月
        /// </summary>
        /// <param name="parentPart"></param>
        /// <param name="ParentNode"></param>
        /// <param name="ParentRow"></param>
        public void showTreeView_Month(string parentPart, System.Windows.Forms.TreeNode ParentNode, DataRowView ParentRow)
        {
            try
            {
                // Thirteen slots are enough for twelve distinct months using the same counter
                // scheme as the year level.
                string[] LogDay_Show = new string[13];
                string nodeKey = "";
                // A copy is filtered so the RowFilter does not disturb the shared dt view used by
                // the year loop. Without a Sort, the view keeps dt's year/month/day order, which
                // the adjacent-duplicate check relies on.
                DataTable dt_m = this.dt.Copy();
                DataView myDv = new DataView(dt_m);
                // Filters by the raw LYear text in quotes. A year value containing a single quote
                // would break the filter expression and land in the catch.
                string sDV = "LYear='" + ParentRow["LYear"].ToString().Trim() + "'";
                myDv.RowFilter = sDV;

                int showlog_i = 0;
                int showlog_n = 0;

                foreach (DataRowView myRow_m in myDv)
                {
                    nodeKey = myRow_m["LMonth"].ToString().Trim();
                    LogDay_Show[showlog_i] = nodeKey;
                    int notAddNode;
                    if (showlog_i > 0)
                    {
                        notAddNode = showlog_i - 1;
                    }
                    else
                    {
                        notAddNode = 1;
                    }
                    if (LogDay_Show[notAddNode] != LogDay_Show[showlog_i])
                    {
                        // Key and text are both the raw month value. cdr_LogData_DateSelected
                        // later looks nodes up by this key.
                        ParentNode.Nodes.Add(nodeKey,nodeKey);
                        ParentNode.ImageIndex = 1;
                        ParentNode.SelectedImageIndex = 1;
                        showTreeView_Day(nodeKey, ParentNode.Nodes[showlog_n], myRow_m);
                        showlog_n++;
                        showlog_i++;
                    }
                }
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "出错（显示目录树-月）");
            }
        }

        /// <summary>
        /// 显示目录树-日
        /// </summary>
        /// <param name="parentPart"></param>
        /// <param name="ParentNode"></param>
        /// <param name="ParentRow"></param>
        public void showTreeView_Day(string parentPart, System.Windows.Forms.TreeNode ParentNode, DataRowView ParentRow)
        {
            try
            {
                string nodeKey = "";
                DataTable dt_d = this.dt.Copy();
                DataView myDv = new DataView(dt_d);
                // Picks the rows of one month within one year. Each matching row becomes one day
                // node.
                string sDV = "LMonth='" + ParentRow["LMonth"].ToString().Trim() + "'and LYear='" + ParentRow["LYear"].ToString().Trim() + "'";
                myDv.RowFilter = sDV;
                foreach (DataRowView myRow_d in myDv)
                {
                    // The day key is LDay followed by the weekday in parentheses, the same shape
                    // that cdr_LogData_DateSelected rebuilds from a calendar date.
                    nodeKey = myRow_d["LDay"].ToString().Trim() + "(" + myRow_d["week"].ToString().Trim() + ")";
                    ParentNode.Nodes.Add(nodeKey,nodeKey);
                    ParentNode.ImageIndex = 2;
                    ParentNode.SelectedImageIndex = 2;
                }
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "出错（显示目录树-日）");
            }
        }

        private void frm_Main_Load(object sender, EventArgs e)
        {
            // Order matters here. cnnLog must be set before showTreeView reads the log database.
            // cbb_FindType gets a selected item so FindSqlStr can read SelectedItem. FindTime runs
            // last so it sees the end picker's initial value.
            this.Text = "示例工程日历（IxbeRo） -  当前工程【" + frm_Project.WorkFileName + "】";
            // The log database for a project is DataPath\DATA\<project name>.SCD.
            cnnLog = DataPath+"\\DATA\\" + frm_Project.WorkFileName + ".SCD";
            this.cbb_FindType.Text = "所有内容";
            FrmSize();
            FontTypeSize();
            showTreeView();
            ShowProjectList();
            ShowBtn_Enabled();
            FindTime();
            // Replaces the calendar's fixed design-time "today" with the real current date.
            this.cdr_LogData.TodayDate = System.DateTime.Now ;
        }

        /// <summary>
        /// 调整窗体大小
        /// </summary>
        private void FrmSize()
        {
            // Sizes controls by hand to fill their split panels. The form's Resize event and the
            // Resize events of three split panels all call this.
            this.tcr_LogText.Height = this.sca_UpDown.Panel1.Height;
            this.tcr_LogText.Width = this.sca_UpDown.Panel1.Width;

            this.tcr_LogTree.Height = this.sca_LeftRight.Panel1.Height;
            this.tcr_LogTree.Width = this.sca_LeftRight.Panel1.Width;

            // Stacks the log tree directly under the calendar and gives it the remaining height of
            // the page.
            this.tv_LogData.Height = this.tpg_LogTree.Height - 5 - this.cdr_LogData.Height;
            this.tv_LogData.Width = this.tpg_LogTree.Width - 4;
            this.tv_LogData.Top = this.cdr_LogData.Bottom;

            this.tv_LogFind.Height = this.sca_Tree.Panel1.Height - 4;
            this.tv_LogFind.Width = this.sca_Tree.Panel1.Width - 4;

            this.tcr_LogBG.Height = this.sca_UpDown.Panel1.Height - 40;
            this.tcr_LogBG.Width = this.sca_UpDown.Panel1.Width - 10;

            this.dgv_TeamWork.Width = this.sca_Team.Panel1.Width - 15;
            this.dgv_TeamWork.Height = this.sca_Team.Panel1.Height - 60;
            this.lbl_Team.Left = (this.sca_Team.Panel1.Width-this.lbl_Team.Width)/2;
            
            this.dgv_FJ.Width = this.tpg_DataFile.Width - 10;
            this.dgv_FJ.Height = this.tpg_DataFile.Height- 50;

            // Every editor is sized from tpg_DataSCJD, because all pages in tcr_LogText share one
            // size.
            RtbSize(this.rtb_SCJD );
            RtbSize(this.rtb_CZWT );
            RtbSize(this.rtb_ZLQK );
            RtbSize(this.rtb_LWWJ );
            RtbSize(this.rtb_HYJL );
            RtbSize(this.rtb_CLSB );
            RtbSize(this.rtb_SGJJ );
            RtbSize(this.rtb_SDQK );
            RtbSize(this.rtb_JDJH );
            RtbSize(this.rtb_RCJJH );
            RtbSize(this.rtb_QTQK );
            RtbSize(this.rtb_BGQZ );
            RtbSize(this.rtb_SJBG );
            RtbSize(this.rtb_YZBG );
            RtbSize(this.rtb_SGDWBG );

            
        }

        private void RtbSize(RichTextBox rtb)
        {
            // These four editors sit one level deeper, inside tcr_LogBG on the change page. They
            // get 41 pixels less height and 11 less width to leave room for the inner tab strip
            // and border.
            if (rtb == this.rtb_BGQZ ||  rtb == this.rtb_SJBG || rtb == this.rtb_YZBG 
                || rtb == this.rtb_SGDWBG) //在tpg_DataSCJD不能显示滚动条，改为tpg_DataSCJD的高度为：this.tpg_DataSCJD.Height-41
            {
                rtb.Width = this.tpg_DataSCJD.Width - 11;
                rtb.Height = this.tpg_DataSCJD.Height - 41;
            }
            else
            {
                rtb.Width = this.tpg_DataSCJD.Width - 4;
                rtb.Height = this.tpg_DataSCJD.Height - 4;
            }
        }

        private void frm_Main_Resize(object sender, EventArgs e)
        {
            FrmSize();
        }

        private void tv_LogData_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // First selection while no log is open: DATELOG is "" or shorter than a full date. The
            // day is opened directly, without a save prompt. The block below then runs with an
            // unchanged date, so no prompt appears for this click either.
            if (DATELOG.Length < 10)
            {
                this.datelog = e.Node.FullPath;
                // Only a day node's full path is at least 18 characters, e.g. 2008年\04月\08日(星期二).
                // Year and month clicks therefore leave DATELOG unchanged.
                if (this.datelog.Length >= 18)
                {
                    DATELOG = TreeDATA(this.datelog);
                }
                if (DATELOG.Length >= 8)
                {
                    TreeLogLYear = "";
                    TreeLogLMonth = "";
                    TreeLogLDay = "";
                    ShowData();
                    ShowTeamWork();
                    ShowFJ();
                    ShowBtn_Enabled();
                    this.rtb_SCJD.Select();//设置焦点，并选中光标驻留
                    this.cdr_LogData.SelectionStart = DateTime.Parse(DATELOG);
                    this.cdr_LogData.SelectionEnd = DateTime.Parse(DATELOG);
                }
            }
            // A log is already open. Its date is remembered before the clicked node is read, so a
            // change of day can be detected.
            if (DATELOG.Length >= 8)
            {
                DATELOGold = DATELOG;
                this.datelog = e.Node.FullPath;
                if (this.datelog.Length >= 18)
                {
                    DATELOG = TreeDATA(this.datelog);
                }
                if (DATELOG.Length >= 8 && DATELOG != DATELOGold)
                {
                    // Reaching here means the user picked a different day while a log was open.
                    // They are offered a save of the old one before its fields are overwritten.
                    DialogResult sN = MessageBox.Show("是否保存【" + DATELOGold + "】日志？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (sN == DialogResult.Yes)
                    {
                        // DATELOG is set back to the old date while menu_SaveLog_Click runs, then
                        // restored, so the new date is what the loaders below read.
                        string DATEtemp = DATELOG;
                        DATELOG = DATELOGold;
                        menu_SaveLog_Click(sender, e);
                        DATELOG = DATEtemp;
                    }
                    TreeLogLYear = "";
                    TreeLogLMonth = "";
                    TreeLogLDay = "";
                    ShowData();
                    ShowTeamWork();
                    ShowFJ();
                    ShowBtn_Enabled();
                    this.rtb_SCJD.Select();//设置焦点，并选中光标驻留
                    this.cdr_LogData.SelectionStart = DateTime.Parse(DATELOG);
                    this.cdr_LogData.SelectionEnd = DateTime.Parse(DATELOG);
                }
            }
        }

        /// <summary>
        /// 在日历中选择日期时，打开当日日志；当日没有日志时不变
        /// </summary>
        private void cdr_LogData_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Rebuilds the three node keys for the chosen date, e.g. "2008年", "04月" and
            // "08日(星期二)". If all three exist, selecting the node raises tv_LogData_AfterSelect,
            // which opens the log. Dates without a log change nothing.
            string year = e.Start.ToString("yyyy") + "年";
            string month = e.Start.ToString("MM") + "月";
            string day = e.Start.ToString("dd") + "日(" + Week(e.Start.DayOfWeek.ToString()) + ")";
            if (this.tv_LogData.Nodes.ContainsKey(year) && this.tv_LogData.Nodes[year].Nodes.ContainsKey(month)
                && this.tv_LogData.Nodes[year].Nodes[month].Nodes.ContainsKey(day))
            {
                this.tv_LogData.SelectedNode = this.tv_LogData.Nodes[year].Nodes[month].Nodes[day];
            }
        }

        private void tv_LogFind_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.datelog = e.Node.FullPath;
            DATELOGold = DATELOG;
            DateTime datelog1;
            // Search results are flat nodes whose text is year, month and day joined together.
            // That text is parsed as a date and reformatted as yyyy-MM-dd to become DATELOG.
            datelog1 = DateTime.Parse(this.datelog).Date;
            DATELOG = datelog1.Date.ToString("yyyy-MM-dd");
            // Asks about saving only when the date actually changes, with the same swap of DATELOG
            // as the tree handler. Unlike that handler, it leaves button states and the calendar
            // selection as they were.
            if (DATELOG.Length >= 8 && DATELOG != DATELOGold)
            {
                DialogResult sN = MessageBox.Show("是否保存【" + DATELOGold + "】日志？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (sN == DialogResult.Yes)
                {
                    string strTxt = DATELOG;
                    DATELOG = DATELOGold;
                    menu_SaveLog_Click(sender, e);
                    DATELOG = strTxt;
                }
                ShowData();
                ShowTeamWork();
                ShowFJ();
                this.rtb_SCJD.Select();//设置焦点
            }
        }

        /// <summary>
        /// 构造查询SQL语句
        /// </summary>
        /// <returns></returns>
        private string FindSqlStr()
        {
            string strFind = "";
            // The search text is embedded in each LIKE pattern with every single quote doubled, so
            // it stays one SQL string literal. SQLite matches column names without regard to case,
            // so names like SCJDtxt and scjdTXT refer to the same column.
            string strAboutAll = "(scjdTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (czwtTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (zlqkTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (lwwjTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (hyjlTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (bgqzTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (sjbgTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (yzbgTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (sgdwbgTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (clsbTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (sgjjTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (sdqkTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (jdjhTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (rcjjhTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (qtqkTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%')";
            // Needs a selected item; frm_Main_Load selects "所有内容" for that reason. Each of the 17
            // list entries has a case below.
            string strFindType = this.cbb_FindType.SelectedItem.ToString();
            switch (strFindType)
            {
                case "所有内容":
                    strFind = strAboutAll;
                    break;
                case "施工部位":
                    strFind = "(SCJDtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "存在问题":
                    strFind = "(CZWTtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "施工内容":
                    strFind = "(ZLQKtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "机械作业":
                    strFind = "(LWWJtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "班组工作":
                    strFind = "(HYJLtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "变更签证":
                    // The change category searches all four change fields at once.
                    strFind = "(bgqzTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (sjbgTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (yzbgTXT Like '%" + this.tb_Find.Text.Replace("'", "''") +
                    "%') OR (sgdwbgTXT Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "设计变更":
                    strFind = "(SJBGtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "业主变更":
                    strFind = "(YZBGtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "施工变更":
                    strFind = "(SGDWBGtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "其他变更":
                    strFind = "(BGQZtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "安全活动":
                    strFind = "(CLSBtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "评定验收":
                    strFind = "(SGJJtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "安全问题":
                    strFind = "(SDQKtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "其他情况":
                    strFind = "(QTQKtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "进度计划":
                    strFind = "(JDJHtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
                case "人材机计划":
                    strFind = "(RCJJHtxt Like '%" + this.tb_Find.Text.Replace("'", "''") + "%')";
                    break;
            }

            string strSQL = "";
            // Checking the box adds a date range. The bounds are written as yyyy-MM-dd text and
            // compared with logDate. With an empty search text, every log in the range is
            // returned.
            if (this.ckb_FindTime.Checked)
            {
                if (this.tb_Find.Text == "")
                {
                    strSQL = "SELECT lyear,lmonth,lday FROM logmaster WHERE (logDate >='"
                        + dtp_FindUP.Value.ToString("yyyy-MM-dd") + "' AND logDate<='" + dtp_FindDown.Value.ToString("yyyy-MM-dd")
                        + "') ORDER BY logDate";
                }
                else
                {
                    strSQL = "SELECT lyear,lmonth,lday FROM logmaster WHERE ((logDate >='"
                                    + this.dtp_FindUP.Value.ToString("yyyy-MM-dd") + "' AND logDate<='" + this.dtp_FindDown.Value.ToString("yyyy-MM-dd")
                                    + "') AND (" + strFind + ")) ORDER BY logDate";
                }
            }
            else
            {
                // Without a date range, a search text is required. An empty return value tells
                // btn_FindLog_Click to do nothing.
                if (this.tb_Find.Text == "")
                {
                    MessageBox.Show("请输入需要查询的内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tb_Find.Focus();
                    return strSQL;
                }
                else
                {
                    strSQL = "SELECT lyear,lmonth,lday FROM logmaster WHERE(" + strFind + ") ORDER BY logDate";
                }
            }
            return strSQL;
        }

        private void btn_FindLog_Click(object sender, EventArgs e)
        {
            this.cb.DataSource = cnnLog;
            DBHelper db = DBHelper.CreateInstance(cb.ConnectionString);
            // The earlier results stay in the tree when FindSqlStr returns "". They are cleared
            // only once a query actually runs.
            string strFind = FindSqlStr();
            if (strFind != "")
            {
                SqliteDataReader sdr = db.DataReader(strFind);

                tv_LogFind.Nodes.Clear();
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Node text is the year, month and day values joined with no separator.
                        // tv_LogFind_AfterSelect parses that text back into a date.
                        string LG = sdr.GetValue(0).ToString() + sdr.GetValue(1).ToString() + sdr.GetValue(2).ToString();
                        tv_LogFind.Nodes.Add(LG);
                        tv_LogFind.ImageIndex = 3;
                        tv_LogFind.SelectedImageIndex = 3;
                    }
                }
                else
                {
                    MessageBox.Show("没有搜索到符合条件的日志", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                sdr.Close();
            }
        }

        /// <summary>
        /// 选中复选框时激活“日期范围”
        /// </summary>
        private void ckb_FindTime_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckb_FindTime.Checked)
            {
                this.dtp_FindUP.Enabled = true;
                this.dtp_FindDown.Enabled = true;
            }
            else
            {
                this.dtp_FindUP.Enabled = false;
                this.dtp_FindDown.Enabled = false;
            }
        }

        private void FindTime()
        {
            int yearto;
            string day;
            int toMonth;
            string strTime;
            DateTime FindUP;
            // Sets the start picker to one month before the end picker's date, so the default
            // search range covers the last month.
            yearto = dtp_FindDown.Value.Year;
            day = dtp_FindDown.Value.Day.ToString();
            toMonth = dtp_FindDown.Value.Month;
            if (toMonth == 1)
            {
                yearto--;
                toMonth = 12;
            }
            else
            {
                toMonth--;
            }
            // Days past the end of the earlier month are clamped. March 31 in a leap year becomes
            // February 29. A January date moves to December of the year before.
            if (Convert.ToInt32(day) > DateTime.DaysInMonth(yearto, toMonth))
            {
                day = DateTime.DaysInMonth(yearto, toMonth).ToString();
            }
            strTime = yearto + "-" + toMonth + "-" + day;
            FindUP = DateTime.Parse(strTime).Date;
            dtp_FindUP.Value = FindUP;
        }

        /// <summary>
        /// 显示日志记录，主要分两步先区分数据库字段顺序，然后按字段顺序把数据读入主界面
        /// </summary>
        private void ShowData()
        {
            SqliteDataReader resultRT = null;
            try
            {
                string strSQLDataInformation;
                // Column order is fixed: indexes 0–14 are the rich-text fields, 15–18 the weather
                // and temperatures, and 19–22 the date parts and weekday. The switch and GetValue
                // calls below depend on this order.
                strSQLDataInformation = "SELECT SCJD," +//0 
                    "CZWT," +
                    "ZLQK," +
                    "LWWJ," +
                    "HYJL," +
                    "BGQZ," +
                    "SJBG," +
                    "YZBG," +
                    "SGDWBG," +
                    "CLSB," +
                    "SGJJ," +
                    "SDQK," +
                    "JDJH," +
                    "RCJJH," +
                    "QTQK," +
                    "AmWeather," +
                    "PmWeather," +
                    "HTemperature," +
                    "LTemperature," +
                    "LYear," +
                    "LMonth," +
                    "LDay," +
                    "week" +//22
                    " FROM logMaster WHERE (logDate='" + DATELOG + "')";

                cb.DataSource = cnnLog;
                DBHelper db = DBHelper.CreateInstance(cb.ConnectionString);

                // Runs on every load, before the day's row is read.
                db.ExecuteSql("PRAGMA auto_vacuum = 1;");

                resultRT = db.DataReader(strSQLDataInformation);
                string str_dataPath = DataPath;
                // If no row exists for DATELOG, nothing is touched, and the editors keep whatever
                // they showed before.
                if (resultRT.Read())
                {
                    for (int d = 0; d <= 14; d++)
                    {
                        // Each field is stored as a blob of RTF bytes. A NULL field makes this
                        // cast throw, the catch reports it, and the fields after it are not
                        // loaded.
                        byte[] data = (byte[])resultRT[d];
                        // Each blob goes through the same file, YCAN.SCD under DataPath, because
                        // LoadFile reads from a path. The file is recreated for each field and
                        // deleted after loading.
                        FileStream desfile = new FileStream(str_dataPath + "\\YCAN.SCD", FileMode.Create);
                        BinaryWriter myBW = new BinaryWriter(desfile);
                        myBW.Write(data, 0, data.Length);
                        myBW.Close();
                        desfile.Close();
                        switch (d)
                        {
                            case 0:
                                this.rtb_SCJD.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 1:
                                this.rtb_CZWT.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 2:
                                this.rtb_ZLQK.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 3:
                                this.rtb_LWWJ.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 4:
                                this.rtb_HYJL.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 5:
                                this.rtb_BGQZ.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 6:
                                this.rtb_SJBG.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 7:
                                this.rtb_YZBG.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 8:
                                this.rtb_SGDWBG.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 9:
                                this.rtb_CLSB.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 10:
                                this.rtb_SGJJ.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 11:
                                this.rtb_SDQK.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 12:
                                this.rtb_JDJH.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 13:
                                this.rtb_RCJJH.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                            case 14:
                                this.rtb_QTQK.LoadFile(str_dataPath + "\\YCAN.SCD", RichTextBoxStreamType.RichText);
                                break;
                        }
                        // The file is removed after each field. If LoadFile throws, the file stays
                        // behind until the next write replaces it.
                        System.IO.File.Delete(str_dataPath + "\\YCAN.SCD");
                    }
                    // Weather and temperature go straight into the date bar. The date label joins
                    // the year, month and day values with the weekday in parentheses.
                    this.tool_DataAmWeather.Text = resultRT.GetValue(15).ToString().Trim();
                    this.tool_DataPmWeather.Text = resultRT.GetValue(16).ToString().Trim();
                    this.tool_DataTemperatureH.Text = resultRT.GetValue(17).ToString().Trim();
                    this.tool_DataTemperatureL.Text = resultRT.GetValue(18).ToString().Trim();
                    this.tool_DataDatetime.Text = "当前日志： " + resultRT.GetValue(19).ToString().Trim() + resultRT.GetValue(20).ToString().Trim() + resultRT.GetValue(21).ToString().Trim() + "(" + resultRT.GetValue(22).ToString().Trim() + ")";
                }
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "出错（显示数据）");
            }
            finally
            {
                if (resultRT != null)
                {
                    resultRT.Close();
                }
            }
        }

        /// <summary>
        /// 显示班组记录
        /// </summary>
        private void ShowTeamWork()
        {
            try
            {
                // Joins team rows to the log master by logID and keeps only the open day's rows.
                // The column order here fixes the indexes used for hiding and widths below.
                string strSQLTeam = @"SELECT teamWorkID,teamworklog.logID,teamID,teamName,teamWorkNum,teamLader,attendNum,ProjectName,workName, workInfo " +
                    "FROM teamWorkLog, logMaster WHERE (((teamWorkLog.logID)=(logMaster.logID)) AND ((logMaster.logDate)='" + DATELOG + "'))";

                cb.DataSource = cnnLog;
                DBHelper db = DBHelper.CreateInstance(cb.ConnectionString);
                DataTable resultTeam = db.DataTable(strSQLTeam);
                // Renaming the columns sets the grid headers. Name lookup ignores case when no
                // exact match exists, so "teamlader" still finds teamLader.
                resultTeam.Columns["teamName"].ColumnName = "班组名称";
                resultTeam.Columns["teamWorkNum"].ColumnName = "总人数";
                resultTeam.Columns["teamlader"].ColumnName = "负责人";
                resultTeam.Columns["attendNum"].ColumnName = "参加人数";
                resultTeam.Columns["projectName"].ColumnName = "项目名称";
                resultTeam.Columns["workName"].ColumnName = "施工部位";
                resultTeam.Columns["workInfo"].ColumnName = "施工情况";

                // The binding position is reset before a new table is attached.
                bds_Team.Position = 0;
                bds_Team.DataSource = resultTeam;
                dgv_TeamWork.DataSource = bds_Team;

                // Columns 0–2 are the row id, the log id and the team id. They are kept for use by
                // other code but hidden from view.
                dgv_TeamWork.Columns[0].Visible = false;
                dgv_TeamWork.Columns[1].Visible = false;
                dgv_TeamWork.Columns[2].Visible = false;
                dgv_TeamWork.Columns[3].Width = 120;
                dgv_TeamWork.Columns[4].Width = 70;
                dgv_TeamWork.Columns[5].Width = 70;
                dgv_TeamWork.Columns[6].Width = 80;
                dgv_TeamWork.Columns[7].Width = 150;
                dgv_TeamWork.Columns[8].Width = 150;
                dgv_TeamWork.Columns[9].Width = 200;
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "出错（显示班组）");
            }
        }

        private void ShowFJ()
        {
            try
            {
                // Same join pattern as the team query, here over attachment rows for the open day.
                string strSQLFJ = @"SELECT fujianID,fujianlog.logID,FJname,FJFileName,FJbz " +
                    "FROM fujianlog, logMaster WHERE (((fujianlog.logID)=(logMaster.logID)) AND ((logMaster.logDate)='" + DATELOG + "'))";

                cb.DataSource = cnnLog;
                DBHelper db = DBHelper.CreateInstance(cb.ConnectionString);
                DataTable resultFJ = db.DataTable(strSQLFJ);
                resultFJ.Columns["FJname"].ColumnName = "附件名称";
                resultFJ.Columns["fjfilename"].ColumnName = "文件名称";
                resultFJ.Columns["fjbz"].ColumnName = "备注";

                bds_FJ.Position = 0;
                bds_FJ.DataSource = resultFJ;
                dgv_FJ.DataSource = bds_FJ;

                // Columns 0 and 1 are the attachment id and the log id, so they are hidden.
                dgv_FJ.Columns[0].Visible = false;
                dgv_FJ.Columns[1].Visible = false;
                dgv_FJ.Columns[2].Width = 120;
                dgv_FJ.Columns[3].Width = 120;
                dgv_FJ.Columns[4].Width = 240;
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "出错（显示附件）");
            }
        }

        /// <summary>
        /// 在主页面上面，显示下拉列表内容
        /// </summary>
        private void ShowProjectList()
        {
            try
            {
                cbb_SelectProject.Items.Clear();

                // Points the shared builder at the project database, not the log. Each later log
                // query sets cnnLog back first.
                cb.DataSource = frm_Project.cnnProject;
                string strSQLTeam = @"Select ProjectName from project";
                DBHelper db = DBHelper.CreateInstance(cb.ConnectionString);
                SqliteDataReader result = db.DataReader(strSQLTeam);

                while (result.Read())
                {
                    string strWorkFile = result.GetValue(0).ToString().Trim();
                    cbb_SelectProject.Items.Add(strWorkFile);
                }
                result.Close();
                // Shows the current project's name even if it is not among the listed items.
                this.cbb_SelectProject.Text = frm_Project.WorkFileName;
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "出错（显示工程列表）");
            }
        }

        private void ShowBtn_Enabled()
        {
            // The attachment and team buttons are usable only while a day is open, judged by
            // DATELOG holding at least eight characters.
            if (DATELOG.Length >= 8)
            {
                btn_FjADD.Enabled = true;
                btn_FjDEL.Enabled = true;
                btn_FjSave.Enabled = true;
                btn_TeamAdd.Enabled = true;
                btn_TeamDelete.Enabled = true;
                btn_TeamEdit.Enabled = true;
            }
            else
            {
                btn_FjADD.Enabled = false;
                btn_FjDEL.Enabled = false;
                btn_FjSave.Enabled = false;
                btn_TeamAdd.Enabled = false;
                btn_TeamDelete.Enabled = false;
                btn_TeamEdit.Enabled = false;
            }
        }
    }
}
