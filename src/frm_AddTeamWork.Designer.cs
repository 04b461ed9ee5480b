namespace IxbeRo
{
    partial class frm_AddTeamWork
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
            this.lbl_Team = new System.Windows.Forms.Label();
            this.cbb_Team = new System.Windows.Forms.ComboBox();
            this.lbl_AttendNum = new System.Windows.Forms.Label();
            this.tb_AttendNum = new System.Windows.Forms.TextBox();
            this.lbl_ProjectName = new System.Windows.Forms.Label();
            this.tb_ProjectName = new System.Windows.Forms.TextBox();
            this.lbl_WorkName = new System.Windows.Forms.Label();
            this.tb_WorkName = new System.Windows.Forms.TextBox();
            this.lbl_WorkInfo = new System.Windows.Forms.Label();
            this.tb_WorkInfo = new System.Windows.Forms.TextBox();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Team
            // 
            this.lbl_Team.AutoSize = true;
            this.lbl_Team.Location = new System.Drawing.Point(12, 19);
            this.lbl_Team.Name = "lbl_Team";
            this.lbl_Team.Text = "施工班组";
            // 
            // cbb_Team
            // 
            this.cbb_Team.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Team.Location = new System.Drawing.Point(80, 15);
            this.cbb_Team.Name = "cbb_Team";
            this.cbb_Team.Size = new System.Drawing.Size(260, 20);
            this.cbb_Team.TabIndex = 0;
            // 
            // lbl_AttendNum
            // 
            this.lbl_AttendNum.AutoSize = true;
            this.lbl_AttendNum.Location = new System.Drawing.Point(12, 48);
            this.lbl_AttendNum.Name = "lbl_AttendNum";
            this.lbl_AttendNum.Text = "参加人数";
            // 
            // tb_AttendNum
            // 
            this.tb_AttendNum.Location = new System.Drawing.Point(80, 44);
            this.tb_AttendNum.Name = "tb_AttendNum";
            this.tb_AttendNum.Size = new System.Drawing.Size(260, 21);
            this.tb_AttendNum.TabIndex = 1;
            // 
            // lbl_ProjectName
            // 
            this.lbl_ProjectName.AutoSize = true;
            this.lbl_ProjectName.Location = new System.Drawing.Point(12, 78);
            this.lbl_ProjectName.Name = "lbl_ProjectName";
            this.lbl_ProjectName.Text = "项目名称";
            // 
            // tb_ProjectName
            // 
            this.tb_ProjectName.Location = new System.Drawing.Point(80, 74);
            this.tb_ProjectName.Name = "tb_ProjectName";
            this.tb_ProjectName.Size = new System.Drawing.Size(260, 21);
            this.tb_ProjectName.TabIndex = 2;
            // 
            // lbl_WorkName
            // 
            this.lbl_WorkName.AutoSize = true;
            this.lbl_WorkName.Location = new System.Drawing.Point(12, 108);
            this.lbl_WorkName.Name = "lbl_WorkName";
            this.lbl_WorkName.Text = "施工部位";
            // 
            // tb_WorkName
            // 
            this.tb_WorkName.Location = new System.Drawing.Point(80, 104);
            this.tb_WorkName.Name = "tb_WorkName";
            this.tb_WorkName.Size = new System.Drawing.Size(260, 21);
            this.tb_WorkName.TabIndex = 3;
            // 
            // lbl_WorkInfo
            // 
            this.lbl_WorkInfo.AutoSize = true;
            this.lbl_WorkInfo.Location = new System.Drawing.Point(12, 138);
            this.lbl_WorkInfo.Name = "lbl_WorkInfo";
            this.lbl_WorkInfo.Text = "施工情况";
            // 
            // tb_WorkInfo
            // 
            this.tb_WorkInfo.Multiline = true;
            this.tb_WorkInfo.Location = new System.Drawing.Point(80, 134);
            this.tb_WorkInfo.Name = "tb_WorkInfo";
            this.tb_WorkInfo.Size = new System.Drawing.Size(260, 80);
            this.tb_WorkInfo.TabIndex = 4;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(180, 233);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 30);
            this.btn_Save.TabIndex = 5;
            this.btn_Save.Text = "保存(&S)";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(265, 233);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 30);
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.Text = "取消(&C)";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // frm_AddTeamWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 278);
            this.Controls.Add(this.lbl_Team);
            this.Controls.Add(this.cbb_Team);
            this.Controls.Add(this.lbl_AttendNum);
            this.Controls.Add(this.tb_AttendNum);
            this.Controls.Add(this.lbl_ProjectName);
            this.Controls.Add(this.tb_ProjectName);
            this.Controls.Add(this.lbl_WorkName);
            this.Controls.Add(this.tb_WorkName);
            this.Controls.Add(this.lbl_WorkInfo);
            this.Controls.Add(this.tb_WorkInfo);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_AddTeamWork";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加施工班组";
            this.Load += new System.EventHandler(this.frm_AddTeamWork_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_Team;
        private System.Windows.Forms.ComboBox cbb_Team;
        private System.Windows.Forms.Label lbl_AttendNum;
        private System.Windows.Forms.TextBox tb_AttendNum;
        private System.Windows.Forms.Label lbl_ProjectName;
        private System.Windows.Forms.TextBox tb_ProjectName;
        private System.Windows.Forms.Label lbl_WorkName;
        private System.Windows.Forms.TextBox tb_WorkName;
        private System.Windows.Forms.Label lbl_WorkInfo;
        private System.Windows.Forms.TextBox tb_WorkInfo;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
