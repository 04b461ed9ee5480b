/*
 * Handles the main window's menu, toolbar and button commands for editing one dated construction
 * log at a time inside a per-project SQLite file. The open log is identified by the shared field
 * DATELOG, and most commands treat a length of at least 8 as "a log is open". The database file
 * comes from cnnLog, which is copied into cb.DataSource before each DBHelper is created. Fifteen
 * rich text boxes are stored as RTF bytes plus plain text in one logmaster row, with team and
 * attachment rows tied to it by logid. Child dialogs get their context through the shared fields
 * MODE, TeamWorkID, PRINT and the TreeLogL* keys, which are set before ShowDialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Configuration;
using System.Net;
using TORRORIX.DA;
using Mono.Data.Sqlite;

namespace IxbeRo
{
    public partial class frm_Main : Form
    {

        #region 清除显示数据
        /// <summary>
        /// Returns the form to the "no log open" state: empties all fifteen editors, unbinds both
        /// grids and resets the status-bar date and weather fields.
        /// </summary>
        private void ShowClearData()
        {
            this.rtb_SCJD.Clear();
            this.rtb_CZWT.Clear();
            this.rtb_ZLQK.Clear();
            this.rtb_LWWJ.Clear();
            this.rtb_HYJL.Clear();
            this.rtb_BGQZ.Clear();
            this.rtb_SJBG.Clear();
            this.rtb_YZBG.Clear();
            this.rtb_SGDWBG.Clear();
            this.rtb_CLSB.Clear();
            this.rtb_SGJJ.Clear();
            this.rtb_SDQK.Clear();
            this.rtb_JDJH.Clear();
            this.rtb_RCJJH.Clear();
            this.rtb_QTQK.Clear();

            // Setting DataSource to null drops the previous log's team and attachment rows, so a
            // stale row cannot be edited or deleted against the wrong log.
            this.dgv_FJ.DataSource = null;
            this.dgv_TeamWork.DataSource = null;
            this.tool_DataDatetime.Text = "当前未打开日志";
            this.tool_DataAmWeather.Text = "";
            this.tool_DataPmWeather.Text = "";
            this.tool_DataTemperatureH.Text = "";
            this.tool_DataTemperatureL.Text = "";

            // Emptying DATELOG is what every other handler's length-of-8 test reads, so after this
            // call save, delete and attachment commands all report that no log is open.
            DATELOG = "";
        }
        #endregion

        #region 工具栏---选择工程
        /// <summary>
        ///是否选择工程。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbb_SelectProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only acts when the combo text differs from the active project, so the restore in the
            // else branch below cannot prompt again even if it re-raises this handler.
            if (cbb_SelectProject.Text != frm_Project.WorkFileName)
            {
                DialogResult dlgd = MessageBox.Show("是否关闭当前工程，打开【" + cbb_SelectProject.Text + "】工程？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgd == DialogResult.Yes)
                {
                    // The save prompt must come before ShowClearData and before cnnLog changes,
                    // because saving reads the editors, DATELOG and the old project's database
                    // path.
                    if (DATELOG.Length >= 8)
                    {
                        DialogResult dlg = MessageBox.Show("是否保存【" + DATELOG + "】日志？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dlg == DialogResult.Yes)
                        {
                            this.menu_SaveLog_Click(sender, e);
                        }
                    }

                    // Clearing also empties DATELOG, so the new project starts with no open log
                    // and its tree is rebuilt from the new database file.
                    ShowClearData();
                    //数据库位置
                    cnnLog = DataPath + "\\DATA\\" + cbb_SelectProject.Text + ".SCD";
                    //写入当前工程状态；
                    frm_Project.WorkFileName = this.cbb_SelectProject.Text;
                    //设定当前工程。
                    this.Text = "思速工程日历（IxbeRo） -  当前工程【" + frm_Project.WorkFileName + "】";
                    //显示日志结构
                    showTreeView();
                }
                else
                {
                    // Declining puts the combo back to the active project name, so the visible
                    // selection keeps matching cnnLog.
                    this.cbb_SelectProject.Text = frm_Project.WorkFileName;
                }
            }
       }
        #endregion

        #region 菜单---退出系统
        /// <summary>
        /// With an open log, Yes saves then closes, No closes without saving, and Cancel falls
        /// through both tests and leaves the window open. With no open log it closes at once.
        /// </summary>
        private void menu_Exit_Click(object sender, EventArgs e)
        {
            if (DATELOG.Length >= 8)
            {
                DialogResult dlg = MessageBox.Show("是否保存【" + DATELOG + "】日志？", "确认退出", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dlg == DialogResult.Yes)
                {
                    this.menu_SaveLog_Click(sender, e);
                    // DATELOG is emptied before Dispose and Close, so if the FormClosing handler
                    // runs it skips its own save prompt, which tests the same length.
                    DATELOG = "";
                    this.Dispose();
                    this.Close();
                }
                if (dlg == DialogResult.No)
                {
                    DATELOG = "";
                    this.Dispose();
                    this.Close();
                }
            }
            else
            {
                this.Dispose();
                this.Close();
            }
        }
        #endregion

        #region 菜单---新建施工日志
        /// <summary>
        /// Shows the new-log dialog modally and then reads TreeLogLYear, TreeLogLMonth and
        /// TreeLogLDay. When all three are non-empty, it rebuilds the tree, opens the year, month
        /// and day path, selects the day node and saves at once. Any exception, including a failed
        /// save, is shown under the 新增打开日志 caption.
        /// </summary>
        private void menu_NewLog_Click(object sender, EventArgs e)
        {
            try
            {
                frm_AddLog frm = new frm_AddLog();
                frm.ShowDialog();
                // An empty key means no log was chosen or created, so the tree is left as it is.
                if (TreeLogLYear != "" && TreeLogLMonth != "" && TreeLogLDay != "")
                {
                    this.tv_LogData.Nodes.Clear();
                    showTreeView();
                    // TreeNodeCollection's string indexer looks nodes up by key and returns null
                    // when no node has that key. A missing year, month or day therefore raises a
                    // NullReferenceException, which the catch below reports.
                    this.tv_LogData.Nodes[TreeLogLYear].Expand();
                    this.tv_LogData.Nodes[TreeLogLYear].Nodes[TreeLogLMonth].Expand();
                    this.tv_LogData.Nodes[TreeLogLYear].Nodes[TreeLogLMonth].Nodes[TreeLogLDay].Expand();
                    this.tv_LogData.SelectedNode = tv_LogData.Nodes[TreeLogLYear].Nodes[TreeLogLMonth].Nodes[TreeLogLDay];
                    // The save only succeeds if selecting the node has set DATELOG to a date that
                    // has a logmaster row. Otherwise it reports that no log is open, or throws
                    // inside this try.
                    menu_SaveLog_Click(sender, e);
                }
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "出错（新增打开日志）");
            }
        }
        #endregion

        #region 菜单---保存施工日志
        /// <summary>
        /// Writes the open log back to its logmaster row. It selects the row by logdate, overwrites
        /// the fifteen RTF byte columns, the fifteen matching *txt plain-text columns and the four
        /// weather and temperature fields, then hands the table and the same query to
        /// DBHelper.Update. Callers outside a try see any exception directly.
        /// </summary>
        private void menu_SaveLog_Click(object sender, EventArgs e)
        {
            if (DATELOG.Length >= 8)
            {
                // cnnLog is reassigned each time, so the connection string always points at the
                // project that is active now.
                cb.DataSource = cnnLog;
                DBHelper baseDB = DBHelper.CreateInstance(cb.ConnectionString);
                // Single quotes are doubled so that a quote inside DATELOG stays inside the SQL
                // string literal.
                string SQLgl = "select * from logmaster where logdate='" + DATELOG.Replace("'", "''") + "'";
                DataTable dtgl = baseDB.DataTable(SQLgl);
                // If no row has this logdate, Rows[0] throws IndexOutOfRangeException and nothing
                // here catches it.
                DataRow drgl = dtgl.Rows[0];
                // RtbByte returns the editor's full RTF file contents, so fonts, alignment and
                // embedded images are kept in the byte column.
                drgl["SCJD"] = RtbByte(rtb_SCJD);
                drgl["CZWT"] = RtbByte(rtb_CZWT);
                drgl["ZLQK"] = RtbByte(rtb_ZLQK);
                drgl["LWWJ"] = RtbByte(rtb_LWWJ);
                drgl["HYJL"] = RtbByte(rtb_HYJL);
                drgl["BGQZ"] = RtbByte(rtb_BGQZ);
                drgl["SJBG"] = RtbByte(rtb_SJBG);
                drgl["YZBG"] = RtbByte(rtb_YZBG);
                drgl["SGDWBG"] = RtbByte(rtb_SGDWBG);
                drgl["CLSB"] = RtbByte(rtb_CLSB);
                drgl["SGJJ"] = RtbByte(rtb_SGJJ);
                drgl["SDQK"] = RtbByte(rtb_SDQK);
                drgl["JDJH"] = RtbByte(rtb_JDJH);
                drgl["RCJJH"] = RtbByte(rtb_RCJJH);
                drgl["QTQK"] = RtbByte(rtb_QTQK);

                // The plain Text of each editor goes into a parallel *txt column beside its RTF
                // bytes. Both copies are written on every save, so they stay in step.
                drgl["SCJDtxt"] = this.rtb_SCJD.Text;
                drgl["CZWTtxt"] = this.rtb_CZWT.Text;
                drgl["ZLQKtxt"] = this.rtb_ZLQK.Text;
                drgl["LWWJtxt"] = this.rtb_LWWJ.Text;
                drgl["HYJLtxt"] = this.rtb_HYJL.Text;
                drgl["BGQZtxt"] = this.rtb_BGQZ.Text;
                drgl["SJBGtxt"] = this.rtb_SJBG.Text;
                drgl["YZBGtxt"] = this.rtb_YZBG.Text;
                drgl["SGDWBGtxt"] = this.rtb_SGDWBG.Text;
                drgl["CLSBtxt"] = this.rtb_CLSB.Text;
                drgl["SGJJtxt"] = this.rtb_SGJJ.Text;
                drgl["SDQKtxt"] = this.rtb_SDQK.Text;
                drgl["JDJHtxt"] = this.rtb_JDJH.Text;
                drgl["RCJJHtxt"] = this.rtb_RCJJH.Text;
                drgl["QTQKtxt"] = this.rtb_QTQK.Text;

                drgl["AmWeather"] = this.tool_DataAmWeather.Text;
                drgl["PmWeather"] = this.tool_DataPmWeather.Text;
                drgl["HTemperature"] = this.tool_DataTemperatureH.Text;
                drgl["LTemperature"] = this.tool_DataTemperatureL.Text;

                // The same SELECT is passed again with the edited table, so DBHelper.Update can
                // match the changed row against the query it came from.
                baseDB.Update(dtgl, SQLgl);
            }
            else
            {
                MessageBox.Show("没有打开日志！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region 日志保存BYTE型图片
        //日志保存BYTE型图片
        private byte[] RtbByte(RichTextBox rtf)
        {

            //将图片写入到本地；
            rtf.SaveFile(DataPath + "\\YCAN.SCD");

            //读取本地的文件；
            FileInfo fif = new FileInfo(DataPath + "\\YCAN.SCD");
            // SaveFile with only a path writes RTF to DataPath\YCAN.SCD. That file is read back
            // into a buffer sized to its length and then deleted. Every call reuses the same file
            // name, so the fifteen calls in a save run one after another, and Rtb_Duct's fallback
            // uses the same name.
            FileStream stif = fif.OpenRead();
            byte[] pif = new byte[stif.Length];
            stif.Read(pif, 0, Convert.ToInt32(stif.Length));
            stif.Close();

            //删除本地文件；
            File.Delete(DataPath + "\\YCAN.SCD");

            // The returned array is the complete RTF document, such as "{\rtf1…}", and not just
            // the visible text.
            return pif;

        }
        #endregion

        #region 菜单---删除施工日志
        //菜单--删除施工日志
        private void menu_DeleLog_Click(object sender, EventArgs e)
        {
           
            // Deletes the open log and all of its dependent rows after a confirmation. Any
            // database failure, for example no logmaster row for DATELOG, lands in the catch and
            // is shown as a message.
            try
            {
                if (DATELOG.Length >= 8)
                {
                    // MessageBoxDefaultButton.Button2 makes Cancel the default, so pressing Enter
                    // does not delete.
                    DialogResult dlg = MessageBox.Show("确认删除【" + DATELOG + "】日志？", "删除数据", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dlg == DialogResult.OK)
                    {
                        //操做数据库；
                        this.cb.DataSource = cnnLog;
                        DBHelper baseDB = DBHelper.CreateInstance(cb.ConnectionString);
                        //删除施工班组；
                        string SQL0 = "SELECT logid FROM logmaster WHERE(logDate='" + DATELOG.Replace("'", "''") + "')";
                        // The logid is read first because teamworklog and fujianlog are keyed by
                        // logid, not by date. If Read finds no row, GetValue throws and the catch
                        // reports it.
                        SqliteDataReader RDR = baseDB.DataReader(SQL0);
                        RDR.Read();
                        String ROWID = RDR.GetValue(0).ToString();
                        RDR.Close();

                        //删除日志INDEX以后的所有相关数据
                        string SQL1 = "DELETE FROM teamworklog WHERE (logid='" + ROWID.Replace("'", "''") + "')";
                        string SQL2 = "DELETE FROM fujianlog WHERE (logid='" + ROWID.Replace("'", "''") + "')";
                        string SQL3 = "DELETE FROM logmaster WHERE (logDate='" + DATELOG.Replace("'", "''") + "')";
                        // Child rows go first and the master row last. If an earlier statement
                        // throws, the logmaster row remains and the log still appears in the tree.
                        baseDB.ExecuteSql(SQL1);
                        baseDB.ExecuteSql(SQL2);
                        baseDB.ExecuteSql(SQL3);

                        //清空显示数据；
                        DATELOG = "";
                        // ShowClearData unbinds the grids and resets the status bar as well, so no
                        // part of the deleted log stays visible.
                        ShowClearData();
                        //刷新日志列表；
                        showTreeView();
                        // The search-result tree is emptied because its nodes may point at the
                        // deleted date.
                        tv_LogFind.Nodes.Clear();
                        ShowBtn_Enabled();
                    }
                }
                else
                {
                    MessageBox.Show("请先选择需要删除的日志！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
        #endregion

        #region 工具栏---导入数据
        /// <summary>
        /// Imports a text or RTF file into the editor of the active tab. Each tab page's Focus() is
        /// tried in turn, and Focus returns true only when the page could take focus, which needs
        /// it to be visible and enabled. Every page that succeeds gets an import dialog.
        /// </summary>
        private void tool_DuctText_Click(object sender, EventArgs e)
        {
            if (this.tpg_DataSCJD.Focus())
            {
                Rtb_Duct(rtb_SCJD);
            }
            if (this.tpg_DataCZWT.Focus())
            {
                Rtb_Duct(rtb_CZWT);
            }
            if (this.tpg_DataZLQK.Focus())
            {
                Rtb_Duct(rtb_ZLQK);
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                Rtb_Duct(rtb_LWWJ);
            }
            if (this.tpg_DataHYJL.Focus())
            {
                Rtb_Duct(rtb_HYJL);
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                Rtb_Duct(rtb_BGQZ);
            }
            if (this.tpg_DataSJBG.Focus())
            {
                Rtb_Duct(rtb_SJBG);
            }
            if (this.tpg_DataYZBG.Focus())
            {
                Rtb_Duct(rtb_YZBG);
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                Rtb_Duct(rtb_SGDWBG);
            }
            if (this.tpg_DataCLSB.Focus())
            {
                Rtb_Duct(rtb_CLSB);
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                Rtb_Duct(rtb_SGJJ);
            }
            if (this.tpg_DataSDQK.Focus())
            {
                Rtb_Duct(rtb_SDQK);
            }
            if (this.tpg_DataJDJH.Focus())
            {
                Rtb_Duct(rtb_JDJH);
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                Rtb_Duct(rtb_RCJJH);
            }
            if (this.tpg_DataQTQK.Focus())
            {
                Rtb_Duct(rtb_QTQK);
            }
        }

        /// <summary>
        /// Asks for a file and loads it into Rtb. Files ending in .rtf, in any letter case, load as
        /// RichText and all others as PlainText. If loading throws, for example when a .rtf file is
        /// not valid RTF, the catch falls back to a plain-text load of a copy.
        /// </summary>
        private void Rtb_Duct(RichTextBox Rtb)
        {
            try
            {
                openFileDialog1.Filter = "TXT文档(*.TXT)|*.txt|RTF文档(*.RTF)|*.RTF|其它文件(*.*)|*.*";
                if (openFileDialog1.ShowDialog().Equals(DialogResult.OK))
                {
                    FileInfo fif = new FileInfo(openFileDialog1.FileName);
                    Rtb.LoadFile(openFileDialog1.FileName, fif.Extension.ToLower() == ".rtf" ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
                }
            }
            catch
            {
                // The fallback copies the chosen file's bytes to DataPath\YCAN.SCD and loads that
                // copy as PlainText, then deletes it. It runs whenever the first attempt throws,
                // including after a failure in the dialog itself.
                FileStream stif = null, Fs = null;
                try
                {
                    //读取文件
                    FileInfo fif = new FileInfo(openFileDialog1.FileName);
                    stif = fif.OpenRead();
                    byte[] pif = new byte[stif.Length];
                    stif.Read(pif, 0, Convert.ToInt32(stif.Length));
                    stif.Close();
                    //写入到当前启动的文件夹中
                    string Sp = DataPath;
                    // FileMode.Create replaces any YCAN.SCD left behind by RtbByte or by an
                    // earlier failed import.
                    Fs = new FileStream(Sp + "\\YCAN.SCD", FileMode.Create);
                    BinaryWriter Bw = new BinaryWriter(Fs);
                    Bw.Write(pif, 0, pif.Length);
                    Bw.Close();
                    Fs.Close();
                    //读取文件
                    Rtb.LoadFile(Sp + "\\YCAN.SCD", RichTextBoxStreamType.PlainText);
                    File.Delete(Sp + "\\YCAN.SCD");
                }
                catch (System.Exception err)
                {
                    MessageBox.Show(err.Message, "出错（导入文本）");
                }
                finally
                {
                    // These Close calls only matter when an exception skipped the earlier ones.
                    // Closing an already closed FileStream does nothing.
                    if (stif != null)
                    {
                        stif.Close();
                    }
                    if (Fs != null)
                    {
                        Fs.Close();
                    }
                }
            }
        }
        #endregion

        #region 施工班组 新增施工班组信息
        /// <summary>
        /// The grid is reloaded after the dialog closes whether or not a team was added.
        /// </summary>
        private void btn_TeamAdd_Click(object sender, EventArgs e)
        {
            frm_AddTeamWork frm = new frm_AddTeamWork();
            frm.ShowDialog();
            ShowTeamWork();
        }
        #endregion

        #region 施工班组 编辑施工班组信息
        /// <summary>
        /// Opens the team dialog in edit mode for the selected grid row. With no current row,
        /// reading Cells throws, and the catch tells that case apart from other errors by testing
        /// CurrentRow for null.
        /// </summary>
        private void btn_TeamEdit_Click(object sender, EventArgs e)
        {
            try
            {
                string name = this.dgv_TeamWork.CurrentRow.Cells[0].Value.ToString();
                if (name != null)
                {
                    // MODE and TeamWorkID are set before ShowDialog so frm_AddTeamWork can read
                    // which record to edit. The ID is the first grid column.
                    MODE = "FrmAddTeam_EDIT";
                    TeamWorkID = this.dgv_TeamWork.CurrentRow.Cells[0].Value.ToString();
                    frm_AddTeamWork frm = new frm_AddTeamWork();
                    frm.ShowDialog();
                    // MODE is cleared after the dialog and again in the catch, so a later plain
                    // add does not open in edit mode. TeamWorkID keeps its last value.
                    MODE = "";
                    ShowTeamWork();
                }
                else
                {
                    MessageBox.Show("当前没有添加施工班组信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception err)
            {
                MODE = "";
                if (this.dgv_TeamWork.CurrentRow == null)
                {
                    MessageBox.Show("当前没有选择施工班组信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(err.Message, "出错（编辑施工班组）");
                }
            }

        }
        #endregion

        #region 施工班组 删除施工班组信息
        /// <summary>
        /// Deletes the selected teamworklog row after confirmation and reloads the grid. A missing
        /// current row gives the "nothing selected" message, and any other failure is shown with
        /// its exception text.
        /// </summary>
        private void btn_TeamDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string name = this.dgv_TeamWork.CurrentRow.Cells[0].Value.ToString();
                if (name != null)
                {
                    DialogResult dlg = MessageBox.Show("确认删除？", "提示", MessageBoxButtons.OKCancel);
                    if (dlg == DialogResult.OK)
                    {
                        string EDITID = this.dgv_TeamWork.CurrentRow.Cells[0].Value.ToString();

                        // long.Parse turns the first column into a number before it goes into the
                        // SQL. A non-numeric value throws FormatException, which the catch
                        // reports.
                        string SQL = "delete from teamworklog WHERE(((teamworklog.teamWorkID)=" + long.Parse(EDITID) + "))";
                        //初始化数据库
                        this.cb.DataSource = cnnLog;
                        DBHelper baseDB = DBHelper.CreateInstance(cb.ConnectionString);
                        baseDB.ExecuteSql(SQL);
                        ShowTeamWork();
                    }
                }
                else
                {
                    MessageBox.Show("当前没有添加施工班组信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception err)
            {
                if (this.dgv_TeamWork.CurrentRow == null)
                {
                    MessageBox.Show("当前没有选择施工班组信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(err.Message, "出错（删除施工班组）");
                }
            }
        }
        #endregion

        #region 施工班组 班组列表设置
        private void btn_TeamSetup_Click(object sender, EventArgs e)
        {
            frm_Team frm = new frm_Team();
            frm.ShowDialog();
        }
        #endregion

        #region 附件---增加附件
        //Fj--增加附件
        private void btn_FjADD_Click(object sender, EventArgs e)
        {
            // Attachments belong to a log, so adding one needs an open log. ShowFJ reloads the
            // grid after the dialog closes.
            if (DATELOG.Length >= 8)
            {
                frm_AddFJ frm = new frm_AddFJ();
                frm.ShowDialog();
                ShowFJ();

            }
            else
            {
                MessageBox.Show("请先打开日志！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 附件---导出附件
        //Fj--导出附件
        private void btn_FjSave_Click(object sender, EventArgs e)
        {
            // Exports the selected attachment. It reads the FJCon blob by the numeric FujianID in
            // column 0, offers the file name in column 3 as the default, and writes the bytes to
            // the chosen path. Both the reader and the stream are declared outside the try so the
            // finally block can close them on every path.
            SqliteDataReader RDR = null;
            FileStream Fs = null;
            try
            {
                string FJID = this.dgv_FJ.CurrentRow.Cells[0].Value.ToString();
                string FJFileName = this.dgv_FJ.CurrentRow.Cells[3].Value.ToString();
                if (FJID != null)
                {
                    this.saveFileDialog1.FileName = FJFileName;
                    //操做数据库；
                    this.cb.DataSource = cnnLog;
                    DBHelper baseDB = DBHelper.CreateInstance(cb.ConnectionString);
                    string SQL0 = "SELECT FJCon FROM FujianLog WHERE(((FujianLog.FujianID)=" + long.Parse(FJID) + "))";
                    RDR = baseDB.DataReader(SQL0);
                    // The blob is read before the save dialog opens, so the reader stays open
                    // while the dialog is shown and is closed only in finally.
                    RDR.Read();
                    //导出到指定位置；
                    byte[] img = (byte[])RDR[0];
                    if (this.saveFileDialog1.ShowDialog().Equals(DialogResult.OK))
                    {
                        Fs = new FileStream(this.saveFileDialog1.FileName, FileMode.Create);
                        BinaryWriter Bw = new BinaryWriter(Fs);
                        Bw.Write(img, 0, img.Length);
                        Bw.Close();
                    }
                }
                else
                {
                    MessageBox.Show("没有导入附件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            catch (System.Exception err)
            {
                if (this.dgv_FJ.CurrentRow == null)
                {
                    MessageBox.Show("当前没有选择附件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show(err.Message, "出错（导出附件）");
                }
            }
            finally
            {
                // Closing the BinaryWriter already closes Fs on success, so these calls only
                // matter after an exception.
                if (Fs != null)
                {
                    Fs.Close();
                }
                if (RDR != null)
                {
                    RDR.Close();
                }
            }

        }
        #endregion

        #region 附件---删除附件
        //Fj--删除附件
        private void btn_FjDEL_Click(object sender, EventArgs e)
        {
            // The DBHelper is built before the confirmation, so cancelling still creates it but
            // runs no SQL. With no current row, reading Cells throws and the catch shows the "no
            // attachment selected" message.
            try
            {
                //操做数据库；
                this.cb.DataSource = cnnLog;
                DBHelper baseDB = DBHelper.CreateInstance(cb.ConnectionString);
                string FJID = this.dgv_FJ.CurrentRow.Cells[0].Value.ToString();
                DialogResult dag = MessageBox.Show("确认删除当前附件？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dag == DialogResult.OK)
                {
                    // Here the ID is quoted as a string literal with quotes doubled, while the
                    // export handler above parses it as a long.
                    string SQL0 = "delete from fujianlog where fujianid='" + FJID.Replace("'", "''") + "'";
                    baseDB.ExecuteSql(SQL0);
                    ShowFJ();
                }
            }
            catch (System.Exception err)
            {
                if (this.dgv_FJ.CurrentRow == null)
                {
                    MessageBox.Show("没有选择附件记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show(err.Message, "出错（删除附件）");
                }
            }
        }
        #endregion

        #region 打开文字填写界面
        /// <summary>
        /// When the tab changes, focus moves into the rich text box of each page that can take
        /// focus, so typing goes straight into the editor. The same check runs for every page.
        /// </summary>
        private void tcr_LogText_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tpg_DataSCJD.Focus())
            {
                rtb_SCJD.Focus();
            }
            if (this.tpg_DataCZWT.Focus())
            {
                rtb_CZWT.Focus();
            }
            if (this.tpg_DataZLQK.Focus())
            {
                rtb_ZLQK.Focus();
            }
            if (this.tpg_DataLWWJ.Focus())
            {
                rtb_LWWJ.Focus();
            }
            if (this.tpg_DataHYJL.Focus())
            {
                rtb_HYJL.Focus();
            }
            if (this.tpg_DataBGQZ.Focus())
            {
                rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                rtb_SGDWBG.Focus();
            }
            if (this.tpg_DataCLSB.Focus())
            {
                rtb_CLSB.Focus();
            }
            if (this.tpg_DataSGJJ.Focus())
            {
                rtb_SGJJ.Focus();
            }
            if (this.tpg_DataSDQK.Focus())
            {
                rtb_SDQK.Focus();
            }
            if (this.tpg_DataJDJH.Focus())
            {
                rtb_JDJH.Focus();
            }
            if (this.tpg_DataRCJJH.Focus())
            {
                rtb_RCJJH.Focus();
            }
            if (this.tpg_DataQTQK.Focus())
            {
                rtb_QTQK.Focus();
            }
        }

        /// <summary>
        /// The same focus handoff for the four pages handled here.
        /// </summary>
        private void tcr_LogBG_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tpg_DataBGQZ.Focus())
            {
                rtb_BGQZ.Focus();
            }
            if (this.tpg_DataSJBG.Focus())
            {
                rtb_SJBG.Focus();
            }
            if (this.tpg_DataYZBG.Focus())
            {
                rtb_YZBG.Focus();
            }
            if (this.tpg_DataSGDWBG.Focus())
            {
                rtb_SGDWBG.Focus();
            }
        }
        #endregion

        #region 选择字体---判定
        /// <summary>
        /// The handler casts sender, so it serves whichever RichTextBox raises it. After a mouse
        /// selection, the toolbar is refreshed to match the selected text's format.
        /// </summary>
        private void rtb_SCJD_MouseUp(object sender, MouseEventArgs e)
        {
            RichTextBox rtb = (RichTextBox)sender;
            Rtb_FontFormat(rtb);
        }

        /// <summary>
        /// The toolbar is also refreshed on each text change, so it matches the format at the caret
        /// after typing or pasting.
        /// </summary>
        private void rtb_SCJD_TextChanged(object sender, EventArgs e)
        {
            Rtb_FontFormat((RichTextBox)sender);
        }
        #endregion

        #region 退出程序
        /// <summary>
        /// With no open log the close goes ahead without a prompt. Otherwise Yes saves before
        /// closing and No closes without saving.
        /// </summary>
        private void frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DATELOG.Length >= 8)
            {
                DialogResult dlg = MessageBox.Show("是否保存【" + DATELOG + "】日志？", "退出程序！", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dlg == DialogResult.Yes)
                {
                    this.menu_SaveLog_Click(sender, e);
                    this.Dispose();
                    this.Close();
                }
                if (dlg == DialogResult.No)
                {
                    this.Dispose();
                    this.Close();
                }
                // Cancel sets e.Cancel, which stops the window from closing and keeps the open log
                // and its unsaved edits.
                if (dlg == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region 工程维护
        /// <summary>
        /// The project list is reloaded after the maintenance dialog, because projects may have
        /// been added, renamed or removed there.
        /// </summary>
        private void menu_ProjectSetup_Click(object sender, EventArgs e)
        {
            frm_ProjectSetup frm = new frm_ProjectSetup();
            frm.ShowDialog();
            ShowProjectList();
        }
        #endregion

        #region 打印
        private void menu_PrintLogWork_All_Click(object sender, EventArgs e)
        {
            ShowPrint("当日日志ALL");
        }

        private void menu_PrintLogWork_TJ_Click(object sender, EventArgs e)
        {
            ShowPrint("当日日志TJ");
        }

        private void menu_PrintLogAll_All_Click(object sender, EventArgs e)
        {
            ShowPrint("所有日志ALL");
        }

        private void menu_PrintLogAll_TJ_Click(object sender, EventArgs e)
        {
            ShowPrint("所有日志TJ");
        }

        private void menu_PrintTeam_Click(object sender, EventArgs e)
        {
            ShowPrint("当日班组");
        }

        private void menu_PrintTeamAll_Click(object sender, EventArgs e)
        {
            ShowPrint("所有班组");
        }

        /// <summary>
        /// Each menu item passes one of six fixed strings. PRINT is set before frm_Print opens so
        /// that form can read which report to build, and it is not reset afterwards.
        /// </summary>
        private void ShowPrint(string print)
        {
            PRINT = print;
            frm_Print frm = new frm_Print();
            frm.ShowDialog();
        }
        #endregion

        #region 帮助、关于、在线升级
        private void menu_Help_Click(object sender, EventArgs e)
        {
            MessageBox.Show("1. 选择或新建工程（设置→工程管理）；\n" +
                "2. 新建当日日志（文件→新建日志），或在日历、日志列表中打开日志；\n" +
                "3. 填写各栏内容、天气、施工班组和附件；\n" +
                "4. 保存日志；\n" +
                "5. 在“日记查询”中按内容或日期查找日志；\n" +
                "6. 打印日志和班组记录（文件→打印）。", "帮助", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void menu_About_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Application.ProductName + "  版本 " + Application.ProductVersion, "关于", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //升级地址见 App.config 的 UpdateUrl，相对地址从程序所在文件夹算起
        private void menu_UpdateSetup_Click(object sender, EventArgs e)
        {
            // AppSettings returns null when the key is absent. The download then fails and the
            // catch shows the message with an empty address.
            string url = ConfigurationManager.AppSettings["UpdateUrl"];
            try
            {
                WebClient wc = new WebClient();
                // BaseAddress lets a relative UpdateUrl resolve to a file under the program's
                // folder, while an absolute URL ignores it.
                wc.BaseAddress = Application.StartupPath + "/";
                string version = wc.DownloadString(url).Trim();
                if (new Version(version) > new Version(Application.ProductVersion))
                {
                    MessageBox.Show("新版本 " + version + " 可以升级，下载地址：" + url, "在线升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("当前版本 " + Application.ProductVersion + " 已是最新版本。", "在线升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                MessageBox.Show("无法读取升级地址：" + url, "在线升级", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region 导入施工日志
        /// <summary>
        /// Same flow as menu_NewLog_Click, but MODE = "LogOpen" tells frm_AddLog to open an
        /// existing log. No save follows, and there is no try, so a missing tree key throws to the
        /// caller.
        /// </summary>
        private void menu_OpenLog_Click(object sender, EventArgs e)
        {
            MODE = "LogOpen";
            frm_AddLog frm = new frm_AddLog();
            frm.ShowDialog();
            MODE = "";
            if (TreeLogLYear != "" && TreeLogLMonth != "" && TreeLogLDay != "")
            {
                this.tv_LogData.Nodes.Clear();
                showTreeView();
                this.tv_LogData.Nodes[TreeLogLYear].Expand();
                this.tv_LogData.Nodes[TreeLogLYear].Nodes[TreeLogLMonth].Expand();
                this.tv_LogData.Nodes[TreeLogLYear].Nodes[TreeLogLMonth].Nodes[TreeLogLDay].Expand();
                this.tv_LogData.SelectedNode = tv_LogData.Nodes[TreeLogLYear].Nodes[TreeLogLMonth].Nodes[TreeLogLDay];
            }
        }
        #endregion

        #region 自定义函数
        //选择文字判定
        private void Rtb_FontFormat(RichTextBox Rtb)
        {
            // Mirrors the selection's font name, size, alignment, bold, italic and underline onto
            // the toolbar. SelectionFont is null when the selection mixes fonts, so reading .Name
            // throws, and the catch blanks the font combo boxes instead.
            try
            {
                if (Rtb.SelectedText != null)
                {
                    // Selecting the same start and length again leaves the selection unchanged.
                    Rtb.Select(Rtb.SelectionStart, Rtb.SelectionLength);
                    //字体
                    this.tool_FontType.SelectedItem = Rtb.SelectionFont.Name.Trim();
                    //字号
                    this.tool_FontSize.SelectedItem = FontSizeName(Rtb.SelectionFont.Size.ToString().Trim());
                    //居左
                    if (Rtb.SelectionAlignment.Equals(HorizontalAlignment.Left))
                    {
                        this.tool_Left.Checked = true;
                        this.tool_Center.Checked = false;
                        this.tool_Right.Checked = false;
                    }
                    //居中
                    if (Rtb.SelectionAlignment.Equals(HorizontalAlignment.Center))
                    {
                        this.tool_Center.Checked = true;
                        this.tool_Left.Checked = false;
                        this.tool_Right.Checked = false;
                    }
                    //居右
                    if (Rtb.SelectionAlignment.Equals(HorizontalAlignment.Right))
                    {
                        this.tool_Right.Checked = true;
                        this.tool_Left.Checked = false;
                        this.tool_Center.Checked = false;
                    }
                    //加粗
                    if (Rtb.SelectionFont.Bold)
                    {
                        this.tool_Bold.Checked = true;
                    }
                    else
                    {
                        this.tool_Bold.Checked = false;
                    }

                    //斜体
                    if (Rtb.SelectionFont.Italic)
                    {
                        this.tool_Italic.Checked = true;
                    }
                    else
                    {
                        this.tool_Italic.Checked = false;
                    }
                    //下划
                    if (Rtb.SelectionFont.Underline)
                    {
                        this.tool_Underline.Checked = true;
                    }
                    else
                    {
                        this.tool_Underline.Checked = false;
                    }
                }
            }
            catch
            {
                // Blank entries show that the selection has no single font or size.
                this.tool_FontType.SelectedItem = "";
                this.tool_FontSize.SelectedItem = "";
            }
        }


        //字体字号名
        private string FontSizeName(string FonS)
        {
            string FONT;
            // Turns a point size, as text, into the label shown in the size combo box. Sizes that
            // have a Chinese size name map to it, for example "10.5" becomes "五号" and "12" becomes
            // "小四". Matching is on exact strings, so "10" and "10.5" stay separate.
            switch (FonS)
            {
                case "8":
                    FONT = "8";
                    break;
                case "10":
                    FONT = "10";
                    break;
                case "20":
                    FONT = "20";
                    break;
                case "28":
                    FONT = "28";
                    break;
                case "48":
                    FONT = "48";
                    break;
                case "72":
                    FONT = "72";
                    break;
                case "42":
                    FONT = "初号";
                    break;
                case "36":
                    FONT = "小初";
                    break;
                case "26":
                    FONT = "一号";
                    break;
                case "24":
                    FONT = "小一";
                    break;
                case "22":
                    FONT = "二号";
                    break;
                case "18":
                    FONT = "小二";
                    break;
                case "16":
                    FONT = "三号";
                    break;
                case "15":
                    FONT = "小三";
                    break;
                case "14":
                    FONT = "四号";
                    break;
                case "12":
                    FONT = "小四";
                    break;
                case "10.5":
                    FONT = "五号";
                    break;
                case "9":
                    FONT = "小五";
                    break;
                case "7.5":
                    FONT = "六号";
                    break;
                case "6.5":
                    FONT = "小六";
                    break;
                case "5.5":
                    FONT = "七号";
                    break;
                case "5":
                    FONT = "八号";
                    break;
                // Any size without a case, such as "11", is returned unchanged and shown as the
                // plain number.
                default:
                    FONT = FonS;
                    break;
            }
            return FONT;
        }

        //选择字体
        private void Rtb_FontAll(RichTextBox Rtb)
        {
            // The dialog's font and style replace the selection's font only when the user confirms
            // with OK.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                Rtb.SelectionFont = new Font(fontDialog1.Font, fontDialog1.Font.Style);
            }
        }

        //选择字类型
        private void Rtb_FontType(RichTextBox Rtb)
        {

            try
            {
                // Keeps the current size and style and changes only the family to the combo text.
                // A null SelectionFont, meaning mixed fonts, falls back to 宋体 10. Rtb.Select()
                // gives focus back to the editor after a toolbar click.
                if (Rtb.SelectionFont != null)
                {
                    Rtb.SelectionFont = new Font(this.tool_FontType.Text, Rtb.SelectionFont.Size, Rtb.SelectionFont.Style);
                    Rtb.Select();
                }
                else
                {
                    Rtb.SelectionFont = new Font("宋体", 10);
                    Rtb.Select();
                }
            }
            catch
            {
                MessageBox.Show("改字体出错了", "出错");
            }
        }
        //改字体大小
        private void Rtb_FontSize(RichTextBox Rtb)
        {
            try
            {
                if (Rtb.SelectionFont != null)
                {
                    // allFontSize is indexed by the combo's SelectedIndex, so entry i is the size
                    // used for item i. An index of -1 or past the end throws and shows the size
                    // error message.
                    Rtb.SelectionFont = new Font(Rtb.SelectionFont.FontFamily, allFontSize[this.tool_FontSize.SelectedIndex], Rtb.SelectionFont.Style);
                    Rtb.Select();
                }
                else
                {
                    Rtb.SelectionFont = new Font("宋体", 10);
                    Rtb.Select();
                }
            }
            catch
            {
                MessageBox.Show("改字号出错了", "出错");
            }
        }

        //居左
        private void Rtb_FontLeft(RichTextBox Rtb)
        {
            // Alignment applies to the paragraphs in the selection. The three toolbar buttons are
            // set so that only the one for this alignment is checked.
            Rtb.SelectionAlignment = HorizontalAlignment.Left;
            this.tool_Left.Checked = true;
            this.tool_Center.Checked = false;
            this.tool_Right.Checked = false;
            Rtb.Select();
        }

        //居中
        private void Rtb_FontCenter(RichTextBox Rtb)
        {
            Rtb.SelectionAlignment = HorizontalAlignment.Center;
            this.tool_Center.Checked = true;
            this.tool_Left.Checked = false;
            this.tool_Right.Checked = false;
            Rtb.Select();
        }

        //居右
        private void Rtb_FontRight(RichTextBox Rtb)
        {
            Rtb.SelectionAlignment = HorizontalAlignment.Right;
            this.tool_Right.Checked = true;
            this.tool_Left.Checked = false;
            this.tool_Center.Checked = false;
            Rtb.Select();
        }

        //加粗
        private void Rtb_FontBold(RichTextBox Rtb)
        {
            // Toggles bold on the selection. When SelectionFont is null (mixed fonts), it starts
            // from a regular 宋体 10, so the result is bold 宋体 10. The toolbar button is set to the
            // new state.
            FontStyle oldStyle;
            Font oldFont = Rtb.SelectionFont;
            if (Rtb.SelectionFont == null)
            {
                oldStyle = FontStyle.Regular;
                oldFont = new Font("宋体", 10);
            }
            else
            {
                oldStyle = Rtb.SelectionFont.Style;
            }

            if (oldFont.Bold == true)
            {
                // Subtraction clears the flag because the branch runs only when Bold is set. For
                // example, Bold|Italic (1|2 = 3) minus Bold (1) leaves Italic (2).
                oldStyle -= FontStyle.Bold;
                this.tool_Bold.Checked = false;
            }
            else
            {
                // OR adds Bold without disturbing the other style flags.
                oldStyle |= FontStyle.Bold;
                this.tool_Bold.Checked = true;
            }
            Rtb.SelectionFont = new Font(oldFont.Name, oldFont.Size, oldStyle);
            Rtb.Select();
        }

        //斜体
        private void Rtb_FontItalic(RichTextBox Rtb)
        {
            // Same toggle as bold, applied to the Italic flag (value 2).
            FontStyle oldStyle;
            Font oldFont = Rtb.SelectionFont;
            if (Rtb.SelectionFont == null)
            {
                oldStyle = FontStyle.Regular;
                oldFont = new Font("宋体", 10);
            }
            else
            {
                oldStyle = Rtb.SelectionFont.Style;
            }

            if (oldFont.Italic == true)
            {
                oldStyle -= FontStyle.Italic;
                this.tool_Italic.Checked = false;
            }
            else
            {
                oldStyle |= FontStyle.Italic;
                this.tool_Italic.Checked = true;
            }
            Rtb.SelectionFont = new Font(oldFont.Name, oldFont.Size, oldStyle);
            Rtb.Select();
        }

        //下划线
        private void Rtb_FontUnderline(RichTextBox Rtb)
        {
            FontStyle oldStyle;
            Font oldFont = Rtb.SelectionFont;
            if (Rtb.SelectionFont == null)
            {
                // The style starts as Underline, but the fallback font has no underline, so the
                // else branch runs. The style stays Underline and the button is checked.
                oldStyle = FontStyle.Underline;
                oldFont = new Font("宋体", 10);
            }
            else
            {
                oldStyle = Rtb.SelectionFont.Style;
            }

            if (oldFont.Underline == true)
            {
                oldStyle -= FontStyle.Underline;
                this.tool_Underline.Checked = false;
            }
            else
            {
                oldStyle |= FontStyle.Underline;
                this.tool_Underline.Checked = true;
            }
            // The new font keeps the previous family and size and changes only the style flags.
            Rtb.SelectionFont = new Font(oldFont.Name, oldFont.Size, oldStyle);
            Rtb.Select();
        }
        #endregion

    }
}
