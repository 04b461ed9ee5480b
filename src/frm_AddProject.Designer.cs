namespace IxbeRo
{
    partial class frm_AddProject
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
            this.lbl_ProjectName = new System.Windows.Forms.Label();
            this.tb_ProjectName = new System.Windows.Forms.TextBox();
            this.lbl_JSDW = new System.Windows.Forms.Label();
            this.tb_JSDW = new System.Windows.Forms.TextBox();
            this.lbl_GCDD = new System.Windows.Forms.Label();
            this.tb_GCDD = new System.Windows.Forms.TextBox();
            this.lbl_SJDW = new System.Windows.Forms.Label();
            this.tb_SJDW = new System.Windows.Forms.TextBox();
            this.lbl_SGDW = new System.Windows.Forms.Label();
            this.tb_SGDW = new System.Windows.Forms.TextBox();
            this.lbl_JLDW = new System.Windows.Forms.Label();
            this.tb_JLDW = new System.Windows.Forms.TextBox();
            this.lbl_BZR = new System.Windows.Forms.Label();
            this.tb_BZR = new System.Windows.Forms.TextBox();
            this.lbl_BZRQ = new System.Windows.Forms.Label();
            this.dtp_BZRQ = new System.Windows.Forms.DateTimePicker();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_ProjectName
            // 
            this.lbl_ProjectName.AutoSize = true;
            this.lbl_ProjectName.Location = new System.Drawing.Point(12, 19);
            this.lbl_ProjectName.Name = "lbl_ProjectName";
            this.lbl_ProjectName.Text = "工程名称";
            // 
            // tb_ProjectName
            // 
            this.tb_ProjectName.Location = new System.Drawing.Point(80, 15);
            this.tb_ProjectName.Name = "tb_ProjectName";
            this.tb_ProjectName.Size = new System.Drawing.Size(260, 21);
            this.tb_ProjectName.TabIndex = 0;
            // 
            // lbl_JSDW
            // 
            this.lbl_JSDW.AutoSize = true;
            this.lbl_JSDW.Location = new System.Drawing.Point(12, 49);
            this.lbl_JSDW.Name = "lbl_JSDW";
            this.lbl_JSDW.Text = "建设单位";
            // 
            // tb_JSDW
            // 
            this.tb_JSDW.Location = new System.Drawing.Point(80, 45);
            this.tb_JSDW.Name = "tb_JSDW";
            this.tb_JSDW.Size = new System.Drawing.Size(260, 21);
            this.tb_JSDW.TabIndex = 1;
            // 
            // lbl_GCDD
            // 
            this.lbl_GCDD.AutoSize = true;
            this.lbl_GCDD.Location = new System.Drawing.Point(12, 79);
            this.lbl_GCDD.Name = "lbl_GCDD";
            this.lbl_GCDD.Text = "工程地址";
            // 
            // tb_GCDD
            // 
            this.tb_GCDD.Location = new System.Drawing.Point(80, 75);
            this.tb_GCDD.Name = "tb_GCDD";
            this.tb_GCDD.Size = new System.Drawing.Size(260, 21);
            this.tb_GCDD.TabIndex = 2;
            // 
            // lbl_SJDW
            // 
            this.lbl_SJDW.AutoSize = true;
            this.lbl_SJDW.Location = new System.Drawing.Point(12, 109);
            this.lbl_SJDW.Name = "lbl_SJDW";
            this.lbl_SJDW.Text = "设计单位";
            // 
            // tb_SJDW
            // 
            this.tb_SJDW.Location = new System.Drawing.Point(80, 105);
            this.tb_SJDW.Name = "tb_SJDW";
            this.tb_SJDW.Size = new System.Drawing.Size(260, 21);
            this.tb_SJDW.TabIndex = 3;
            // 
            // lbl_SGDW
            // 
            this.lbl_SGDW.AutoSize = true;
            this.lbl_SGDW.Location = new System.Drawing.Point(12, 139);
            this.lbl_SGDW.Name = "lbl_SGDW";
            this.lbl_SGDW.Text = "施工单位";
            // 
            // tb_SGDW
            // 
            this.tb_SGDW.Location = new System.Drawing.Point(80, 135);
            this.tb_SGDW.Name = "tb_SGDW";
            this.tb_SGDW.Size = new System.Drawing.Size(260, 21);
            this.tb_SGDW.TabIndex = 4;
            // 
            // lbl_JLDW
            // 
            this.lbl_JLDW.AutoSize = true;
            this.lbl_JLDW.Location = new System.Drawing.Point(12, 169);
            this.lbl_JLDW.Name = "lbl_JLDW";
            this.lbl_JLDW.Text = "监理单位";
            // 
            // tb_JLDW
            // 
            this.tb_JLDW.Location = new System.Drawing.Point(80, 165);
            this.tb_JLDW.Name = "tb_JLDW";
            this.tb_JLDW.Size = new System.Drawing.Size(260, 21);
            this.tb_JLDW.TabIndex = 5;
            // 
            // lbl_BZR
            // 
            this.lbl_BZR.AutoSize = true;
            this.lbl_BZR.Location = new System.Drawing.Point(12, 199);
            this.lbl_BZR.Name = "lbl_BZR";
            this.lbl_BZR.Text = "监制人";
            // 
            // tb_BZR
            // 
            this.tb_BZR.Location = new System.Drawing.Point(80, 195);
            this.tb_BZR.Name = "tb_BZR";
            this.tb_BZR.Size = new System.Drawing.Size(260, 21);
            this.tb_BZR.TabIndex = 6;
            // 
            // lbl_BZRQ
            // 
            this.lbl_BZRQ.AutoSize = true;
            this.lbl_BZRQ.Location = new System.Drawing.Point(12, 229);
            this.lbl_BZRQ.Name = "lbl_BZRQ";
            this.lbl_BZRQ.Text = "编制日期";
            // 
            // dtp_BZRQ
            // 
            this.dtp_BZRQ.Location = new System.Drawing.Point(80, 225);
            this.dtp_BZRQ.Name = "dtp_BZRQ";
            this.dtp_BZRQ.Size = new System.Drawing.Size(260, 21);
            this.dtp_BZRQ.TabIndex = 7;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(180, 260);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 30);
            this.btn_Save.TabIndex = 8;
            this.btn_Save.Text = "保存(&S)";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(265, 260);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 30);
            this.btn_Cancel.TabIndex = 9;
            this.btn_Cancel.Text = "取消(&C)";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // frm_AddProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 305);
            this.Controls.Add(this.lbl_ProjectName);
            this.Controls.Add(this.tb_ProjectName);
            this.Controls.Add(this.lbl_JSDW);
            this.Controls.Add(this.tb_JSDW);
            this.Controls.Add(this.lbl_GCDD);
            this.Controls.Add(this.tb_GCDD);
            this.Controls.Add(this.lbl_SJDW);
            this.Controls.Add(this.tb_SJDW);
            this.Controls.Add(this.lbl_SGDW);
            this.Controls.Add(this.tb_SGDW);
            this.Controls.Add(this.lbl_JLDW);
            this.Controls.Add(this.tb_JLDW);
            this.Controls.Add(this.lbl_BZR);
            this.Controls.Add(this.tb_BZR);
            this.Controls.Add(this.lbl_BZRQ);
            this.Controls.Add(this.dtp_BZRQ);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_AddProject";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增工程";
            this.Load += new System.EventHandler(this.frm_AddProject_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_ProjectName;
        private System.Windows.Forms.TextBox tb_ProjectName;
        private System.Windows.Forms.Label lbl_JSDW;
        private System.Windows.Forms.TextBox tb_JSDW;
        private System.Windows.Forms.Label lbl_GCDD;
        private System.Windows.Forms.TextBox tb_GCDD;
        private System.Windows.Forms.Label lbl_SJDW;
        private System.Windows.Forms.TextBox tb_SJDW;
        private System.Windows.Forms.Label lbl_SGDW;
        private System.Windows.Forms.TextBox tb_SGDW;
        private System.Windows.Forms.Label lbl_JLDW;
        private System.Windows.Forms.TextBox tb_JLDW;
        private System.Windows.Forms.Label lbl_BZR;
        private System.Windows.Forms.TextBox tb_BZR;
        private System.Windows.Forms.Label lbl_BZRQ;
        private System.Windows.Forms.DateTimePicker dtp_BZRQ;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
