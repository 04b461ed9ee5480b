using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxbeRo
{
    public partial class frm_Main : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private StatusStrip sts_Bar;
        private TabControl tcr_LogText;
        private TabPage tpg_DataSCJD;
        private RichTextBox rtb_SCJD;
        private TabPage tpg_DataCZWT;
        private RichTextBox rtb_CZWT;
        private TabPage tpg_DataZLQK;
        private RichTextBox rtb_ZLQK;
        private TabPage tpg_DataLWWJ;
        private RichTextBox rtb_LWWJ;
        private TabPage tpg_DataHYJL;
        private RichTextBox rtb_HYJL;
        private TabPage tpg_DataBG;
        private TabControl tcr_LogBG;
        private TabPage tpg_DataSJBG;
        private RichTextBox rtb_SJBG;
        private TabPage tpg_DataYZBG;
        private RichTextBox rtb_YZBG;
        private TabPage tpg_DataSGDWBG;
        private RichTextBox rtb_SGDWBG;
        private TabPage tpg_DataBGQZ;
        private RichTextBox rtb_BGQZ;
        private TabPage tpg_DataCLSB;
        private RichTextBox rtb_CLSB;
        private TabPage tpg_DataSGJJ;
        private RichTextBox rtb_SGJJ;
        private TabPage tpg_DataSDQK;
        private RichTextBox rtb_SDQK;
        private TabPage tpg_DataQTQK;
        private RichTextBox rtb_QTQK;
        private TabPage tpg_DataJDJH;
        private RichTextBox rtb_JDJH;
        private TabPage tpg_DataRCJJH;
        private RichTextBox rtb_RCJJH;
        private TabPage tpg_DataFile;
        private TabControl tcr_LogTree;
        private TabPage tpg_LogTree;
        private TreeView tv_LogData;
        private TabPage tpg_LogFind;
        private SplitContainer sca_Tree;
        private TreeView tv_LogFind;
        private MenuStrip menu_Main;
        private ToolStrip ts_Tool;
        private SplitContainer sca_all;
        private SplitContainer sca_LeftRight;
        private SplitContainer sca_UpDown;
        private SplitContainer sca_LogData;
        private ToolStripMenuItem menu_File1;
        private ToolStripMenuItem menu_NewProject;
        private ToolStripMenuItem menu_OpenProject;
        private ToolStripMenuItem menu_CloseProject;
        private ToolStripSeparator menu_x1;
        private ToolStripMenuItem menu_NewLog;
        private ToolStripMenuItem menu_OpenLog;
        private ToolStripMenuItem menu_DeleLog;
        private ToolStripSeparator menu_x2;
        private ToolStripMenuItem menu_SaveLog;
        private ToolStripSeparator menu_x3;
        private ToolStripMenuItem menu_PrintLogWork;
        private ToolStripSeparator menu_x4;
        private ToolStripMenuItem menu_Exit;
        private ToolStripMenuItem menu_Edit;
        private ToolStripMenuItem menu_Undo;
        private ToolStripMenuItem menu_Redo;
        private ToolStripSeparator menu_x5;
        private ToolStripMenuItem menu_Copy;
        private ToolStripMenuItem menu_Cut;
        private ToolStripMenuItem menu_Paste;
        private ToolStripMenuItem menu_Delete;
        private ToolStripSeparator menu_x6;
        private ToolStripMenuItem menu_SelectAll;
        private ToolStripSeparator menu_x7;
        private ToolStripMenuItem menu_DuctText;
        private ToolStripMenuItem menu_DuctFile;
        private ToolStripButton tool_NewLog;
        private ToolStripButton tool_SaveLog;
        private ToolStripButton tool_DeleLog;
        private ToolStripButton tool_DuctText;
        private ToolStripSeparator tool_x1;
        private ToolStripSeparator tool_x2;
        private ToolStripSeparator tool_x3;
        private ToolStripSeparator tool_x4;
        private ToolStripSeparator tool_x5;
        private ToolStripComboBox tool_FontType;
        private ToolStripComboBox tool_FontSize;
        private ToolStripButton tool_Cut;
        private ToolStripButton tool_Copy;
        private ToolStripButton tool_paste;
        private ToolStripButton tool_Undo;
        private ToolStripButton tool_Redo;
        private ToolStripButton tool_Left;
        private ToolStripButton tool_Center;
        private ToolStripButton tool_Right;
        private ToolStripButton tool_Bold;
        private ToolStripButton tool_Italic;
        private ToolStripButton tool_Underline;
        private ToolStrip ts_Data;
        private ToolStripLabel tool_DataDatetime;
        private ToolStripSeparator tool_DataX1;
        private ToolStripLabel tool_DataA1;
        private ToolStripComboBox tool_DataAmWeather;
        private ToolStripLabel tool_DataA2;
        private ToolStripComboBox tool_DataPmWeather;
        private ToolStripLabel tool_DataA3;
        private ToolStripTextBox tool_DataTemperatureH;
        private ToolStripLabel tool_DataA4;
        private ToolStripTextBox tool_DataTemperatureL;
        private FontDialog fontDialog1;
        private OpenFileDialog openFileDialog1;
        private SplitContainer sca_Team;
        private DataGridView dgv_TeamWork;
        private Label lbl_Team;
        private Button btn_TeamAdd;
        private Button btn_TeamSetup;
        private Button btn_TeamDelete;
        private Button btn_TeamEdit;
        private BindingSource bds_Team;
        private Panel panel4;
        private Button btn_FjOpen;
        private Button btn_FjSave;
        private Button btn_FjDEL;
        private Button btn_FjADD;
        private DataGridView dgv_FJ;
        private BindingSource bds_FJ;
        private SaveFileDialog saveFileDialog1;
        private Panel panel1;
        private CheckBox ckb_FindTime;
        private GroupBox groupBox2;
        private Label label11;
        private Label label10;
        private DateTimePicker dtp_FindDown;
        private DateTimePicker dtp_FindUP;
        private Button btn_FindLog;
        private TextBox tb_Find;
        private ComboBox cbb_FindType;
        private Label label9;
        private Label label1;
        private ComboBox cbb_SelectProject;
        private ToolStripButton tool_TextFormat;
        private Label label2;
        private ToolStripMenuItem menu_Setup1;
        private ToolStripMenuItem menu_Help1;
        private ToolStripMenuItem menu_TeamSetup;
        private ToolStripMenuItem menu_ProjectSetup;
        private ContextMenuStrip cmenu_Logtv;
        private ToolStripMenuItem cmenu_LogDele;
        private ToolStripMenuItem cmenu_LogSave;
        private ToolStripMenuItem cmenu_LogAdd;
        private ToolStripSeparator cmenu_X1;
        private ContextMenuStrip cmenu_LogData;
        private ContextMenuStrip cmenu_Team;
        private ToolStripMenuItem cmenu_RtbCopy;
        private ToolStripMenuItem cmenu_RtbCut;
        private ToolStripMenuItem cmenu_RtbPase;
        private ToolStripSeparator cmenu_RtbX1;
        private ToolStripMenuItem cmenu_RtbLeft;
        private ToolStripMenuItem cmenu_RtbCenter;
        private ToolStripMenuItem cmenu_RtbRight;
        private ToolStripSeparator cmenu_RtbX2;
        private ToolStripMenuItem cmenu_RtbBold;
        private ToolStripMenuItem cmenu_RtbItalic;
        private ToolStripMenuItem cmenu_RtbUnderline;
        private ToolStripMenuItem menu_Help;
        private ToolStripMenuItem menu_About;
        private MonthCalendar cdr_LogData;
        private TextBox tb_SelectLogData;
        private Label label3;
        private ToolStripMenuItem menu_UpdateSetup;
        private ToolStripMenuItem menu_PrintLogWork_All;
        private ToolStripMenuItem menu_PrintLogWork_TJ;
        private ToolStripMenuItem menu_PrintLogAll;
        private ToolStripMenuItem menu_PrintTeam;
        private ToolStripMenuItem menu_PrintTeamAll;
        private ToolStripMenuItem menu_PrintLogAll_All;
        private ToolStripMenuItem menu_PrintLogAll_TJ;
        private DateTime FirstClick;
    }
}
