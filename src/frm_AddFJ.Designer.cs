namespace IxbeRo
{
    partial class frm_AddFJ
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
            this.lbl_FJname = new System.Windows.Forms.Label();
            this.tb_FJname = new System.Windows.Forms.TextBox();
            this.lbl_FileName = new System.Windows.Forms.Label();
            this.tb_FileName = new System.Windows.Forms.TextBox();
            this.lbl_FJbz = new System.Windows.Forms.Label();
            this.tb_FJbz = new System.Windows.Forms.TextBox();
            this.btn_Browse = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lbl_FJname
            // 
            this.lbl_FJname.AutoSize = true;
            this.lbl_FJname.Location = new System.Drawing.Point(12, 19);
            this.lbl_FJname.Name = "lbl_FJname";
            this.lbl_FJname.Text = "附件名称";
            // 
            // tb_FJname
            // 
            this.tb_FJname.Location = new System.Drawing.Point(80, 15);
            this.tb_FJname.Name = "tb_FJname";
            this.tb_FJname.Size = new System.Drawing.Size(260, 21);
            this.tb_FJname.TabIndex = 0;
            // 
            // lbl_FileName
            // 
            this.lbl_FileName.AutoSize = true;
            this.lbl_FileName.Location = new System.Drawing.Point(12, 49);
            this.lbl_FileName.Name = "lbl_FileName";
            this.lbl_FileName.Text = "文件";
            // 
            // tb_FileName
            // 
            this.tb_FileName.Location = new System.Drawing.Point(80, 45);
            this.tb_FileName.Name = "tb_FileName";
            this.tb_FileName.Size = new System.Drawing.Size(260, 21);
            this.tb_FileName.ReadOnly = true;
            this.tb_FileName.TabIndex = 1;
            // 
            // lbl_FJbz
            // 
            this.lbl_FJbz.AutoSize = true;
            this.lbl_FJbz.Location = new System.Drawing.Point(12, 79);
            this.lbl_FJbz.Name = "lbl_FJbz";
            this.lbl_FJbz.Text = "备注";
            // 
            // tb_FJbz
            // 
            this.tb_FJbz.Multiline = true;
            this.tb_FJbz.Location = new System.Drawing.Point(80, 75);
            this.tb_FJbz.Name = "tb_FJbz";
            this.tb_FJbz.Size = new System.Drawing.Size(260, 60);
            this.tb_FJbz.TabIndex = 2;
            // 
            // btn_Browse
            // 
            this.btn_Browse.Location = new System.Drawing.Point(345, 45);
            this.btn_Browse.Name = "btn_Browse";
            this.btn_Browse.Size = new System.Drawing.Size(75, 23);
            this.btn_Browse.TabIndex = 3;
            this.btn_Browse.Text = "浏览(&B)";
            this.btn_Browse.UseVisualStyleBackColor = true;
            this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(260, 154);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 30);
            this.btn_Save.TabIndex = 4;
            this.btn_Save.Text = "保存(&S)";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(345, 154);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 30);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "取消(&C)";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "所有文件(*.*)|*.*";
            // 
            // frm_AddFJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 199);
            this.Controls.Add(this.lbl_FJname);
            this.Controls.Add(this.tb_FJname);
            this.Controls.Add(this.lbl_FileName);
            this.Controls.Add(this.tb_FileName);
            this.Controls.Add(this.lbl_FJbz);
            this.Controls.Add(this.tb_FJbz);
            this.Controls.Add(this.btn_Browse);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_AddFJ";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导入附件";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_FJname;
        private System.Windows.Forms.TextBox tb_FJname;
        private System.Windows.Forms.Label lbl_FileName;
        private System.Windows.Forms.TextBox tb_FileName;
        private System.Windows.Forms.Label lbl_FJbz;
        private System.Windows.Forms.TextBox tb_FJbz;
        private System.Windows.Forms.Button btn_Browse;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
