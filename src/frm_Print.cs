/*
 * Shows log and team-work reports from the SQLite log database in one of three ReportViewer
 * controls, choosing which viewer is visible and which embedded RDLC layout it uses. On Load the
 * mode comes from the static frm_Main.PRINT string, while the buttons, all hidden in the designer,
 * and the context menu on btn_LogWork repeat the same steps by hand. Every data path sets the
 * shared builder cb to frm_Main.cnnLog, runs a query through TORRORIX.DA.DBHelper, and merges the
 * first result table into a new typed dataset. It then points the matching BindingSource at that
 * dataset and refreshes the viewer. Modes tied to the current day need frm_Main.DATELOG to be at
 * least 8 characters long.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace IxbeRo
{
    public partial class frm_Print : Form
    {
        /// <summary>
        /// Reused by every handler: only DataSource is set, to frm_Main.cnnLog, and that happens
        /// right before ConnectionString is read, so each report is built against the path current
        /// at that moment.
        /// </summary>
        Mono.Data.Sqlite.SqliteConnectionStringBuilder cb = new Mono.Data.Sqlite.SqliteConnectionStringBuilder();
        public frm_Print()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shows the current-day log with the TJ layout. The viewers are switched before the
        /// DATELOG check, so a blocked request still leaves rv_LogWork on screen with whatever it
        /// last rendered.
        /// </summary>
        private void btn_LogWork_Click(object sender, EventArgs e)
        {
            rv_LogWork.Visible = true;
            rv_TeamWork.Visible = false;
            rv_TeamAll.Visible = false;
            // A DATELOG shorter than 8 characters, for example one of 7, counts as no open log: a
            // notice is shown and no query runs.
            if (frm_Main.DATELOG.Length<8)
            {
                MessageBox.Show("当前没有打开日志！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return ;
            }
//------------------------------------------------------------------------------------------
            cb.DataSource = frm_Main.cnnLog;
            //数据源
            TORRORIX.DA.DBHelper dba = TORRORIX.DA.DBHelper.CreateInstance(cb.ConnectionString);
            // Single quotes in DATELOG are doubled so the value stays one SQL string literal; a'b
            // is sent as 'a''b'.
            string strTemp = "SELECT * FROM logmaster " +
                              "WHERE logdate='" + frm_Main.DATELOG.Replace("'", "''") + "'";
            // This local shadows the designer field of the same name. The BindingSource is
            // repointed at this new instance below, so the designer-created dataset stays empty
            // and each click starts from zero rows instead of adding to earlier results.
            ds_LogMaster ds_LogMaster = new ds_LogMaster();
            DataSet ds_Temp = dba.DataSet(strTemp);
            // Merge copies the untyped query rows into the typed LogMaster table that the report
            // data source ds_LogMaster_LogMaster is bound through; Tables[0] relies on
            // DBHelper.DataSet returning at least one table.
            ds_LogMaster.LogMaster.Merge(ds_Temp.Tables[0]);
            // The layout is set before the refresh so RefreshReport renders with this RDLC; the
            // same LogMaster rows can be shown with rt_Log-TJ or rt_Log-ALL.
            rv_LogWork.LocalReport.ReportEmbeddedResource = "IxbeRo.rt_Log-TJ.rdlc";
            //---------------------------------------------------------------------------------------------
            LogMasterBindingSource.DataSource = ds_LogMaster;
            // Reprocesses the local report against the BindingSource as it now stands; without it
            // the viewer keeps its last rendered output.
            rv_LogWork.RefreshReport();
        }
        /// <summary>
        /// Loads every logmaster row, with no date filter and no DATELOG check, and shows it with
        /// the ALL layout; row order is whatever the query returns, since there is no ORDER BY.
        /// </summary>
        private void btn_LogAll_Click(object sender, EventArgs e)
        {
            rv_LogWork.Visible = true;
            rv_TeamWork.Visible = false;
            rv_TeamAll.Visible = false;
//------------------------------------------------------------------------------------------
            cb.DataSource = frm_Main.cnnLog;
            //数据源
            TORRORIX.DA.DBHelper dba = TORRORIX.DA.DBHelper.CreateInstance(cb.ConnectionString);
            string strTemp = "SELECT * FROM logmaster";
            ds_LogMaster ds_LogMaster = new ds_LogMaster();
            DataSet ds_Temp = dba.DataSet(strTemp);
            ds_LogMaster.LogMaster.Merge(ds_Temp.Tables[0]);
            rv_LogWork.LocalReport.ReportEmbeddedResource = "IxbeRo.rt_Log-ALL.rdlc";
//-------------------------------------------------------------------------
            LogMasterBindingSource.DataSource = ds_LogMaster;
            rv_LogWork.RefreshReport();
        }
        /// <summary>
        /// Unlike btn_LogWork_Click, this checks DATELOG before switching viewers, so a blocked
        /// request leaves the visible viewer unchanged.
        /// </summary>
        private void btn_TeamWork_Click(object sender, EventArgs e)
        {
            if (frm_Main.DATELOG.Length < 8)
            {
                MessageBox.Show("当前没有打开日志！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            rv_LogWork.Visible = false;
            rv_TeamWork.Visible = true;
            rv_TeamAll.Visible = false;
            cb.DataSource = frm_Main.cnnLog;
            //数据源
            TORRORIX.DA.DBHelper dba = TORRORIX.DA.DBHelper.CreateInstance(cb.ConnectionString);
            // Implicit join: only teamworklog rows whose logid matches a logmaster row with the
            // current date are returned, each row carrying the columns of both tables.
            string strTemp = "SELECT * FROM logmaster,teamworklog " +
                              "WHERE logmaster.logid=teamworklog.logid and logdate='" + frm_Main.DATELOG.Replace("'", "''") + "'";
            ds_TeamWork ds_TeamWork = new ds_TeamWork();
            DataSet ds_Temp = dba.DataSet(strTemp);
            ds_TeamWork.TeamWork.Merge(ds_Temp.Tables[0]);
//---------------------------------------------------------------------------------------------
            TeamWorkBindingSource.DataSource = ds_TeamWork;
            // rv_TeamAll is bound to the same TeamWorkBindingSource, so every team handler
            // replaces the data both viewers read, but each refreshes only the viewer it made
            // visible.
            rv_TeamWork.RefreshReport();
        }
        private void btn_TeamAll_Click(object sender, EventArgs e)
        {
            rv_LogWork.Visible = false;
            rv_TeamWork.Visible = false;
            rv_TeamAll.Visible = true;
//------------------------------------------------------------------------------------------
            cb.DataSource = frm_Main.cnnLog;
            //数据源
            TORRORIX.DA.DBHelper dba = TORRORIX.DA.DBHelper.CreateInstance(cb.ConnectionString);
            // Rows from all dates are sorted on lyear, then lmonth, then lday.
            string strTemp = "SELECT * FROM logmaster,teamworklog " +
                              "WHERE logmaster.logid=teamworklog.logid  ORDER BY lyear,lmonth,lday";
            ds_TeamWork ds_TeamWork = new ds_TeamWork();
            DataSet ds_Temp = dba.DataSet(strTemp);
            ds_TeamWork.TeamWork.Merge(ds_Temp.Tables[0]);
//---------------------------------------------------------------------------------------------
            TeamWorkBindingSource.DataSource = ds_TeamWork;
            rv_TeamAll.RefreshReport();
        }
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void rv_TeamWork_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Context-menu entry on btn_LogWork that reloads the current-day log with the TJ layout.
        /// The layout is assigned before the DATELOG check, so even a blocked request leaves
        /// rt_Log-TJ set for the next refresh of rv_LogWork.
        /// </summary>
        private void 天津模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rv_LogWork.LocalReport.ReportEmbeddedResource = "IxbeRo.rt_Log-TJ.rdlc";
            rv_LogWork.Visible = true;
            rv_TeamWork.Visible = false;
            rv_TeamAll.Visible = false;
//------------------------------------------------------------------------------------------
            rv_LogWork.LocalReport.ReportEmbeddedResource = "IxbeRo.rt_Log-TJ.rdlc";
            if (frm_Main.DATELOG.Length < 8)
            {
                MessageBox.Show("当前没有打开日志！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            cb.DataSource = frm_Main.cnnLog;
            //数据源
            TORRORIX.DA.DBHelper dba = TORRORIX.DA.DBHelper.CreateInstance(cb.ConnectionString);
            string strTemp = "SELECT * FROM logmaster " +
                              "WHERE logdate='" + frm_Main.DATELOG.Replace("'", "''") + "'";
            ds_LogMaster ds_LogMaster = new ds_LogMaster();
            DataSet ds_Temp = dba.DataSet(strTemp);
            ds_LogMaster.LogMaster.Merge(ds_Temp.Tables[0]);
            //---------------------------------------------------------------------------------------------
            LogMasterBindingSource.DataSource = ds_LogMaster;
            rv_LogWork.RefreshReport();

        }

        /// <summary>
        /// Picks the first report from frm_Main.PRINT, which has to be set before the form is
        /// shown. The six tests are separate ifs, but each compares against a different constant,
        /// so at most one branch runs. An unmatched value loads no data and leaves the designer
        /// defaults, with rv_LogWork as the only visible viewer.
        /// </summary>
        private void frm_Print_Load(object sender, EventArgs e)
        {
            // The ALL and TJ suffixes only choose between the rt_Log-ALL and rt_Log-TJ layouts for
            // the same query; the 当日 modes filter on DATELOG, while the 所有 modes read every row.
            if(frm_Main.PRINT=="当日日志ALL")
            {
                rv_LogWork.Visible = true;
                rv_TeamWork.Visible = false;
                rv_TeamAll.Visible = false;
                // Here a short DATELOG only skips loading. There is no return, but no later branch
                // can match the same PRINT value, so the effect is the same.
                if (frm_Main.DATELOG.Length < 8)
                {
                    MessageBox.Show("当前没有打开日志！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    cb.DataSource = frm_Main.cnnLog;
                    //数据源
                    TORRORIX.DA.DBHelper dba = TORRORIX.DA.DBHelper.CreateInstance(cb.ConnectionString);
                    string strTemp = "SELECT * FROM logmaster " +
                                      "WHERE logdate='" + frm_Main.DATELOG.Replace("'", "''") + "'";
                    ds_LogMaster ds_LogMaster = new ds_LogMaster();
                    DataSet ds_Temp = dba.DataSet(strTemp);
                    ds_LogMaster.LogMaster.Merge(ds_Temp.Tables[0]);
                    rv_LogWork.LocalReport.ReportEmbeddedResource = "IxbeRo.rt_Log-ALL.rdlc";
                    LogMasterBindingSource.DataSource = ds_LogMaster;
                    rv_LogWork.RefreshReport();
                }
               
          }
            if (frm_Main.PRINT == "当日日志TJ")
            {
                rv_LogWork.Visible = true;
                rv_TeamWork.Visible = false;
                rv_TeamAll.Visible = false;
                if (frm_Main.DATELOG.Length < 8)
                {
                    MessageBox.Show("当前没有打开日志！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    cb.DataSource = frm_Main.cnnLog;
                    //数据源
                    TORRORIX.DA.DBHelper dba = TORRORIX.DA.DBHelper.CreateInstance(cb.ConnectionString);
                    string strTemp = "SELECT * FROM logmaster " +
                                      "WHERE logdate='" + frm_Main.DATELOG.Replace("'", "''") + "'";
                    ds_LogMaster ds_LogMaster = new ds_LogMaster();
                    DataSet ds_Temp = dba.DataSet(strTemp);
                    ds_LogMaster.LogMaster.Merge(ds_Temp.Tables[0]);
                    rv_LogWork.LocalReport.ReportEmbeddedResource = "IxbeRo.rt_Log-TJ.rdlc";
                    LogMasterBindingSource.DataSource = ds_LogMaster;
                    rv_LogWork.RefreshReport();
                }
                

            }
            // No DATELOG check is made, because this query has no date filter.
            if (frm_Main.PRINT == "所有日志ALL")
            {
                rv_LogWork.Visible = true;
                rv_TeamWork.Visible = false;
                rv_TeamAll.Visible = false;
//------------------------------------------------------------------------------------------
                cb.DataSource = frm_Main.cnnLog;
                //数据源
                TORRORIX.DA.DBHelper dba = TORRORIX.DA.DBHelper.CreateInstance(cb.ConnectionString);
                string strTemp = "SELECT * FROM logmaster";
                ds_LogMaster ds_LogMaster = new ds_LogMaster();
                DataSet ds_Temp = dba.DataSet(strTemp);
                ds_LogMaster.LogMaster.Merge(ds_Temp.Tables[0]);
                rv_LogWork.LocalReport.ReportEmbeddedResource = "IxbeRo.rt_Log-ALL.rdlc";
//-------------------------------------------------------------------------
                LogMasterBindingSource.DataSource = ds_LogMaster;
                rv_LogWork.RefreshReport();
            }
            if (frm_Main.PRINT == "所有日志TJ")
            {
                rv_LogWork.Visible = true;
                rv_TeamWork.Visible = false;
                rv_TeamAll.Visible = false;
                //------------------------------------------------------------------------------------------
                cb.DataSource = frm_Main.cnnLog;
                //数据源
                TORRORIX.DA.DBHelper dba = TORRORIX.DA.DBHelper.CreateInstance(cb.ConnectionString);
                string strTemp = "SELECT * FROM logmaster";
                ds_LogMaster ds_LogMaster = new ds_LogMaster();
                DataSet ds_Temp = dba.DataSet(strTemp);
                ds_LogMaster.LogMaster.Merge(ds_Temp.Tables[0]);
                rv_LogWork.LocalReport.ReportEmbeddedResource = "IxbeRo.rt_Log-TJ.rdlc";
                //-------------------------------------------------------------------------
                LogMasterBindingSource.DataSource = ds_LogMaster;
                rv_LogWork.RefreshReport();
            }
            // This branch returns before switching viewers, so with a short DATELOG the designer
            // defaults remain: rv_LogWork visible and no data loaded.
            if (frm_Main.PRINT == "当日班组")
            {
                if (frm_Main.DATELOG.Length < 8)
                {
                    MessageBox.Show("当前没有打开日志！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    rv_LogWork.Visible = false;
                    rv_TeamWork.Visible = true;
                    rv_TeamAll.Visible = false;
                    cb.DataSource = frm_Main.cnnLog;
                    //数据源
                    TORRORIX.DA.DBHelper dba = TORRORIX.DA.DBHelper.CreateInstance(cb.ConnectionString);
                    string strTemp = "SELECT * FROM logmaster,teamworklog " +
                                      "WHERE logmaster.logid=teamworklog.logid and logdate='" + frm_Main.DATELOG.Replace("'", "''") + "'";
                    ds_TeamWork ds_TeamWork = new ds_TeamWork();
                    DataSet ds_Temp = dba.DataSet(strTemp);
                    ds_TeamWork.TeamWork.Merge(ds_Temp.Tables[0]);
                    //---------------------------------------------------------------------------------------------
                    TeamWorkBindingSource.DataSource = ds_TeamWork;
                    rv_TeamWork.RefreshReport();
                }
                

            }
            // Same query and ordering as btn_TeamAll_Click, shown in rv_TeamAll.
            if (frm_Main.PRINT == "所有班组")
            {
                rv_LogWork.Visible = false;
                rv_TeamWork.Visible = false;
                rv_TeamAll.Visible = true;
                //------------------------------------------------------------------------------------------
                cb.DataSource = frm_Main.cnnLog;
                //数据源
                TORRORIX.DA.DBHelper dba = TORRORIX.DA.DBHelper.CreateInstance(cb.ConnectionString);
                string strTemp = "SELECT * FROM logmaster,teamworklog " +
                                  "WHERE logmaster.logid=teamworklog.logid  ORDER BY lyear,lmonth,lday";
                ds_TeamWork ds_TeamWork = new ds_TeamWork();
                DataSet ds_Temp = dba.DataSet(strTemp);
                ds_TeamWork.TeamWork.Merge(ds_Temp.Tables[0]);
                //---------------------------------------------------------------------------------------------
                TeamWorkBindingSource.DataSource = ds_TeamWork;
                rv_TeamAll.RefreshReport();
            }

        }



    }
}
