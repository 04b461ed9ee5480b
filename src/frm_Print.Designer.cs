namespace IxbeRo
{
    partial class frm_Print
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.LogMasterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_LogMaster = new IxbeRo.ds_LogMaster();
            this.TeamWorkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_TeamWork = new IxbeRo.ds_TeamWork();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_TeamAll = new System.Windows.Forms.Button();
            this.btn_TeamWork = new System.Windows.Forms.Button();
            this.btn_LogWork = new System.Windows.Forms.Button();
            this.cm_Log = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.天津模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_LogAll = new System.Windows.Forms.Button();
            this.rv_LogWork = new Microsoft.Reporting.WinForms.ReportViewer();
            this.rv_TeamAll = new Microsoft.Reporting.WinForms.ReportViewer();
            this.rv_TeamWork = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.LogMasterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_LogMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeamWorkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_TeamWork)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.cm_Log.SuspendLayout();
            this.SuspendLayout();
            // 
            // LogMasterBindingSource
            // 
            this.LogMasterBindingSource.DataMember = "LogMaster";
            this.LogMasterBindingSource.DataSource = this.ds_LogMaster;
            // 
            // ds_LogMaster
            // 
            this.ds_LogMaster.DataSetName = "ds_LogMaster";
            this.ds_LogMaster.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // TeamWorkBindingSource
            // 
            this.TeamWorkBindingSource.DataMember = "TeamWork";
            this.TeamWorkBindingSource.DataSource = this.ds_TeamWork;
            // 
            // ds_TeamWork
            // 
            this.ds_TeamWork.DataSetName = "ds_TeamWork";
            this.ds_TeamWork.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.btn_Exit);
            this.splitContainer1.Panel1.Controls.Add(this.btn_TeamAll);
            this.splitContainer1.Panel1.Controls.Add(this.btn_TeamWork);
            this.splitContainer1.Panel1.Controls.Add(this.btn_LogWork);
            this.splitContainer1.Panel1.Controls.Add(this.btn_LogAll);
            this.splitContainer1.Panel1MinSize = 1;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.rv_LogWork);
            this.splitContainer1.Panel2.Controls.Add(this.rv_TeamAll);
            this.splitContainer1.Panel2.Controls.Add(this.rv_TeamWork);
            this.splitContainer1.Size = new System.Drawing.Size(730, 622);
            this.splitContainer1.SplitterDistance = 1;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(24, 283);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(74, 20);
            this.comboBox1.TabIndex = 6;
            this.comboBox1.Visible = false;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(23, 28);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(75, 45);
            this.btn_Exit.TabIndex = 5;
            this.btn_Exit.Text = "退出打印";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Visible = false;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_TeamAll
            // 
            this.btn_TeamAll.Location = new System.Drawing.Point(24, 384);
            this.btn_TeamAll.Name = "btn_TeamAll";
            this.btn_TeamAll.Size = new System.Drawing.Size(75, 23);
            this.btn_TeamAll.TabIndex = 4;
            this.btn_TeamAll.Text = "所有班组";
            this.btn_TeamAll.UseVisualStyleBackColor = true;
            this.btn_TeamAll.Visible = false;
            this.btn_TeamAll.Click += new System.EventHandler(this.btn_TeamAll_Click);
            // 
            // btn_TeamWork
            // 
            this.btn_TeamWork.Location = new System.Drawing.Point(24, 319);
            this.btn_TeamWork.Name = "btn_TeamWork";
            this.btn_TeamWork.Size = new System.Drawing.Size(75, 23);
            this.btn_TeamWork.TabIndex = 3;
            this.btn_TeamWork.Text = "当日班组";
            this.btn_TeamWork.UseVisualStyleBackColor = true;
            this.btn_TeamWork.Visible = false;
            this.btn_TeamWork.Click += new System.EventHandler(this.btn_TeamWork_Click);
            // 
            // btn_LogWork
            // 
            this.btn_LogWork.ContextMenuStrip = this.cm_Log;
            this.btn_LogWork.Location = new System.Drawing.Point(24, 254);
            this.btn_LogWork.Name = "btn_LogWork";
            this.btn_LogWork.Size = new System.Drawing.Size(75, 23);
            this.btn_LogWork.TabIndex = 1;
            this.btn_LogWork.Text = "当前日志";
            this.btn_LogWork.UseVisualStyleBackColor = true;
            this.btn_LogWork.Visible = false;
            this.btn_LogWork.Click += new System.EventHandler(this.btn_LogWork_Click);
            // 
            // cm_Log
            // 
            this.cm_Log.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.天津模板ToolStripMenuItem});
            this.cm_Log.Name = "cm_Log";
            this.cm_Log.Size = new System.Drawing.Size(119, 26);
            // 
            // 天津模板ToolStripMenuItem
            // 
            this.天津模板ToolStripMenuItem.Name = "天津模板ToolStripMenuItem";
            this.天津模板ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.天津模板ToolStripMenuItem.Text = "天津模板";
            this.天津模板ToolStripMenuItem.Click += new System.EventHandler(this.天津模板ToolStripMenuItem_Click);
            // 
            // btn_LogAll
            // 
            this.btn_LogAll.Location = new System.Drawing.Point(24, 419);
            this.btn_LogAll.Name = "btn_LogAll";
            this.btn_LogAll.Size = new System.Drawing.Size(75, 23);
            this.btn_LogAll.TabIndex = 2;
            this.btn_LogAll.Text = "所有日志";
            this.btn_LogAll.UseVisualStyleBackColor = true;
            this.btn_LogAll.Visible = false;
            this.btn_LogAll.Click += new System.EventHandler(this.btn_LogAll_Click);
            // 
            // rv_LogWork
            // 
            this.rv_LogWork.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "ds_LogMaster_LogMaster";
            reportDataSource1.Value = this.LogMasterBindingSource;
            this.rv_LogWork.LocalReport.DataSources.Add(reportDataSource1);
            this.rv_LogWork.LocalReport.ReportEmbeddedResource = "IxbeRo.rt_Log-TJ.rdlc";
            this.rv_LogWork.Location = new System.Drawing.Point(0, 0);
            this.rv_LogWork.Name = "rv_LogWork";
            this.rv_LogWork.Size = new System.Drawing.Size(730, 619);
            this.rv_LogWork.TabIndex = 3;
            // 
            // rv_TeamAll
            // 
            this.rv_TeamAll.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource2.Name = "ds_TeamWork_TeamWork";
            reportDataSource2.Value = this.TeamWorkBindingSource;
            this.rv_TeamAll.LocalReport.DataSources.Add(reportDataSource2);
            this.rv_TeamAll.LocalReport.ReportEmbeddedResource = "IxbeRo.rt_TeamAll.rdlc";
            this.rv_TeamAll.Location = new System.Drawing.Point(0, 0);
            this.rv_TeamAll.Name = "rv_TeamAll";
            this.rv_TeamAll.Size = new System.Drawing.Size(730, 619);
            this.rv_TeamAll.TabIndex = 2;
            this.rv_TeamAll.Visible = false;
            // 
            // rv_TeamWork
            // 
            this.rv_TeamWork.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource3.Name = "ds_TeamWork_TeamWork";
            reportDataSource3.Value = this.TeamWorkBindingSource;
            this.rv_TeamWork.LocalReport.DataSources.Add(reportDataSource3);
            this.rv_TeamWork.LocalReport.ReportEmbeddedResource = "IxbeRo.rt_TeamWork.rdlc";
            this.rv_TeamWork.Location = new System.Drawing.Point(0, 0);
            this.rv_TeamWork.Name = "rv_TeamWork";
            this.rv_TeamWork.Size = new System.Drawing.Size(730, 619);
            this.rv_TeamWork.TabIndex = 1;
            this.rv_TeamWork.Visible = false;
            this.rv_TeamWork.Load += new System.EventHandler(this.rv_TeamWork_Load);
            // 
            // frm_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 622);
            this.Controls.Add(this.splitContainer1);
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Name = "frm_Print";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "鼎泰工程日历（IxbeRo） -   打印";
            this.Load += new System.EventHandler(this.frm_Print_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LogMasterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_LogMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeamWorkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_TeamWork)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.cm_Log.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btn_TeamAll;
        private System.Windows.Forms.Button btn_TeamWork;
        private System.Windows.Forms.Button btn_LogWork;
        private System.Windows.Forms.Button btn_LogAll;
        private System.Windows.Forms.Button btn_Exit;
        private Microsoft.Reporting.WinForms.ReportViewer rv_TeamWork;
        private System.Windows.Forms.BindingSource TeamWorkBindingSource;
        private ds_TeamWork ds_TeamWork;
        private Microsoft.Reporting.WinForms.ReportViewer rv_TeamAll;
        private Microsoft.Reporting.WinForms.ReportViewer rv_LogWork;
        private System.Windows.Forms.BindingSource LogMasterBindingSource;
        private ds_LogMaster ds_LogMaster;
        private System.Windows.Forms.ContextMenuStrip cm_Log;
        private System.Windows.Forms.ToolStripMenuItem 天津模板ToolStripMenuItem;
        private System.Windows.Forms.ComboBox comboBox1;
    }
}
