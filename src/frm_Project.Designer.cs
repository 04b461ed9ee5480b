namespace IxbeRo
{
    partial class frm_Project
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
            this.lbx_Project = new System.Windows.Forms.ListBox();
            this.btn_Open = new System.Windows.Forms.Button();
            this.btn_Setup = new System.Windows.Forms.Button();
            this.btn_Backup = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbx_Project
            // 
            this.lbx_Project.ItemHeight = 12;
            this.lbx_Project.Location = new System.Drawing.Point(12, 12);
            this.lbx_Project.Name = "lbx_Project";
            this.lbx_Project.Size = new System.Drawing.Size(260, 232);
            this.lbx_Project.TabIndex = 0;
            // 
            // btn_Open
            // 
            this.btn_Open.Location = new System.Drawing.Point(285, 12);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(85, 30);
            this.btn_Open.TabIndex = 1;
            this.btn_Open.Text = "打开(&O)";
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // btn_Setup
            // 
            this.btn_Setup.Location = new System.Drawing.Point(285, 52);
            this.btn_Setup.Name = "btn_Setup";
            this.btn_Setup.Size = new System.Drawing.Size(85, 30);
            this.btn_Setup.TabIndex = 2;
            this.btn_Setup.Text = "工程管理(&M)";
            this.btn_Setup.UseVisualStyleBackColor = true;
            this.btn_Setup.Click += new System.EventHandler(this.btn_Setup_Click);
            // 
            // btn_Backup
            // 
            this.btn_Backup.Location = new System.Drawing.Point(285, 92);
            this.btn_Backup.Name = "btn_Backup";
            this.btn_Backup.Size = new System.Drawing.Size(85, 30);
            this.btn_Backup.TabIndex = 3;
            this.btn_Backup.Text = "备份(&B)";
            this.btn_Backup.UseVisualStyleBackColor = true;
            this.btn_Backup.Click += new System.EventHandler(this.btn_Backup_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Location = new System.Drawing.Point(285, 214);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(85, 30);
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Text = "退出(&X)";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // frm_Project
            // 
            this.AcceptButton = this.btn_Open;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(384, 258);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Backup);
            this.Controls.Add(this.btn_Setup);
            this.Controls.Add(this.btn_Open);
            this.Controls.Add(this.lbx_Project);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Project";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择工程";
            this.Load += new System.EventHandler(this.frm_Project_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox lbx_Project;
        private System.Windows.Forms.Button btn_Open;
        private System.Windows.Forms.Button btn_Setup;
        private System.Windows.Forms.Button btn_Backup;
        private System.Windows.Forms.Button btn_Exit;
    }
}
