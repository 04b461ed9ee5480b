/*
 * Builds the main window's controls, layout and event wiring; the constructor calls it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TORRORIX.DA;

namespace IxbeRo
{
	public partial class frm_Main : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Main));
			this.sts_Bar = new System.Windows.Forms.StatusStrip();
			this.tcr_LogText = new System.Windows.Forms.TabControl();
			this.cmenu_LogData = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmenu_RtbCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.cmenu_RtbCut = new System.Windows.Forms.ToolStripMenuItem();
			this.cmenu_RtbPase = new System.Windows.Forms.ToolStripMenuItem();
			this.cmenu_RtbX1 = new System.Windows.Forms.ToolStripSeparator();
			this.cmenu_RtbLeft = new System.Windows.Forms.ToolStripMenuItem();
			this.cmenu_RtbCenter = new System.Windows.Forms.ToolStripMenuItem();
			this.cmenu_RtbRight = new System.Windows.Forms.ToolStripMenuItem();
			this.cmenu_RtbX2 = new System.Windows.Forms.ToolStripSeparator();
			this.cmenu_RtbBold = new System.Windows.Forms.ToolStripMenuItem();
			this.cmenu_RtbItalic = new System.Windows.Forms.ToolStripMenuItem();
			this.cmenu_RtbUnderline = new System.Windows.Forms.ToolStripMenuItem();
			this.tpg_DataSCJD = new System.Windows.Forms.TabPage();
			this.rtb_SCJD = new System.Windows.Forms.RichTextBox();
			this.tpg_DataZLQK = new System.Windows.Forms.TabPage();
			this.rtb_ZLQK = new System.Windows.Forms.RichTextBox();
			this.tpg_DataLWWJ = new System.Windows.Forms.TabPage();
			this.rtb_LWWJ = new System.Windows.Forms.RichTextBox();
			this.tpg_DataHYJL = new System.Windows.Forms.TabPage();
			this.rtb_HYJL = new System.Windows.Forms.RichTextBox();
			this.tpg_DataCZWT = new System.Windows.Forms.TabPage();
			this.rtb_CZWT = new System.Windows.Forms.RichTextBox();
			this.tpg_DataCLSB = new System.Windows.Forms.TabPage();
			this.rtb_CLSB = new System.Windows.Forms.RichTextBox();
			this.tpg_DataSGJJ = new System.Windows.Forms.TabPage();
			this.rtb_SGJJ = new System.Windows.Forms.RichTextBox();
			this.tpg_DataSDQK = new System.Windows.Forms.TabPage();
			this.rtb_SDQK = new System.Windows.Forms.RichTextBox();
			this.tpg_DataBG = new System.Windows.Forms.TabPage();
			this.tcr_LogBG = new System.Windows.Forms.TabControl();
			this.tpg_DataSJBG = new System.Windows.Forms.TabPage();
			this.rtb_SJBG = new System.Windows.Forms.RichTextBox();
			this.tpg_DataYZBG = new System.Windows.Forms.TabPage();
			this.rtb_YZBG = new System.Windows.Forms.RichTextBox();
			this.tpg_DataSGDWBG = new System.Windows.Forms.TabPage();
			this.rtb_SGDWBG = new System.Windows.Forms.RichTextBox();
			this.tpg_DataBGQZ = new System.Windows.Forms.TabPage();
			this.rtb_BGQZ = new System.Windows.Forms.RichTextBox();
			this.tpg_DataQTQK = new System.Windows.Forms.TabPage();
			this.rtb_QTQK = new System.Windows.Forms.RichTextBox();
			this.tpg_DataJDJH = new System.Windows.Forms.TabPage();
			this.rtb_JDJH = new System.Windows.Forms.RichTextBox();
			this.tpg_DataRCJJH = new System.Windows.Forms.TabPage();
			this.rtb_RCJJH = new System.Windows.Forms.RichTextBox();
			this.tpg_DataFile = new System.Windows.Forms.TabPage();
			this.btn_FjOpen = new System.Windows.Forms.Button();
			this.dgv_FJ = new System.Windows.Forms.DataGridView();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btn_FjSave = new System.Windows.Forms.Button();
			this.btn_FjDEL = new System.Windows.Forms.Button();
			this.btn_FjADD = new System.Windows.Forms.Button();
			this.cdr_LogData = new System.Windows.Forms.MonthCalendar();
			this.tcr_LogTree = new System.Windows.Forms.TabControl();
			this.tpg_LogTree = new System.Windows.Forms.TabPage();
			this.tb_SelectLogData = new System.Windows.Forms.TextBox();
			this.tv_LogData = new System.Windows.Forms.TreeView();
			this.cmenu_Logtv = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmenu_LogAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.cmenu_LogSave = new System.Windows.Forms.ToolStripMenuItem();
			this.cmenu_LogDele = new System.Windows.Forms.ToolStripMenuItem();
			this.cmenu_X1 = new System.Windows.Forms.ToolStripSeparator();
			this.tpg_LogFind = new System.Windows.Forms.TabPage();
			this.sca_Tree = new System.Windows.Forms.SplitContainer();
			this.tv_LogFind = new System.Windows.Forms.TreeView();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ckb_FindTime = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.dtp_FindDown = new System.Windows.Forms.DateTimePicker();
			this.dtp_FindUP = new System.Windows.Forms.DateTimePicker();
			this.btn_FindLog = new System.Windows.Forms.Button();
			this.tb_Find = new System.Windows.Forms.TextBox();
			this.cbb_FindType = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.menu_Main = new System.Windows.Forms.MenuStrip();
			this.menu_File1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_NewProject = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_OpenProject = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_CloseProject = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_x1 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_NewLog = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_OpenLog = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_DeleLog = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_x2 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_SaveLog = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_x3 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_PrintLogWork = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_PrintLogWork_All = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_PrintLogWork_TJ = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_PrintLogAll = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_PrintLogAll_All = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_PrintLogAll_TJ = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_PrintTeam = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_PrintTeamAll = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_x4 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Undo = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Redo = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_x5 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Cut = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Paste = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_x6 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_x7 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_DuctText = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_DuctFile = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Setup1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_ProjectSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_TeamSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_UpdateSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Help1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Help = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_About = new System.Windows.Forms.ToolStripMenuItem();
			this.ts_Tool = new System.Windows.Forms.ToolStrip();
			this.tool_NewLog = new System.Windows.Forms.ToolStripButton();
			this.tool_SaveLog = new System.Windows.Forms.ToolStripButton();
			this.tool_DeleLog = new System.Windows.Forms.ToolStripButton();
			this.tool_DuctText = new System.Windows.Forms.ToolStripButton();
			this.tool_x1 = new System.Windows.Forms.ToolStripSeparator();
			this.tool_TextFormat = new System.Windows.Forms.ToolStripButton();
			this.tool_FontType = new System.Windows.Forms.ToolStripComboBox();
			this.tool_FontSize = new System.Windows.Forms.ToolStripComboBox();
			this.tool_x2 = new System.Windows.Forms.ToolStripSeparator();
			this.tool_Cut = new System.Windows.Forms.ToolStripButton();
			this.tool_Copy = new System.Windows.Forms.ToolStripButton();
			this.tool_paste = new System.Windows.Forms.ToolStripButton();
			this.tool_x3 = new System.Windows.Forms.ToolStripSeparator();
			this.tool_Undo = new System.Windows.Forms.ToolStripButton();
			this.tool_Redo = new System.Windows.Forms.ToolStripButton();
			this.tool_x4 = new System.Windows.Forms.ToolStripSeparator();
			this.tool_Left = new System.Windows.Forms.ToolStripButton();
			this.tool_Center = new System.Windows.Forms.ToolStripButton();
			this.tool_Right = new System.Windows.Forms.ToolStripButton();
			this.tool_x5 = new System.Windows.Forms.ToolStripSeparator();
			this.tool_Bold = new System.Windows.Forms.ToolStripButton();
			this.tool_Italic = new System.Windows.Forms.ToolStripButton();
			this.tool_Underline = new System.Windows.Forms.ToolStripButton();
			this.sca_all = new System.Windows.Forms.SplitContainer();
			this.sca_LogData = new System.Windows.Forms.SplitContainer();
			this.label3 = new System.Windows.Forms.Label();
			this.cbb_SelectProject = new System.Windows.Forms.ComboBox();
			this.ts_Data = new System.Windows.Forms.ToolStrip();
			this.tool_DataDatetime = new System.Windows.Forms.ToolStripLabel();
			this.tool_DataX1 = new System.Windows.Forms.ToolStripSeparator();
			this.tool_DataA1 = new System.Windows.Forms.ToolStripLabel();
			this.tool_DataAmWeather = new System.Windows.Forms.ToolStripComboBox();
			this.tool_DataA2 = new System.Windows.Forms.ToolStripLabel();
			this.tool_DataPmWeather = new System.Windows.Forms.ToolStripComboBox();
			this.tool_DataA3 = new System.Windows.Forms.ToolStripLabel();
			this.tool_DataTemperatureH = new System.Windows.Forms.ToolStripTextBox();
			this.tool_DataA4 = new System.Windows.Forms.ToolStripLabel();
			this.tool_DataTemperatureL = new System.Windows.Forms.ToolStripTextBox();
			this.sca_LeftRight = new System.Windows.Forms.SplitContainer();
			this.sca_UpDown = new System.Windows.Forms.SplitContainer();
			this.sca_Team = new System.Windows.Forms.SplitContainer();
			this.btn_TeamSetup = new System.Windows.Forms.Button();
			this.btn_TeamDelete = new System.Windows.Forms.Button();
			this.btn_TeamEdit = new System.Windows.Forms.Button();
			this.btn_TeamAdd = new System.Windows.Forms.Button();
			this.lbl_Team = new System.Windows.Forms.Label();
			this.dgv_TeamWork = new System.Windows.Forms.DataGridView();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.bds_Team = new System.Windows.Forms.BindingSource(this.components);
			this.bds_FJ = new System.Windows.Forms.BindingSource(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.cmenu_Team = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tcr_LogText.SuspendLayout();
			this.cmenu_LogData.SuspendLayout();
			this.tpg_DataSCJD.SuspendLayout();
			this.tpg_DataZLQK.SuspendLayout();
			this.tpg_DataLWWJ.SuspendLayout();
			this.tpg_DataHYJL.SuspendLayout();
			this.tpg_DataCZWT.SuspendLayout();
			this.tpg_DataCLSB.SuspendLayout();
			this.tpg_DataSGJJ.SuspendLayout();
			this.tpg_DataSDQK.SuspendLayout();
			this.tpg_DataBG.SuspendLayout();
			this.tcr_LogBG.SuspendLayout();
			this.tpg_DataSJBG.SuspendLayout();
			this.tpg_DataYZBG.SuspendLayout();
			this.tpg_DataSGDWBG.SuspendLayout();
			this.tpg_DataBGQZ.SuspendLayout();
			this.tpg_DataQTQK.SuspendLayout();
			this.tpg_DataJDJH.SuspendLayout();
			this.tpg_DataRCJJH.SuspendLayout();
			this.tpg_DataFile.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_FJ)).BeginInit();
			this.panel4.SuspendLayout();
			this.tcr_LogTree.SuspendLayout();
			this.tpg_LogTree.SuspendLayout();
			this.cmenu_Logtv.SuspendLayout();
			this.tpg_LogFind.SuspendLayout();
			this.sca_Tree.Panel1.SuspendLayout();
			this.sca_Tree.Panel2.SuspendLayout();
			this.sca_Tree.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.menu_Main.SuspendLayout();
			this.ts_Tool.SuspendLayout();
			this.sca_all.Panel1.SuspendLayout();
			this.sca_all.Panel2.SuspendLayout();
			this.sca_all.SuspendLayout();
			this.sca_LogData.Panel1.SuspendLayout();
			this.sca_LogData.Panel2.SuspendLayout();
			this.sca_LogData.SuspendLayout();
			this.ts_Data.SuspendLayout();
			this.sca_LeftRight.Panel1.SuspendLayout();
			this.sca_LeftRight.Panel2.SuspendLayout();
			this.sca_LeftRight.SuspendLayout();
			this.sca_UpDown.Panel1.SuspendLayout();
			this.sca_UpDown.Panel2.SuspendLayout();
			this.sca_UpDown.SuspendLayout();
			this.sca_Team.Panel1.SuspendLayout();
			this.sca_Team.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_TeamWork)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bds_Team)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bds_FJ)).BeginInit();
			this.SuspendLayout();
			// 
			// sts_Bar
			// 
			this.sts_Bar.Location = new System.Drawing.Point(0, 543);
			this.sts_Bar.Name = "sts_Bar";
			this.sts_Bar.Size = new System.Drawing.Size(960, 22);
			this.sts_Bar.TabIndex = 6;
			this.sts_Bar.Text = "statusStrip1";
			// 
			// tcr_LogText
			// 
			this.tcr_LogText.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tcr_LogText.ContextMenuStrip = this.cmenu_LogData;
			this.tcr_LogText.Controls.Add(this.tpg_DataSCJD);
			this.tcr_LogText.Controls.Add(this.tpg_DataZLQK);
			this.tcr_LogText.Controls.Add(this.tpg_DataLWWJ);
			this.tcr_LogText.Controls.Add(this.tpg_DataHYJL);
			this.tcr_LogText.Controls.Add(this.tpg_DataCZWT);
			this.tcr_LogText.Controls.Add(this.tpg_DataCLSB);
			this.tcr_LogText.Controls.Add(this.tpg_DataSGJJ);
			this.tcr_LogText.Controls.Add(this.tpg_DataSDQK);
			this.tcr_LogText.Controls.Add(this.tpg_DataBG);
			this.tcr_LogText.Controls.Add(this.tpg_DataQTQK);
			this.tcr_LogText.Controls.Add(this.tpg_DataJDJH);
			this.tcr_LogText.Controls.Add(this.tpg_DataRCJJH);
			this.tcr_LogText.Controls.Add(this.tpg_DataFile);
			this.tcr_LogText.ItemSize = new System.Drawing.Size(60, 25);
			this.tcr_LogText.Location = new System.Drawing.Point(1, 1);
			this.tcr_LogText.Name = "tcr_LogText";
			this.tcr_LogText.SelectedIndex = 0;
			this.tcr_LogText.Size = new System.Drawing.Size(546, 244);
			this.tcr_LogText.TabIndex = 4;
			this.tcr_LogText.SelectedIndexChanged += new System.EventHandler(this.tcr_LogText_SelectedIndexChanged);
			// 
			// cmenu_LogData
			// 
			this.cmenu_LogData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmenu_RtbCopy,
            this.cmenu_RtbCut,
            this.cmenu_RtbPase,
            this.cmenu_RtbX1,
            this.cmenu_RtbLeft,
            this.cmenu_RtbCenter,
            this.cmenu_RtbRight,
            this.cmenu_RtbX2,
            this.cmenu_RtbBold,
            this.cmenu_RtbItalic,
            this.cmenu_RtbUnderline});
			this.cmenu_LogData.Name = "cmenu_LogData";
			this.cmenu_LogData.Size = new System.Drawing.Size(125, 214);
			// 
			// cmenu_RtbCopy
			// 
			this.cmenu_RtbCopy.Name = "cmenu_RtbCopy";
			this.cmenu_RtbCopy.Size = new System.Drawing.Size(124, 22);
			this.cmenu_RtbCopy.Text = "复制(&C)";
			this.cmenu_RtbCopy.Click += new System.EventHandler(this.tool_Copy_Click);
			// 
			// cmenu_RtbCut
			// 
			this.cmenu_RtbCut.Name = "cmenu_RtbCut";
			this.cmenu_RtbCut.Size = new System.Drawing.Size(124, 22);
			this.cmenu_RtbCut.Text = "剪切(&X)";
			this.cmenu_RtbCut.Click += new System.EventHandler(this.tool_Cut_Click);
			// 
			// cmenu_RtbPase
			// 
			this.cmenu_RtbPase.Name = "cmenu_RtbPase";
			this.cmenu_RtbPase.Size = new System.Drawing.Size(124, 22);
			this.cmenu_RtbPase.Text = "粘贴(&P)";
			this.cmenu_RtbPase.Click += new System.EventHandler(this.tool_paste_Click);
			// 
			// cmenu_RtbX1
			// 
			this.cmenu_RtbX1.Name = "cmenu_RtbX1";
			this.cmenu_RtbX1.Size = new System.Drawing.Size(121, 6);
			// 
			// cmenu_RtbLeft
			// 
			this.cmenu_RtbLeft.Name = "cmenu_RtbLeft";
			this.cmenu_RtbLeft.Size = new System.Drawing.Size(124, 22);
			this.cmenu_RtbLeft.Text = "居左(&L)";
			this.cmenu_RtbLeft.Click += new System.EventHandler(this.tool_Left_Click);
			// 
			// cmenu_RtbCenter
			// 
			this.cmenu_RtbCenter.Name = "cmenu_RtbCenter";
			this.cmenu_RtbCenter.Size = new System.Drawing.Size(124, 22);
			this.cmenu_RtbCenter.Text = "居中(&E)";
			this.cmenu_RtbCenter.Click += new System.EventHandler(this.tool_Center_Click);
			// 
			// cmenu_RtbRight
			// 
			this.cmenu_RtbRight.Name = "cmenu_RtbRight";
			this.cmenu_RtbRight.Size = new System.Drawing.Size(124, 22);
			this.cmenu_RtbRight.Text = "居右(&R)";
			this.cmenu_RtbRight.Click += new System.EventHandler(this.tool_Right_Click);
			// 
			// cmenu_RtbX2
			// 
			this.cmenu_RtbX2.Name = "cmenu_RtbX2";
			this.cmenu_RtbX2.Size = new System.Drawing.Size(121, 6);
			// 
			// cmenu_RtbBold
			// 
			this.cmenu_RtbBold.Name = "cmenu_RtbBold";
			this.cmenu_RtbBold.Size = new System.Drawing.Size(124, 22);
			this.cmenu_RtbBold.Text = "粗体(&B)";
			this.cmenu_RtbBold.Click += new System.EventHandler(this.tool_Bold_Click);
			// 
			// cmenu_RtbItalic
			// 
			this.cmenu_RtbItalic.Name = "cmenu_RtbItalic";
			this.cmenu_RtbItalic.Size = new System.Drawing.Size(124, 22);
			this.cmenu_RtbItalic.Text = "斜体(&I)";
			this.cmenu_RtbItalic.Click += new System.EventHandler(this.tool_Italic_Click);
			// 
			// cmenu_RtbUnderline
			// 
			this.cmenu_RtbUnderline.Name = "cmenu_RtbUnderline";
			this.cmenu_RtbUnderline.Size = new System.Drawing.Size(124, 22);
			this.cmenu_RtbUnderline.Text = "下划线(&U)";
			this.cmenu_RtbUnderline.Click += new System.EventHandler(this.tool_Underline_Click);
			// 
			// tpg_DataSCJD
			// 
			this.tpg_DataSCJD.Controls.Add(this.rtb_SCJD);
			this.tpg_DataSCJD.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataSCJD.Name = "tpg_DataSCJD";
			this.tpg_DataSCJD.Padding = new System.Windows.Forms.Padding(3);
			this.tpg_DataSCJD.Size = new System.Drawing.Size(538, 211);
			this.tpg_DataSCJD.TabIndex = 0;
			this.tpg_DataSCJD.Text = "施工部位";
			this.tpg_DataSCJD.UseVisualStyleBackColor = true;
			// 
			// rtb_SCJD
			// 
			this.rtb_SCJD.ContextMenuStrip = this.cmenu_LogData;
			this.rtb_SCJD.Location = new System.Drawing.Point(0, 0);
			this.rtb_SCJD.Name = "rtb_SCJD";
			this.rtb_SCJD.Size = new System.Drawing.Size(510, 190);
			this.rtb_SCJD.TabIndex = 0;
			this.rtb_SCJD.Text = "";
			this.rtb_SCJD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_SCJD.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataZLQK
			// 
			this.tpg_DataZLQK.Controls.Add(this.rtb_ZLQK);
			this.tpg_DataZLQK.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataZLQK.Name = "tpg_DataZLQK";
			this.tpg_DataZLQK.Size = new System.Drawing.Size(538, 211);
			this.tpg_DataZLQK.TabIndex = 2;
			this.tpg_DataZLQK.Text = "施工内容";
			this.tpg_DataZLQK.UseVisualStyleBackColor = true;
			// 
			// rtb_ZLQK
			// 
			this.rtb_ZLQK.Location = new System.Drawing.Point(0, 0);
			this.rtb_ZLQK.Name = "rtb_ZLQK";
			this.rtb_ZLQK.Size = new System.Drawing.Size(538, 211);
			this.rtb_ZLQK.TabIndex = 0;
			this.rtb_ZLQK.Text = "";
			this.rtb_ZLQK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_ZLQK.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataLWWJ
			// 
			this.tpg_DataLWWJ.Controls.Add(this.rtb_LWWJ);
			this.tpg_DataLWWJ.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataLWWJ.Name = "tpg_DataLWWJ";
			this.tpg_DataLWWJ.Size = new System.Drawing.Size(538, 211);
			this.tpg_DataLWWJ.TabIndex = 3;
			this.tpg_DataLWWJ.Text = "机械作业";
			this.tpg_DataLWWJ.UseVisualStyleBackColor = true;
			// 
			// rtb_LWWJ
			// 
			this.rtb_LWWJ.Location = new System.Drawing.Point(0, 0);
			this.rtb_LWWJ.Name = "rtb_LWWJ";
			this.rtb_LWWJ.Size = new System.Drawing.Size(538, 211);
			this.rtb_LWWJ.TabIndex = 0;
			this.rtb_LWWJ.Text = "";
			this.rtb_LWWJ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_LWWJ.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataHYJL
			// 
			this.tpg_DataHYJL.Controls.Add(this.rtb_HYJL);
			this.tpg_DataHYJL.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataHYJL.Name = "tpg_DataHYJL";
			this.tpg_DataHYJL.Size = new System.Drawing.Size(538, 211);
			this.tpg_DataHYJL.TabIndex = 4;
			this.tpg_DataHYJL.Text = "班组工作";
			this.tpg_DataHYJL.UseVisualStyleBackColor = true;
			// 
			// rtb_HYJL
			// 
			this.rtb_HYJL.Location = new System.Drawing.Point(0, 0);
			this.rtb_HYJL.Name = "rtb_HYJL";
			this.rtb_HYJL.Size = new System.Drawing.Size(538, 211);
			this.rtb_HYJL.TabIndex = 0;
			this.rtb_HYJL.Text = "";
			this.rtb_HYJL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_HYJL.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataCZWT
			// 
			this.tpg_DataCZWT.Controls.Add(this.rtb_CZWT);
			this.tpg_DataCZWT.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataCZWT.Name = "tpg_DataCZWT";
			this.tpg_DataCZWT.Padding = new System.Windows.Forms.Padding(3);
			this.tpg_DataCZWT.Size = new System.Drawing.Size(538, 211);
			this.tpg_DataCZWT.TabIndex = 1;
			this.tpg_DataCZWT.Text = "存在问题";
			this.tpg_DataCZWT.UseVisualStyleBackColor = true;
			// 
			// rtb_CZWT
			// 
			this.rtb_CZWT.Location = new System.Drawing.Point(0, 0);
			this.rtb_CZWT.Name = "rtb_CZWT";
			this.rtb_CZWT.Size = new System.Drawing.Size(538, 211);
			this.rtb_CZWT.TabIndex = 0;
			this.rtb_CZWT.Text = "";
			this.rtb_CZWT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_CZWT.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataCLSB
			// 
			this.tpg_DataCLSB.Controls.Add(this.rtb_CLSB);
			this.tpg_DataCLSB.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataCLSB.Name = "tpg_DataCLSB";
			this.tpg_DataCLSB.Size = new System.Drawing.Size(538, 211);
			this.tpg_DataCLSB.TabIndex = 6;
			this.tpg_DataCLSB.Text = "安全活动";
			this.tpg_DataCLSB.UseVisualStyleBackColor = true;
			// 
			// rtb_CLSB
			// 
			this.rtb_CLSB.Location = new System.Drawing.Point(0, 0);
			this.rtb_CLSB.Name = "rtb_CLSB";
			this.rtb_CLSB.Size = new System.Drawing.Size(538, 211);
			this.rtb_CLSB.TabIndex = 0;
			this.rtb_CLSB.Text = "";
			this.rtb_CLSB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_CLSB.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataSGJJ
			// 
			this.tpg_DataSGJJ.Controls.Add(this.rtb_SGJJ);
			this.tpg_DataSGJJ.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataSGJJ.Name = "tpg_DataSGJJ";
			this.tpg_DataSGJJ.Size = new System.Drawing.Size(538, 211);
			this.tpg_DataSGJJ.TabIndex = 7;
			this.tpg_DataSGJJ.Text = "评定验收";
			this.tpg_DataSGJJ.UseVisualStyleBackColor = true;
			// 
			// rtb_SGJJ
			// 
			this.rtb_SGJJ.Location = new System.Drawing.Point(0, 0);
			this.rtb_SGJJ.Name = "rtb_SGJJ";
			this.rtb_SGJJ.Size = new System.Drawing.Size(538, 211);
			this.rtb_SGJJ.TabIndex = 0;
			this.rtb_SGJJ.Text = "";
			this.rtb_SGJJ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_SGJJ.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataSDQK
			// 
			this.tpg_DataSDQK.Controls.Add(this.rtb_SDQK);
			this.tpg_DataSDQK.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataSDQK.Name = "tpg_DataSDQK";
			this.tpg_DataSDQK.Size = new System.Drawing.Size(538, 211);
			this.tpg_DataSDQK.TabIndex = 8;
			this.tpg_DataSDQK.Text = "安全问题";
			this.tpg_DataSDQK.UseVisualStyleBackColor = true;
			// 
			// rtb_SDQK
			// 
			this.rtb_SDQK.Location = new System.Drawing.Point(0, 0);
			this.rtb_SDQK.Name = "rtb_SDQK";
			this.rtb_SDQK.Size = new System.Drawing.Size(538, 211);
			this.rtb_SDQK.TabIndex = 0;
			this.rtb_SDQK.Text = "";
			this.rtb_SDQK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_SDQK.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataBG
			// 
			this.tpg_DataBG.Controls.Add(this.tcr_LogBG);
			this.tpg_DataBG.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataBG.Name = "tpg_DataBG";
			this.tpg_DataBG.Padding = new System.Windows.Forms.Padding(3);
			this.tpg_DataBG.Size = new System.Drawing.Size(538, 211);
			this.tpg_DataBG.TabIndex = 5;
			this.tpg_DataBG.Text = "变更签证";
			this.tpg_DataBG.UseVisualStyleBackColor = true;
			// 
			// tcr_LogBG
			// 
			this.tcr_LogBG.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tcr_LogBG.Controls.Add(this.tpg_DataSJBG);
			this.tcr_LogBG.Controls.Add(this.tpg_DataYZBG);
			this.tcr_LogBG.Controls.Add(this.tpg_DataSGDWBG);
			this.tcr_LogBG.Controls.Add(this.tpg_DataBGQZ);
			this.tcr_LogBG.ItemSize = new System.Drawing.Size(60, 25);
			this.tcr_LogBG.Location = new System.Drawing.Point(0, 8);
			this.tcr_LogBG.Name = "tcr_LogBG";
			this.tcr_LogBG.SelectedIndex = 0;
			this.tcr_LogBG.Size = new System.Drawing.Size(538, 203);
			this.tcr_LogBG.TabIndex = 0;
			this.tcr_LogBG.SelectedIndexChanged += new System.EventHandler(this.tcr_LogBG_SelectedIndexChanged);
			// 
			// tpg_DataSJBG
			// 
			this.tpg_DataSJBG.Controls.Add(this.rtb_SJBG);
			this.tpg_DataSJBG.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataSJBG.Name = "tpg_DataSJBG";
			this.tpg_DataSJBG.Padding = new System.Windows.Forms.Padding(3);
			this.tpg_DataSJBG.Size = new System.Drawing.Size(530, 170);
			this.tpg_DataSJBG.TabIndex = 0;
			this.tpg_DataSJBG.Text = "设计变更";
			this.tpg_DataSJBG.UseVisualStyleBackColor = true;
			// 
			// rtb_SJBG
			// 
			this.rtb_SJBG.Location = new System.Drawing.Point(0, 0);
			this.rtb_SJBG.Name = "rtb_SJBG";
			this.rtb_SJBG.Size = new System.Drawing.Size(530, 170);
			this.rtb_SJBG.TabIndex = 0;
			this.rtb_SJBG.Text = "";
			this.rtb_SJBG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_SJBG.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataYZBG
			// 
			this.tpg_DataYZBG.Controls.Add(this.rtb_YZBG);
			this.tpg_DataYZBG.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataYZBG.Name = "tpg_DataYZBG";
			this.tpg_DataYZBG.Padding = new System.Windows.Forms.Padding(3);
			this.tpg_DataYZBG.Size = new System.Drawing.Size(530, 170);
			this.tpg_DataYZBG.TabIndex = 1;
			this.tpg_DataYZBG.Text = "业主变更";
			this.tpg_DataYZBG.UseVisualStyleBackColor = true;
			// 
			// rtb_YZBG
			// 
			this.rtb_YZBG.Location = new System.Drawing.Point(0, 0);
			this.rtb_YZBG.Name = "rtb_YZBG";
			this.rtb_YZBG.Size = new System.Drawing.Size(530, 170);
			this.rtb_YZBG.TabIndex = 0;
			this.rtb_YZBG.Text = "";
			this.rtb_YZBG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_YZBG.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataSGDWBG
			// 
			this.tpg_DataSGDWBG.Controls.Add(this.rtb_SGDWBG);
			this.tpg_DataSGDWBG.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataSGDWBG.Name = "tpg_DataSGDWBG";
			this.tpg_DataSGDWBG.Size = new System.Drawing.Size(530, 170);
			this.tpg_DataSGDWBG.TabIndex = 2;
			this.tpg_DataSGDWBG.Text = "施工单位变更";
			this.tpg_DataSGDWBG.UseVisualStyleBackColor = true;
			// 
			// rtb_SGDWBG
			// 
			this.rtb_SGDWBG.Location = new System.Drawing.Point(0, 0);
			this.rtb_SGDWBG.Name = "rtb_SGDWBG";
			this.rtb_SGDWBG.Size = new System.Drawing.Size(530, 170);
			this.rtb_SGDWBG.TabIndex = 0;
			this.rtb_SGDWBG.Text = "";
			this.rtb_SGDWBG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_SGDWBG.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataBGQZ
			// 
			this.tpg_DataBGQZ.Controls.Add(this.rtb_BGQZ);
			this.tpg_DataBGQZ.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataBGQZ.Name = "tpg_DataBGQZ";
			this.tpg_DataBGQZ.Size = new System.Drawing.Size(530, 170);
			this.tpg_DataBGQZ.TabIndex = 3;
			this.tpg_DataBGQZ.Text = "其他变更";
			this.tpg_DataBGQZ.UseVisualStyleBackColor = true;
			// 
			// rtb_BGQZ
			// 
			this.rtb_BGQZ.Location = new System.Drawing.Point(0, 0);
			this.rtb_BGQZ.Name = "rtb_BGQZ";
			this.rtb_BGQZ.Size = new System.Drawing.Size(530, 170);
			this.rtb_BGQZ.TabIndex = 0;
			this.rtb_BGQZ.Text = "";
			this.rtb_BGQZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_BGQZ.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataQTQK
			// 
			this.tpg_DataQTQK.Controls.Add(this.rtb_QTQK);
			this.tpg_DataQTQK.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataQTQK.Name = "tpg_DataQTQK";
			this.tpg_DataQTQK.Size = new System.Drawing.Size(538, 211);
			this.tpg_DataQTQK.TabIndex = 9;
			this.tpg_DataQTQK.Text = "其他情况";
			this.tpg_DataQTQK.UseVisualStyleBackColor = true;
			// 
			// rtb_QTQK
			// 
			this.rtb_QTQK.Location = new System.Drawing.Point(0, 0);
			this.rtb_QTQK.Name = "rtb_QTQK";
			this.rtb_QTQK.Size = new System.Drawing.Size(538, 211);
			this.rtb_QTQK.TabIndex = 0;
			this.rtb_QTQK.Text = "";
			this.rtb_QTQK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_QTQK.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataJDJH
			// 
			this.tpg_DataJDJH.Controls.Add(this.rtb_JDJH);
			this.tpg_DataJDJH.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataJDJH.Name = "tpg_DataJDJH";
			this.tpg_DataJDJH.Size = new System.Drawing.Size(538, 211);
			this.tpg_DataJDJH.TabIndex = 10;
			this.tpg_DataJDJH.Text = "进度计划";
			this.tpg_DataJDJH.UseVisualStyleBackColor = true;
			// 
			// rtb_JDJH
			// 
			this.rtb_JDJH.Location = new System.Drawing.Point(0, 0);
			this.rtb_JDJH.Name = "rtb_JDJH";
			this.rtb_JDJH.Size = new System.Drawing.Size(538, 211);
			this.rtb_JDJH.TabIndex = 0;
			this.rtb_JDJH.Text = "";
			this.rtb_JDJH.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_JDJH.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataRCJJH
			// 
			this.tpg_DataRCJJH.Controls.Add(this.rtb_RCJJH);
			this.tpg_DataRCJJH.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataRCJJH.Name = "tpg_DataRCJJH";
			this.tpg_DataRCJJH.Size = new System.Drawing.Size(538, 211);
			this.tpg_DataRCJJH.TabIndex = 11;
			this.tpg_DataRCJJH.Text = "人才机计划";
			this.tpg_DataRCJJH.UseVisualStyleBackColor = true;
			// 
			// rtb_RCJJH
			// 
			this.rtb_RCJJH.Location = new System.Drawing.Point(0, 0);
			this.rtb_RCJJH.Name = "rtb_RCJJH";
			this.rtb_RCJJH.Size = new System.Drawing.Size(538, 211);
			this.rtb_RCJJH.TabIndex = 0;
			this.rtb_RCJJH.Text = "";
			this.rtb_RCJJH.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_SCJD_MouseUp);
			this.rtb_RCJJH.TextChanged += new System.EventHandler(this.rtb_SCJD_TextChanged);
			// 
			// tpg_DataFile
			// 
			this.tpg_DataFile.Controls.Add(this.btn_FjOpen);
			this.tpg_DataFile.Controls.Add(this.dgv_FJ);
			this.tpg_DataFile.Controls.Add(this.panel4);
			this.tpg_DataFile.Location = new System.Drawing.Point(4, 29);
			this.tpg_DataFile.Name = "tpg_DataFile";
			this.tpg_DataFile.Padding = new System.Windows.Forms.Padding(3);
			this.tpg_DataFile.Size = new System.Drawing.Size(538, 211);
			this.tpg_DataFile.TabIndex = 12;
			this.tpg_DataFile.Text = "附件";
			this.tpg_DataFile.UseVisualStyleBackColor = true;
			// 
			// btn_FjOpen
			// 
			this.btn_FjOpen.Location = new System.Drawing.Point(397, 13);
			this.btn_FjOpen.Name = "btn_FjOpen";
			this.btn_FjOpen.Size = new System.Drawing.Size(75, 23);
			this.btn_FjOpen.TabIndex = 4;
			this.btn_FjOpen.Text = "打开附件";
			this.btn_FjOpen.UseVisualStyleBackColor = true;
			this.btn_FjOpen.Visible = false;
			// 
			// dgv_FJ
			// 
			this.dgv_FJ.AllowUserToAddRows = false;
			this.dgv_FJ.BackgroundColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv_FJ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv_FJ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv_FJ.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgv_FJ.Location = new System.Drawing.Point(9, 48);
			this.dgv_FJ.Name = "dgv_FJ";
			this.dgv_FJ.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv_FJ.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgv_FJ.RowTemplate.Height = 23;
			this.dgv_FJ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_FJ.Size = new System.Drawing.Size(502, 131);
			this.dgv_FJ.TabIndex = 5;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.btn_FjSave);
			this.panel4.Controls.Add(this.btn_FjDEL);
			this.panel4.Controls.Add(this.btn_FjADD);
			this.panel4.Location = new System.Drawing.Point(10, 6);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(286, 36);
			this.panel4.TabIndex = 4;
			// 
			// btn_FjSave
			// 
			this.btn_FjSave.Location = new System.Drawing.Point(97, 7);
			this.btn_FjSave.Name = "btn_FjSave";
			this.btn_FjSave.Size = new System.Drawing.Size(75, 23);
			this.btn_FjSave.TabIndex = 3;
			this.btn_FjSave.Text = "导出附件";
			this.btn_FjSave.UseVisualStyleBackColor = true;
			this.btn_FjSave.Click += new System.EventHandler(this.btn_FjSave_Click);
			// 
			// btn_FjDEL
			// 
			this.btn_FjDEL.Location = new System.Drawing.Point(194, 7);
			this.btn_FjDEL.Name = "btn_FjDEL";
			this.btn_FjDEL.Size = new System.Drawing.Size(75, 23);
			this.btn_FjDEL.TabIndex = 2;
			this.btn_FjDEL.Text = "删除附件";
			this.btn_FjDEL.UseVisualStyleBackColor = true;
			this.btn_FjDEL.Click += new System.EventHandler(this.btn_FjDEL_Click);
			// 
			// btn_FjADD
			// 
			this.btn_FjADD.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btn_FjADD.Location = new System.Drawing.Point(6, 7);
			this.btn_FjADD.Name = "btn_FjADD";
			this.btn_FjADD.Size = new System.Drawing.Size(75, 23);
			this.btn_FjADD.TabIndex = 1;
			this.btn_FjADD.Text = "导入附件";
			this.btn_FjADD.UseVisualStyleBackColor = true;
			this.btn_FjADD.Click += new System.EventHandler(this.btn_FjADD_Click);
			// 
			// cdr_LogData
			// 
			this.cdr_LogData.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
			this.cdr_LogData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cdr_LogData.Location = new System.Drawing.Point(0, 0);
			this.cdr_LogData.Name = "cdr_LogData";
			this.cdr_LogData.TabIndex = 1;
			this.cdr_LogData.TodayDate = new System.DateTime(2008, 4, 8, 0, 0, 0, 0);
			this.cdr_LogData.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.cdr_LogData_DateSelected);
			// 
			// tcr_LogTree
			// 
			this.tcr_LogTree.Controls.Add(this.tpg_LogTree);
			this.tcr_LogTree.Controls.Add(this.tpg_LogFind);
			this.tcr_LogTree.Location = new System.Drawing.Point(3, 3);
			this.tcr_LogTree.Name = "tcr_LogTree";
			this.tcr_LogTree.SelectedIndex = 0;
			this.tcr_LogTree.Size = new System.Drawing.Size(278, 409);
			this.tcr_LogTree.TabIndex = 5;
			// 
			// tpg_LogTree
			// 
			this.tpg_LogTree.Controls.Add(this.tb_SelectLogData);
			this.tpg_LogTree.Controls.Add(this.cdr_LogData);
			this.tpg_LogTree.Controls.Add(this.tv_LogData);
			this.tpg_LogTree.Location = new System.Drawing.Point(4, 21);
			this.tpg_LogTree.Name = "tpg_LogTree";
			this.tpg_LogTree.Padding = new System.Windows.Forms.Padding(3);
			this.tpg_LogTree.Size = new System.Drawing.Size(270, 384);
			this.tpg_LogTree.TabIndex = 0;
			this.tpg_LogTree.Text = "施工日记";
			this.tpg_LogTree.UseVisualStyleBackColor = true;
			// 
			// tb_SelectLogData
			// 
			this.tb_SelectLogData.ImeMode = System.Windows.Forms.ImeMode.On;
			this.tb_SelectLogData.Location = new System.Drawing.Point(151, 124);
			this.tb_SelectLogData.Name = "tb_SelectLogData";
			this.tb_SelectLogData.Size = new System.Drawing.Size(100, 21);
			this.tb_SelectLogData.TabIndex = 2;
			this.tb_SelectLogData.Visible = false;
			// 
			// tv_LogData
			// 
			this.tv_LogData.ContextMenuStrip = this.cmenu_Logtv;
			this.tv_LogData.Location = new System.Drawing.Point(3, 157);
			this.tv_LogData.Name = "tv_LogData";
			this.tv_LogData.Size = new System.Drawing.Size(261, 221);
			this.tv_LogData.TabIndex = 0;
			this.tv_LogData.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_LogData_AfterSelect);
			// 
			// cmenu_Logtv
			// 
			this.cmenu_Logtv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmenu_LogAdd,
            this.cmenu_LogSave,
            this.cmenu_LogDele,
            this.cmenu_X1});
			this.cmenu_Logtv.Name = "cmenu_Logtv";
			this.cmenu_Logtv.Size = new System.Drawing.Size(119, 76);
			// 
			// cmenu_LogAdd
			// 
			this.cmenu_LogAdd.Name = "cmenu_LogAdd";
			this.cmenu_LogAdd.Size = new System.Drawing.Size(118, 22);
			this.cmenu_LogAdd.Text = "新建日志";
			this.cmenu_LogAdd.Click += new System.EventHandler(this.menu_NewLog_Click);
			// 
			// cmenu_LogSave
			// 
			this.cmenu_LogSave.Name = "cmenu_LogSave";
			this.cmenu_LogSave.Size = new System.Drawing.Size(118, 22);
			this.cmenu_LogSave.Text = "保存日志";
			this.cmenu_LogSave.Click += new System.EventHandler(this.menu_SaveLog_Click);
			// 
			// cmenu_LogDele
			// 
			this.cmenu_LogDele.Name = "cmenu_LogDele";
			this.cmenu_LogDele.Size = new System.Drawing.Size(118, 22);
			this.cmenu_LogDele.Text = "删除日志";
			this.cmenu_LogDele.Click += new System.EventHandler(this.menu_DeleLog_Click);
			// 
			// cmenu_X1
			// 
			this.cmenu_X1.Name = "cmenu_X1";
			this.cmenu_X1.Size = new System.Drawing.Size(115, 6);
			// 
			// tpg_LogFind
			// 
			this.tpg_LogFind.Controls.Add(this.sca_Tree);
			this.tpg_LogFind.Location = new System.Drawing.Point(4, 21);
			this.tpg_LogFind.Name = "tpg_LogFind";
			this.tpg_LogFind.Padding = new System.Windows.Forms.Padding(3);
			this.tpg_LogFind.Size = new System.Drawing.Size(270, 384);
			this.tpg_LogFind.TabIndex = 1;
			this.tpg_LogFind.Text = "日记查询";
			this.tpg_LogFind.UseVisualStyleBackColor = true;
			// 
			// sca_Tree
			// 
			this.sca_Tree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sca_Tree.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.sca_Tree.Location = new System.Drawing.Point(3, 3);
			this.sca_Tree.Name = "sca_Tree";
			this.sca_Tree.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// sca_Tree.Panel1
			// 
			this.sca_Tree.Panel1.Controls.Add(this.tv_LogFind);
			// 
			// sca_Tree.Panel2
			// 
			this.sca_Tree.Panel2.Controls.Add(this.label2);
			this.sca_Tree.Panel2.Controls.Add(this.panel1);
			this.sca_Tree.Panel2.Controls.Add(this.btn_FindLog);
			this.sca_Tree.Panel2.Controls.Add(this.tb_Find);
			this.sca_Tree.Panel2.Controls.Add(this.cbb_FindType);
			this.sca_Tree.Panel2.Controls.Add(this.label9);
			this.sca_Tree.Panel2.Controls.Add(this.label1);
			this.sca_Tree.Size = new System.Drawing.Size(264, 378);
			this.sca_Tree.SplitterDistance = 149;
			this.sca_Tree.TabIndex = 1;
			// 
			// tv_LogFind
			// 
			this.tv_LogFind.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tv_LogFind.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tv_LogFind.ItemHeight = 22;
			this.tv_LogFind.Location = new System.Drawing.Point(0, 0);
			this.tv_LogFind.Name = "tv_LogFind";
			this.tv_LogFind.ShowRootLines = false;
			this.tv_LogFind.Size = new System.Drawing.Size(261, 130);
			this.tv_LogFind.TabIndex = 0;
			this.tv_LogFind.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_LogFind_AfterSelect);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.label2.Location = new System.Drawing.Point(108, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(143, 12);
			this.label2.TabIndex = 17;
			this.label2.Text = "查询所有内容请输入“%”";
			this.label2.Visible = false;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.ckb_FindTime);
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Location = new System.Drawing.Point(7, 56);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(254, 120);
			this.panel1.TabIndex = 16;
			// 
			// ckb_FindTime
			// 
			this.ckb_FindTime.AutoSize = true;
			this.ckb_FindTime.Location = new System.Drawing.Point(9, 3);
			this.ckb_FindTime.Name = "ckb_FindTime";
			this.ckb_FindTime.Size = new System.Drawing.Size(96, 16);
			this.ckb_FindTime.TabIndex = 9;
			this.ckb_FindTime.Text = "指定时间范围";
			this.ckb_FindTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ckb_FindTime.UseVisualStyleBackColor = true;
			this.ckb_FindTime.CheckedChanged += new System.EventHandler(this.ckb_FindTime_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.dtp_FindDown);
			this.groupBox2.Controls.Add(this.dtp_FindUP);
			this.groupBox2.Location = new System.Drawing.Point(3, 25);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(238, 88);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "时间范围";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(42, 62);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(29, 12);
			this.label11.TabIndex = 8;
			this.label11.Text = "止：";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(42, 28);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(29, 12);
			this.label10.TabIndex = 7;
			this.label10.Text = "起：";
			// 
			// dtp_FindDown
			// 
			this.dtp_FindDown.Enabled = false;
			this.dtp_FindDown.Location = new System.Drawing.Point(77, 58);
			this.dtp_FindDown.Name = "dtp_FindDown";
			this.dtp_FindDown.Size = new System.Drawing.Size(122, 21);
			this.dtp_FindDown.TabIndex = 6;
			// 
			// dtp_FindUP
			// 
			this.dtp_FindUP.Enabled = false;
			this.dtp_FindUP.Location = new System.Drawing.Point(77, 24);
			this.dtp_FindUP.Name = "dtp_FindUP";
			this.dtp_FindUP.Size = new System.Drawing.Size(121, 21);
			this.dtp_FindUP.TabIndex = 5;
			// 
			// btn_FindLog
			// 
			this.btn_FindLog.Image = ((System.Drawing.Image)(resources.GetObject("btn_FindLog.Image")));
			this.btn_FindLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_FindLog.Location = new System.Drawing.Point(82, 182);
			this.btn_FindLog.Name = "btn_FindLog";
			this.btn_FindLog.Size = new System.Drawing.Size(92, 35);
			this.btn_FindLog.TabIndex = 15;
			this.btn_FindLog.Text = "查询(&F)";
			this.btn_FindLog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_FindLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_FindLog.UseVisualStyleBackColor = true;
			this.btn_FindLog.Click += new System.EventHandler(this.btn_FindLog_Click);
			// 
			// tb_Find
			// 
			this.tb_Find.Location = new System.Drawing.Point(110, 23);
			this.tb_Find.Name = "tb_Find";
			this.tb_Find.Size = new System.Drawing.Size(151, 21);
			this.tb_Find.TabIndex = 14;
			// 
			// cbb_FindType
			// 
			this.cbb_FindType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb_FindType.FormattingEnabled = true;
			this.cbb_FindType.Items.AddRange(new object[] {
            "所有内容",
            "施工部位",
            "施工内容",
            "机械作业",
            "班组工作",
            "存在问题",
            "安全活动",
            "评定验收",
            "安全问题",
            "变更签证",
            "设计变更",
            "业主变更",
            "施工变更",
            "其他变更",
            "其他情况",
            "进度计划",
            "人材机计划"});
			this.cbb_FindType.Location = new System.Drawing.Point(7, 23);
			this.cbb_FindType.Name = "cbb_FindType";
			this.cbb_FindType.Size = new System.Drawing.Size(97, 20);
			this.cbb_FindType.TabIndex = 13;
			this.cbb_FindType.TabStop = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(108, 8);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 12);
			this.label9.TabIndex = 12;
			this.label9.Text = "查询内容";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 11;
			this.label1.Text = "查询类别";
			// 
			// menu_Main
			// 
			this.menu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_File1,
            this.menu_Edit,
            this.menu_Setup1,
            this.menu_Help1});
			this.menu_Main.Location = new System.Drawing.Point(0, 0);
			this.menu_Main.Name = "menu_Main";
			this.menu_Main.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.menu_Main.Size = new System.Drawing.Size(960, 24);
			this.menu_Main.TabIndex = 8;
			this.menu_Main.Text = "menuStrip1";
			// 
			// menu_File1
			// 
			this.menu_File1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_NewProject,
            this.menu_OpenProject,
            this.menu_CloseProject,
            this.menu_x1,
            this.menu_NewLog,
            this.menu_OpenLog,
            this.menu_DeleLog,
            this.menu_x2,
            this.menu_SaveLog,
            this.menu_x3,
            this.menu_PrintLogWork,
            this.menu_PrintLogAll,
            this.menu_PrintTeam,
            this.menu_PrintTeamAll,
            this.menu_x4,
            this.menu_Exit});
			this.menu_File1.Name = "menu_File1";
			this.menu_File1.Size = new System.Drawing.Size(59, 20);
			this.menu_File1.Text = "文件(&F)";
			// 
			// menu_NewProject
			// 
			this.menu_NewProject.Name = "menu_NewProject";
			this.menu_NewProject.Size = new System.Drawing.Size(195, 22);
			this.menu_NewProject.Text = "新建工程...";
			this.menu_NewProject.Visible = false;
			// 
			// menu_OpenProject
			// 
			this.menu_OpenProject.Name = "menu_OpenProject";
			this.menu_OpenProject.Size = new System.Drawing.Size(195, 22);
			this.menu_OpenProject.Text = "选择工程...";
			this.menu_OpenProject.Visible = false;
			// 
			// menu_CloseProject
			// 
			this.menu_CloseProject.Name = "menu_CloseProject";
			this.menu_CloseProject.Size = new System.Drawing.Size(195, 22);
			this.menu_CloseProject.Text = "关闭工程";
			this.menu_CloseProject.Visible = false;
			// 
			// menu_x1
			// 
			this.menu_x1.Name = "menu_x1";
			this.menu_x1.Size = new System.Drawing.Size(192, 6);
			this.menu_x1.Visible = false;
			// 
			// menu_NewLog
			// 
			this.menu_NewLog.Name = "menu_NewLog";
			this.menu_NewLog.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.menu_NewLog.Size = new System.Drawing.Size(195, 22);
			this.menu_NewLog.Text = "新建日志(&N)...";
			this.menu_NewLog.Click += new System.EventHandler(this.menu_NewLog_Click);
			// 
			// menu_OpenLog
			// 
			this.menu_OpenLog.Name = "menu_OpenLog";
			this.menu_OpenLog.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.menu_OpenLog.Size = new System.Drawing.Size(195, 22);
			this.menu_OpenLog.Text = "打开日志(&O)...";
			this.menu_OpenLog.Click += new System.EventHandler(this.menu_OpenLog_Click);
			// 
			// menu_DeleLog
			// 
			this.menu_DeleLog.Name = "menu_DeleLog";
			this.menu_DeleLog.Size = new System.Drawing.Size(195, 22);
			this.menu_DeleLog.Text = "删除日志(&D)";
			this.menu_DeleLog.Click += new System.EventHandler(this.menu_DeleLog_Click);
			// 
			// menu_x2
			// 
			this.menu_x2.Name = "menu_x2";
			this.menu_x2.Size = new System.Drawing.Size(192, 6);
			// 
			// menu_SaveLog
			// 
			this.menu_SaveLog.Name = "menu_SaveLog";
			this.menu_SaveLog.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.menu_SaveLog.Size = new System.Drawing.Size(195, 22);
			this.menu_SaveLog.Text = "保存日志(&S)";
			this.menu_SaveLog.Click += new System.EventHandler(this.menu_SaveLog_Click);
			// 
			// menu_x3
			// 
			this.menu_x3.Name = "menu_x3";
			this.menu_x3.Size = new System.Drawing.Size(192, 6);
			// 
			// menu_PrintLogWork
			// 
			this.menu_PrintLogWork.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_PrintLogWork_All,
            this.menu_PrintLogWork_TJ});
			this.menu_PrintLogWork.Name = "menu_PrintLogWork";
			this.menu_PrintLogWork.Size = new System.Drawing.Size(195, 22);
			this.menu_PrintLogWork.Text = "打印当日日志(&P)...";
			// 
			// menu_PrintLogWork_All
			// 
			this.menu_PrintLogWork_All.Name = "menu_PrintLogWork_All";
			this.menu_PrintLogWork_All.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.menu_PrintLogWork_All.Size = new System.Drawing.Size(195, 22);
			this.menu_PrintLogWork_All.Text = "通用模板(&A)...";
			this.menu_PrintLogWork_All.Click += new System.EventHandler(this.menu_PrintLogWork_All_Click);
			// 
			// menu_PrintLogWork_TJ
			// 
			this.menu_PrintLogWork_TJ.Name = "menu_PrintLogWork_TJ";
			this.menu_PrintLogWork_TJ.Size = new System.Drawing.Size(195, 22);
			this.menu_PrintLogWork_TJ.Text = "天津模板(&T)...";
			this.menu_PrintLogWork_TJ.Click += new System.EventHandler(this.menu_PrintLogWork_TJ_Click);
			// 
			// menu_PrintLogAll
			// 
			this.menu_PrintLogAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_PrintLogAll_All,
            this.menu_PrintLogAll_TJ});
			this.menu_PrintLogAll.Name = "menu_PrintLogAll";
			this.menu_PrintLogAll.Size = new System.Drawing.Size(195, 22);
			this.menu_PrintLogAll.Text = "打印所有日志(&A)...";
			// 
			// menu_PrintLogAll_All
			// 
			this.menu_PrintLogAll_All.Name = "menu_PrintLogAll_All";
			this.menu_PrintLogAll_All.Size = new System.Drawing.Size(154, 22);
			this.menu_PrintLogAll_All.Text = "通用模板(&A)...";
			this.menu_PrintLogAll_All.Click += new System.EventHandler(this.menu_PrintLogAll_All_Click);
			// 
			// menu_PrintLogAll_TJ
			// 
			this.menu_PrintLogAll_TJ.Name = "menu_PrintLogAll_TJ";
			this.menu_PrintLogAll_TJ.Size = new System.Drawing.Size(154, 22);
			this.menu_PrintLogAll_TJ.Text = "天津模板(&A)...";
			this.menu_PrintLogAll_TJ.Click += new System.EventHandler(this.menu_PrintLogAll_TJ_Click);
			// 
			// menu_PrintTeam
			// 
			this.menu_PrintTeam.Name = "menu_PrintTeam";
			this.menu_PrintTeam.Size = new System.Drawing.Size(195, 22);
			this.menu_PrintTeam.Text = "打印当日班组";
			this.menu_PrintTeam.Click += new System.EventHandler(this.menu_PrintTeam_Click);
			// 
			// menu_PrintTeamAll
			// 
			this.menu_PrintTeamAll.Name = "menu_PrintTeamAll";
			this.menu_PrintTeamAll.Size = new System.Drawing.Size(195, 22);
			this.menu_PrintTeamAll.Text = "打印所有班组";
			this.menu_PrintTeamAll.Click += new System.EventHandler(this.menu_PrintTeamAll_Click);
			// 
			// menu_x4
			// 
			this.menu_x4.Name = "menu_x4";
			this.menu_x4.Size = new System.Drawing.Size(192, 6);
			// 
			// menu_Exit
			// 
			this.menu_Exit.Name = "menu_Exit";
			this.menu_Exit.Size = new System.Drawing.Size(195, 22);
			this.menu_Exit.Text = "退出(&X)";
			this.menu_Exit.Click += new System.EventHandler(this.menu_Exit_Click);
			// 
			// menu_Edit
			// 
			this.menu_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Undo,
            this.menu_Redo,
            this.menu_x5,
            this.menu_Copy,
            this.menu_Cut,
            this.menu_Paste,
            this.menu_Delete,
            this.menu_x6,
            this.menu_SelectAll,
            this.menu_x7,
            this.menu_DuctText,
            this.menu_DuctFile});
			this.menu_Edit.Name = "menu_Edit";
			this.menu_Edit.Size = new System.Drawing.Size(59, 20);
			this.menu_Edit.Text = "编辑(&E)";
			// 
			// menu_Undo
			// 
			this.menu_Undo.Name = "menu_Undo";
			this.menu_Undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.menu_Undo.Size = new System.Drawing.Size(153, 22);
			this.menu_Undo.Text = "撤销(&U)";
			this.menu_Undo.Click += new System.EventHandler(this.tool_Undo_Click);
			// 
			// menu_Redo
			// 
			this.menu_Redo.Name = "menu_Redo";
			this.menu_Redo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this.menu_Redo.Size = new System.Drawing.Size(153, 22);
			this.menu_Redo.Text = "重复(&R)";
			this.menu_Redo.Click += new System.EventHandler(this.tool_Redo_Click);
			// 
			// menu_x5
			// 
			this.menu_x5.Name = "menu_x5";
			this.menu_x5.Size = new System.Drawing.Size(150, 6);
			// 
			// menu_Copy
			// 
			this.menu_Copy.Name = "menu_Copy";
			this.menu_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.menu_Copy.Size = new System.Drawing.Size(153, 22);
			this.menu_Copy.Text = "复制(&C)";
			this.menu_Copy.Click += new System.EventHandler(this.tool_Copy_Click);
			// 
			// menu_Cut
			// 
			this.menu_Cut.Name = "menu_Cut";
			this.menu_Cut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.menu_Cut.Size = new System.Drawing.Size(153, 22);
			this.menu_Cut.Text = "剪切(&T)";
			this.menu_Cut.Click += new System.EventHandler(this.tool_Cut_Click);
			// 
			// menu_Paste
			// 
			this.menu_Paste.Name = "menu_Paste";
			this.menu_Paste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.menu_Paste.Size = new System.Drawing.Size(153, 22);
			this.menu_Paste.Text = "粘贴(&P)";
			this.menu_Paste.Click += new System.EventHandler(this.tool_paste_Click);
			// 
			// menu_Delete
			// 
			this.menu_Delete.Name = "menu_Delete";
			this.menu_Delete.Size = new System.Drawing.Size(153, 22);
			this.menu_Delete.Text = "删除(&D)";
			this.menu_Delete.Click += new System.EventHandler(this.menu_Delete_Click);
			// 
			// menu_x6
			// 
			this.menu_x6.Name = "menu_x6";
			this.menu_x6.Size = new System.Drawing.Size(150, 6);
			// 
			// menu_SelectAll
			// 
			this.menu_SelectAll.Name = "menu_SelectAll";
			this.menu_SelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.menu_SelectAll.Size = new System.Drawing.Size(153, 22);
			this.menu_SelectAll.Text = "全选(&A)";
			this.menu_SelectAll.Click += new System.EventHandler(this.menu_SelectAll_Click);
			// 
			// menu_x7
			// 
			this.menu_x7.Name = "menu_x7";
			this.menu_x7.Size = new System.Drawing.Size(150, 6);
			// 
			// menu_DuctText
			// 
			this.menu_DuctText.Name = "menu_DuctText";
			this.menu_DuctText.Size = new System.Drawing.Size(153, 22);
			this.menu_DuctText.Text = "导入文本";
			this.menu_DuctText.Click += new System.EventHandler(this.tool_DuctText_Click);
			// 
			// menu_DuctFile
			// 
			this.menu_DuctFile.Name = "menu_DuctFile";
			this.menu_DuctFile.Size = new System.Drawing.Size(153, 22);
			this.menu_DuctFile.Text = "导入附件";
			this.menu_DuctFile.Click += new System.EventHandler(this.btn_FjADD_Click);
			// 
			// menu_Setup1
			// 
			this.menu_Setup1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_ProjectSetup,
            this.menu_TeamSetup,
            this.menu_UpdateSetup});
			this.menu_Setup1.Name = "menu_Setup1";
			this.menu_Setup1.Size = new System.Drawing.Size(59, 20);
			this.menu_Setup1.Text = "设置(&S)";
			// 
			// menu_ProjectSetup
			// 
			this.menu_ProjectSetup.Name = "menu_ProjectSetup";
			this.menu_ProjectSetup.Size = new System.Drawing.Size(154, 22);
			this.menu_ProjectSetup.Text = "工程管理(&M)...";
			this.menu_ProjectSetup.Click += new System.EventHandler(this.menu_ProjectSetup_Click);
			// 
			// menu_TeamSetup
			// 
			this.menu_TeamSetup.Name = "menu_TeamSetup";
			this.menu_TeamSetup.Size = new System.Drawing.Size(154, 22);
			this.menu_TeamSetup.Text = "班组管理(&T)...";
			this.menu_TeamSetup.Click += new System.EventHandler(this.btn_TeamSetup_Click);
			// 
			// menu_UpdateSetup
			// 
			this.menu_UpdateSetup.Name = "menu_UpdateSetup";
			this.menu_UpdateSetup.Size = new System.Drawing.Size(154, 22);
			this.menu_UpdateSetup.Text = "在线升级(&U)";
			this.menu_UpdateSetup.Click += new System.EventHandler(this.menu_UpdateSetup_Click);
			// 
			// menu_Help1
			// 
			this.menu_Help1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Help,
            this.menu_About});
			this.menu_Help1.Name = "menu_Help1";
			this.menu_Help1.Size = new System.Drawing.Size(59, 20);
			this.menu_Help1.Text = "帮助(&H)";
			// 
			// menu_Help
			// 
			this.menu_Help.Name = "menu_Help";
			this.menu_Help.Size = new System.Drawing.Size(130, 22);
			this.menu_Help.Text = "帮助";
			this.menu_Help.Click += new System.EventHandler(this.menu_Help_Click);
			// 
			// menu_About
			// 
			this.menu_About.Name = "menu_About";
			this.menu_About.Size = new System.Drawing.Size(130, 22);
			this.menu_About.Text = "关于(&A)...";
			this.menu_About.Click += new System.EventHandler(this.menu_About_Click);
			// 
			// ts_Tool
			// 
			this.ts_Tool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ts_Tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_NewLog,
            this.tool_SaveLog,
            this.tool_DeleLog,
            this.tool_DuctText,
            this.tool_x1,
            this.tool_TextFormat,
            this.tool_FontType,
            this.tool_FontSize,
            this.tool_x2,
            this.tool_Cut,
            this.tool_Copy,
            this.tool_paste,
            this.tool_x3,
            this.tool_Undo,
            this.tool_Redo,
            this.tool_x4,
            this.tool_Left,
            this.tool_Center,
            this.tool_Right,
            this.tool_x5,
            this.tool_Bold,
            this.tool_Italic,
            this.tool_Underline});
			this.ts_Tool.Location = new System.Drawing.Point(0, 24);
			this.ts_Tool.Name = "ts_Tool";
			this.ts_Tool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.ts_Tool.Size = new System.Drawing.Size(960, 39);
			this.ts_Tool.TabIndex = 9;
			this.ts_Tool.Text = "toolStrip1";
			// 
			// tool_NewLog
			// 
			this.tool_NewLog.Image = ((System.Drawing.Image)(resources.GetObject("tool_NewLog.Image")));
			this.tool_NewLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_NewLog.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_NewLog.Name = "tool_NewLog";
			this.tool_NewLog.Size = new System.Drawing.Size(89, 36);
			this.tool_NewLog.Text = "新建日志";
			this.tool_NewLog.Click += new System.EventHandler(this.menu_NewLog_Click);
			// 
			// tool_SaveLog
			// 
			this.tool_SaveLog.Image = ((System.Drawing.Image)(resources.GetObject("tool_SaveLog.Image")));
			this.tool_SaveLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_SaveLog.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_SaveLog.Name = "tool_SaveLog";
			this.tool_SaveLog.Size = new System.Drawing.Size(89, 36);
			this.tool_SaveLog.Text = "保存日志";
			this.tool_SaveLog.Click += new System.EventHandler(this.menu_SaveLog_Click);
			// 
			// tool_DeleLog
			// 
			this.tool_DeleLog.Image = ((System.Drawing.Image)(resources.GetObject("tool_DeleLog.Image")));
			this.tool_DeleLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_DeleLog.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_DeleLog.Name = "tool_DeleLog";
			this.tool_DeleLog.Size = new System.Drawing.Size(89, 36);
			this.tool_DeleLog.Text = "删除日志";
			this.tool_DeleLog.Click += new System.EventHandler(this.menu_DeleLog_Click);
			// 
			// tool_DuctText
			// 
			this.tool_DuctText.Image = ((System.Drawing.Image)(resources.GetObject("tool_DuctText.Image")));
			this.tool_DuctText.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_DuctText.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_DuctText.Name = "tool_DuctText";
			this.tool_DuctText.Size = new System.Drawing.Size(89, 36);
			this.tool_DuctText.Text = "导入文本";
			this.tool_DuctText.Click += new System.EventHandler(this.tool_DuctText_Click);
			// 
			// tool_x1
			// 
			this.tool_x1.Name = "tool_x1";
			this.tool_x1.Size = new System.Drawing.Size(6, 39);
			// 
			// tool_TextFormat
			// 
			this.tool_TextFormat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_TextFormat.Image = ((System.Drawing.Image)(resources.GetObject("tool_TextFormat.Image")));
			this.tool_TextFormat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_TextFormat.Name = "tool_TextFormat";
			this.tool_TextFormat.Size = new System.Drawing.Size(36, 36);
			this.tool_TextFormat.Text = "文本格式";
			this.tool_TextFormat.Click += new System.EventHandler(this.tool_TextFormat_Click);
			// 
			// tool_FontType
			// 
			this.tool_FontType.AutoSize = false;
			this.tool_FontType.DropDownWidth = 128;
			this.tool_FontType.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.tool_FontType.MaxDropDownItems = 20;
			this.tool_FontType.Name = "tool_FontType";
			this.tool_FontType.Size = new System.Drawing.Size(75, 20);
			this.tool_FontType.SelectedIndexChanged += new System.EventHandler(this.tool_FontType_SelectedIndexChanged);
			// 
			// tool_FontSize
			// 
			this.tool_FontSize.AutoSize = false;
			this.tool_FontSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.tool_FontSize.MaxDropDownItems = 20;
			this.tool_FontSize.Name = "tool_FontSize";
			this.tool_FontSize.Size = new System.Drawing.Size(55, 20);
			this.tool_FontSize.SelectedIndexChanged += new System.EventHandler(this.tool_FontSize_SelectedIndexChanged);
			// 
			// tool_x2
			// 
			this.tool_x2.Name = "tool_x2";
			this.tool_x2.Size = new System.Drawing.Size(6, 39);
			// 
			// tool_Cut
			// 
			this.tool_Cut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_Cut.Image = ((System.Drawing.Image)(resources.GetObject("tool_Cut.Image")));
			this.tool_Cut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_Cut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Cut.Name = "tool_Cut";
			this.tool_Cut.Size = new System.Drawing.Size(36, 36);
			this.tool_Cut.Text = "剪切";
			this.tool_Cut.Click += new System.EventHandler(this.tool_Cut_Click);
			// 
			// tool_Copy
			// 
			this.tool_Copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_Copy.Image = ((System.Drawing.Image)(resources.GetObject("tool_Copy.Image")));
			this.tool_Copy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_Copy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Copy.Name = "tool_Copy";
			this.tool_Copy.Size = new System.Drawing.Size(36, 36);
			this.tool_Copy.Text = "复制";
			this.tool_Copy.Click += new System.EventHandler(this.tool_Copy_Click);
			// 
			// tool_paste
			// 
			this.tool_paste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_paste.Image = ((System.Drawing.Image)(resources.GetObject("tool_paste.Image")));
			this.tool_paste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_paste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_paste.Name = "tool_paste";
			this.tool_paste.Size = new System.Drawing.Size(36, 36);
			this.tool_paste.Text = "粘贴";
			this.tool_paste.Click += new System.EventHandler(this.tool_paste_Click);
			// 
			// tool_x3
			// 
			this.tool_x3.Name = "tool_x3";
			this.tool_x3.Size = new System.Drawing.Size(6, 39);
			// 
			// tool_Undo
			// 
			this.tool_Undo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_Undo.Image = ((System.Drawing.Image)(resources.GetObject("tool_Undo.Image")));
			this.tool_Undo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_Undo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Undo.Name = "tool_Undo";
			this.tool_Undo.Size = new System.Drawing.Size(36, 36);
			this.tool_Undo.Text = "撤消";
			this.tool_Undo.Click += new System.EventHandler(this.tool_Undo_Click);
			// 
			// tool_Redo
			// 
			this.tool_Redo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_Redo.Image = ((System.Drawing.Image)(resources.GetObject("tool_Redo.Image")));
			this.tool_Redo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_Redo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Redo.Name = "tool_Redo";
			this.tool_Redo.Size = new System.Drawing.Size(36, 36);
			this.tool_Redo.Text = "还原";
			this.tool_Redo.Click += new System.EventHandler(this.tool_Redo_Click);
			// 
			// tool_x4
			// 
			this.tool_x4.Name = "tool_x4";
			this.tool_x4.Size = new System.Drawing.Size(6, 39);
			// 
			// tool_Left
			// 
			this.tool_Left.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_Left.Image = ((System.Drawing.Image)(resources.GetObject("tool_Left.Image")));
			this.tool_Left.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_Left.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Left.Name = "tool_Left";
			this.tool_Left.Size = new System.Drawing.Size(36, 36);
			this.tool_Left.Text = "居左";
			this.tool_Left.Click += new System.EventHandler(this.tool_Left_Click);
			// 
			// tool_Center
			// 
			this.tool_Center.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_Center.Image = ((System.Drawing.Image)(resources.GetObject("tool_Center.Image")));
			this.tool_Center.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_Center.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Center.Name = "tool_Center";
			this.tool_Center.Size = new System.Drawing.Size(36, 36);
			this.tool_Center.Text = "居中";
			this.tool_Center.Click += new System.EventHandler(this.tool_Center_Click);
			// 
			// tool_Right
			// 
			this.tool_Right.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_Right.Image = ((System.Drawing.Image)(resources.GetObject("tool_Right.Image")));
			this.tool_Right.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_Right.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Right.Name = "tool_Right";
			this.tool_Right.Size = new System.Drawing.Size(36, 36);
			this.tool_Right.Text = "居右";
			this.tool_Right.Click += new System.EventHandler(this.tool_Right_Click);
			// 
			// tool_x5
			// 
			this.tool_x5.Name = "tool_x5";
			this.tool_x5.Size = new System.Drawing.Size(6, 39);
			// 
			// tool_Bold
			// 
			this.tool_Bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_Bold.Image = ((System.Drawing.Image)(resources.GetObject("tool_Bold.Image")));
			this.tool_Bold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_Bold.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Bold.Name = "tool_Bold";
			this.tool_Bold.Size = new System.Drawing.Size(36, 36);
			this.tool_Bold.Text = "粗体";
			this.tool_Bold.Click += new System.EventHandler(this.tool_Bold_Click);
			// 
			// tool_Italic
			// 
			this.tool_Italic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_Italic.Image = ((System.Drawing.Image)(resources.GetObject("tool_Italic.Image")));
			this.tool_Italic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_Italic.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Italic.Name = "tool_Italic";
			this.tool_Italic.Size = new System.Drawing.Size(36, 36);
			this.tool_Italic.Text = "斜体";
			this.tool_Italic.Click += new System.EventHandler(this.tool_Italic_Click);
			// 
			// tool_Underline
			// 
			this.tool_Underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_Underline.Image = ((System.Drawing.Image)(resources.GetObject("tool_Underline.Image")));
			this.tool_Underline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tool_Underline.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_Underline.Name = "tool_Underline";
			this.tool_Underline.Size = new System.Drawing.Size(36, 36);
			this.tool_Underline.Text = "下划线";
			this.tool_Underline.Click += new System.EventHandler(this.tool_Underline_Click);
			// 
			// sca_all
			// 
			this.sca_all.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sca_all.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.sca_all.IsSplitterFixed = true;
			this.sca_all.Location = new System.Drawing.Point(0, 63);
			this.sca_all.Name = "sca_all";
			this.sca_all.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// sca_all.Panel1
			// 
			this.sca_all.Panel1.Controls.Add(this.sca_LogData);
			// 
			// sca_all.Panel2
			// 
			this.sca_all.Panel2.Controls.Add(this.sca_LeftRight);
			this.sca_all.Size = new System.Drawing.Size(960, 480);
			this.sca_all.SplitterDistance = 25;
			this.sca_all.SplitterWidth = 2;
			this.sca_all.TabIndex = 10;
			// 
			// sca_LogData
			// 
			this.sca_LogData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sca_LogData.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.sca_LogData.Location = new System.Drawing.Point(0, 0);
			this.sca_LogData.Name = "sca_LogData";
			// 
			// sca_LogData.Panel1
			// 
			this.sca_LogData.Panel1.Controls.Add(this.label3);
			this.sca_LogData.Panel1.Controls.Add(this.cbb_SelectProject);
			// 
			// sca_LogData.Panel2
			// 
			this.sca_LogData.Panel2.Controls.Add(this.ts_Data);
			this.sca_LogData.Size = new System.Drawing.Size(960, 25);
			this.sca_LogData.SplitterDistance = 279;
			this.sca_LogData.SplitterWidth = 1;
			this.sca_LogData.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 1;
			this.label3.Text = "工程选择：";
			// 
			// cbb_SelectProject
			// 
			this.cbb_SelectProject.ItemHeight = 12;
			this.cbb_SelectProject.Location = new System.Drawing.Point(74, 3);
			this.cbb_SelectProject.Name = "cbb_SelectProject";
			this.cbb_SelectProject.Size = new System.Drawing.Size(202, 20);
			this.cbb_SelectProject.TabIndex = 0;
			this.cbb_SelectProject.SelectedIndexChanged += new System.EventHandler(this.cbb_SelectProject_SelectedIndexChanged);
			// 
			// ts_Data
			// 
			this.ts_Data.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_DataDatetime,
            this.tool_DataX1,
            this.tool_DataA1,
            this.tool_DataAmWeather,
            this.tool_DataA2,
            this.tool_DataPmWeather,
            this.tool_DataA3,
            this.tool_DataTemperatureH,
            this.tool_DataA4,
            this.tool_DataTemperatureL});
			this.ts_Data.Location = new System.Drawing.Point(0, 0);
			this.ts_Data.Name = "ts_Data";
			this.ts_Data.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.ts_Data.Size = new System.Drawing.Size(680, 25);
			this.ts_Data.TabIndex = 0;
			this.ts_Data.Text = "toolStrip1";
			// 
			// tool_DataDatetime
			// 
			this.tool_DataDatetime.ForeColor = System.Drawing.Color.Blue;
			this.tool_DataDatetime.Name = "tool_DataDatetime";
			this.tool_DataDatetime.Size = new System.Drawing.Size(89, 22);
			this.tool_DataDatetime.Text = "当前未打开日志";
			// 
			// tool_DataX1
			// 
			this.tool_DataX1.Name = "tool_DataX1";
			this.tool_DataX1.Size = new System.Drawing.Size(6, 25);
			// 
			// tool_DataA1
			// 
			this.tool_DataA1.Name = "tool_DataA1";
			this.tool_DataA1.Size = new System.Drawing.Size(65, 22);
			this.tool_DataA1.Text = "天气：上午";
			// 
			// tool_DataAmWeather
			// 
			this.tool_DataAmWeather.AutoSize = false;
			this.tool_DataAmWeather.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.tool_DataAmWeather.Items.AddRange(new object[] {
            "晴",
            "阴",
            "多云",
            "雨",
            "小雨",
            "大雨",
            "阵雨",
            "暴雨",
            "雨加雪",
            "雪",
            "小雪",
            "大雪",
            "暴风雪",
            "沙尘暴",
            "雾",
            "小雾",
            "大雾"});
			this.tool_DataAmWeather.Name = "tool_DataAmWeather";
			this.tool_DataAmWeather.Size = new System.Drawing.Size(75, 20);
			// 
			// tool_DataA2
			// 
			this.tool_DataA2.Name = "tool_DataA2";
			this.tool_DataA2.Size = new System.Drawing.Size(29, 22);
			this.tool_DataA2.Text = "下午";
			// 
			// tool_DataPmWeather
			// 
			this.tool_DataPmWeather.AutoSize = false;
			this.tool_DataPmWeather.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.tool_DataPmWeather.Items.AddRange(new object[] {
            "晴",
            "阴",
            "多云",
            "雨",
            "小雨",
            "大雨",
            "阵雨",
            "暴雨",
            "雨加雪",
            "雪",
            "小雪",
            "大雪",
            "暴风雪",
            "沙尘暴",
            "雾",
            "小雾",
            "大雾"});
			this.tool_DataPmWeather.Name = "tool_DataPmWeather";
			this.tool_DataPmWeather.Size = new System.Drawing.Size(75, 20);
			// 
			// tool_DataA3
			// 
			this.tool_DataA3.Name = "tool_DataA3";
			this.tool_DataA3.Size = new System.Drawing.Size(89, 22);
			this.tool_DataA3.Text = "温度(℃)：最高";
			// 
			// tool_DataTemperatureH
			// 
			this.tool_DataTemperatureH.Name = "tool_DataTemperatureH";
			this.tool_DataTemperatureH.Size = new System.Drawing.Size(50, 25);
			// 
			// tool_DataA4
			// 
			this.tool_DataA4.Name = "tool_DataA4";
			this.tool_DataA4.Size = new System.Drawing.Size(29, 22);
			this.tool_DataA4.Text = "最低";
			// 
			// tool_DataTemperatureL
			// 
			this.tool_DataTemperatureL.Name = "tool_DataTemperatureL";
			this.tool_DataTemperatureL.Size = new System.Drawing.Size(50, 25);
			// 
			// sca_LeftRight
			// 
			this.sca_LeftRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.sca_LeftRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sca_LeftRight.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.sca_LeftRight.Location = new System.Drawing.Point(0, 0);
			this.sca_LeftRight.Name = "sca_LeftRight";
			// 
			// sca_LeftRight.Panel1
			// 
			this.sca_LeftRight.Panel1.Controls.Add(this.tcr_LogTree);
			this.sca_LeftRight.Panel1.Resize += new System.EventHandler(this.frm_Main_Resize);
			// 
			// sca_LeftRight.Panel2
			// 
			this.sca_LeftRight.Panel2.Controls.Add(this.sca_UpDown);
			this.sca_LeftRight.Size = new System.Drawing.Size(960, 453);
			this.sca_LeftRight.SplitterDistance = 283;
			this.sca_LeftRight.TabIndex = 0;
			// 
			// sca_UpDown
			// 
			this.sca_UpDown.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.sca_UpDown.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sca_UpDown.Location = new System.Drawing.Point(0, 0);
			this.sca_UpDown.Name = "sca_UpDown";
			this.sca_UpDown.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// sca_UpDown.Panel1
			// 
			this.sca_UpDown.Panel1.Controls.Add(this.tcr_LogText);
			this.sca_UpDown.Panel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.sca_UpDown.Panel1.Resize += new System.EventHandler(this.frm_Main_Resize);
			// 
			// sca_UpDown.Panel2
			// 
			this.sca_UpDown.Panel2.Controls.Add(this.sca_Team);
			this.sca_UpDown.Size = new System.Drawing.Size(673, 453);
			this.sca_UpDown.SplitterDistance = 323;
			this.sca_UpDown.TabIndex = 0;
			// 
			// sca_Team
			// 
			this.sca_Team.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.sca_Team.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sca_Team.Location = new System.Drawing.Point(0, 0);
			this.sca_Team.Name = "sca_Team";
			// 
			// sca_Team.Panel1
			// 
			this.sca_Team.Panel1.Controls.Add(this.btn_TeamSetup);
			this.sca_Team.Panel1.Controls.Add(this.btn_TeamDelete);
			this.sca_Team.Panel1.Controls.Add(this.btn_TeamEdit);
			this.sca_Team.Panel1.Controls.Add(this.btn_TeamAdd);
			this.sca_Team.Panel1.Controls.Add(this.lbl_Team);
			this.sca_Team.Panel1.Controls.Add(this.dgv_TeamWork);
			this.sca_Team.Panel1.Resize += new System.EventHandler(this.frm_Main_Resize);
			this.sca_Team.Panel2MinSize = 1;
			this.sca_Team.Size = new System.Drawing.Size(673, 126);
			this.sca_Team.SplitterDistance = 668;
			this.sca_Team.SplitterWidth = 1;
			this.sca_Team.TabIndex = 0;
			// 
			// btn_TeamSetup
			// 
			this.btn_TeamSetup.Location = new System.Drawing.Point(180, 24);
			this.btn_TeamSetup.Name = "btn_TeamSetup";
			this.btn_TeamSetup.Size = new System.Drawing.Size(44, 23);
			this.btn_TeamSetup.TabIndex = 5;
			this.btn_TeamSetup.Text = "设置";
			this.btn_TeamSetup.UseVisualStyleBackColor = true;
			this.btn_TeamSetup.Click += new System.EventHandler(this.btn_TeamSetup_Click);
			// 
			// btn_TeamDelete
			// 
			this.btn_TeamDelete.Location = new System.Drawing.Point(125, 24);
			this.btn_TeamDelete.Name = "btn_TeamDelete";
			this.btn_TeamDelete.Size = new System.Drawing.Size(44, 23);
			this.btn_TeamDelete.TabIndex = 4;
			this.btn_TeamDelete.Text = "删除";
			this.btn_TeamDelete.UseVisualStyleBackColor = true;
			this.btn_TeamDelete.Click += new System.EventHandler(this.btn_TeamDelete_Click);
			// 
			// btn_TeamEdit
			// 
			this.btn_TeamEdit.Location = new System.Drawing.Point(70, 24);
			this.btn_TeamEdit.Name = "btn_TeamEdit";
			this.btn_TeamEdit.Size = new System.Drawing.Size(44, 23);
			this.btn_TeamEdit.TabIndex = 3;
			this.btn_TeamEdit.Text = "修改";
			this.btn_TeamEdit.UseVisualStyleBackColor = true;
			this.btn_TeamEdit.Click += new System.EventHandler(this.btn_TeamEdit_Click);
			// 
			// btn_TeamAdd
			// 
			this.btn_TeamAdd.Location = new System.Drawing.Point(15, 24);
			this.btn_TeamAdd.Name = "btn_TeamAdd";
			this.btn_TeamAdd.Size = new System.Drawing.Size(44, 23);
			this.btn_TeamAdd.TabIndex = 2;
			this.btn_TeamAdd.Text = "添加";
			this.btn_TeamAdd.UseVisualStyleBackColor = true;
			this.btn_TeamAdd.Click += new System.EventHandler(this.btn_TeamAdd_Click);
			// 
			// lbl_Team
			// 
			this.lbl_Team.AutoSize = true;
			this.lbl_Team.Location = new System.Drawing.Point(200, 6);
			this.lbl_Team.Name = "lbl_Team";
			this.lbl_Team.Size = new System.Drawing.Size(101, 12);
			this.lbl_Team.TabIndex = 1;
			this.lbl_Team.Text = "本日施工班组情况";
			// 
			// dgv_TeamWork
			// 
			this.dgv_TeamWork.AllowUserToAddRows = false;
			this.dgv_TeamWork.BackgroundColor = System.Drawing.Color.Gainsboro;
			this.dgv_TeamWork.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_TeamWork.Location = new System.Drawing.Point(5, 55);
			this.dgv_TeamWork.Name = "dgv_TeamWork";
			this.dgv_TeamWork.ReadOnly = true;
			this.dgv_TeamWork.RowTemplate.Height = 23;
			this.dgv_TeamWork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_TeamWork.Size = new System.Drawing.Size(433, 49);
			this.dgv_TeamWork.TabIndex = 1;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// cmenu_Team
			// 
			this.cmenu_Team.Name = "cmenu_Team";
			this.cmenu_Team.Size = new System.Drawing.Size(61, 4);
			// 
			// frm_Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(960, 565);
			this.Controls.Add(this.sca_all);
			this.Controls.Add(this.ts_Tool);
			this.Controls.Add(this.sts_Bar);
			this.Controls.Add(this.menu_Main);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menu_Main;
			this.Name = "frm_Main";
			this.Text = "晨星工程日历（IxbeRo）";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Resize += new System.EventHandler(this.frm_Main_Resize);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Main_FormClosing);
			this.Load += new System.EventHandler(this.frm_Main_Load);
			this.tcr_LogText.ResumeLayout(false);
			this.cmenu_LogData.ResumeLayout(false);
			this.tpg_DataSCJD.ResumeLayout(false);
			this.tpg_DataZLQK.ResumeLayout(false);
			this.tpg_DataLWWJ.ResumeLayout(false);
			this.tpg_DataHYJL.ResumeLayout(false);
			this.tpg_DataCZWT.ResumeLayout(false);
			this.tpg_DataCLSB.ResumeLayout(false);
			this.tpg_DataSGJJ.ResumeLayout(false);
			this.tpg_DataSDQK.ResumeLayout(false);
			this.tpg_DataBG.ResumeLayout(false);
			this.tcr_LogBG.ResumeLayout(false);
			this.tpg_DataSJBG.ResumeLayout(false);
			this.tpg_DataYZBG.ResumeLayout(false);
			this.tpg_DataSGDWBG.ResumeLayout(false);
			this.tpg_DataBGQZ.ResumeLayout(false);
			this.tpg_DataQTQK.ResumeLayout(false);
			this.tpg_DataJDJH.ResumeLayout(false);
			this.tpg_DataRCJJH.ResumeLayout(false);
			this.tpg_DataFile.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv_FJ)).EndInit();
			this.panel4.ResumeLayout(false);
			this.tcr_LogTree.ResumeLayout(false);
			this.tpg_LogTree.ResumeLayout(false);
			this.tpg_LogTree.PerformLayout();
			this.cmenu_Logtv.ResumeLayout(false);
			this.tpg_LogFind.ResumeLayout(false);
			this.sca_Tree.Panel1.ResumeLayout(false);
			this.sca_Tree.Panel2.ResumeLayout(false);
			this.sca_Tree.Panel2.PerformLayout();
			this.sca_Tree.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.menu_Main.ResumeLayout(false);
			this.menu_Main.PerformLayout();
			this.ts_Tool.ResumeLayout(false);
			this.ts_Tool.PerformLayout();
			this.sca_all.Panel1.ResumeLayout(false);
			this.sca_all.Panel2.ResumeLayout(false);
			this.sca_all.ResumeLayout(false);
			this.sca_LogData.Panel1.ResumeLayout(false);
			this.sca_LogData.Panel1.PerformLayout();
			this.sca_LogData.Panel2.ResumeLayout(false);
			this.sca_LogData.Panel2.PerformLayout();
			this.sca_LogData.ResumeLayout(false);
			this.ts_Data.ResumeLayout(false);
			this.ts_Data.PerformLayout();
			this.sca_LeftRight.Panel1.ResumeLayout(false);
			this.sca_LeftRight.Panel2.ResumeLayout(false);
			this.sca_LeftRight.ResumeLayout(false);
			this.sca_UpDown.Panel1.ResumeLayout(false);
			this.sca_UpDown.Panel2.ResumeLayout(false);
			this.sca_UpDown.ResumeLayout(false);
			this.sca_Team.Panel1.ResumeLayout(false);
			this.sca_Team.Panel1.PerformLayout();
			this.sca_Team.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv_TeamWork)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bds_Team)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bds_FJ)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
