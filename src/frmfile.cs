/*
 * Dialog that asks for a backup file name, rejects an empty name or one already present in
 * frm_Project.DataPath, and hands an accepted name back through the static
 * frm_Project.BackupFileName before closing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace IxbeRo
{
    public partial class frmfile : Form
    {
        public frmfile()
        {
            InitializeComponent();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            if(textBox1.Text!="")
            {
                string dbpath = frm_Project.DataPath;
                if (File.Exists(dbpath + @"\" + textBox1.Text))
                {
                    MessageBox.Show("输入的文件名和现有文件名重复，请重新输入！", "提示！");
                    textBox1.Focus();
                }
                else
                {
                    // Closing any other way leaves BackupFileName as it was.
                    frm_Project.BackupFileName = textBox1.Text;
                    this.Close();
                }                
            }
            else
            {
                MessageBox.Show("请输入新文件名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void 退出_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
