/*
 * Login window that opens the project picker as a modal dialog, then on OK hides itself and shows
 * the main window, and closes itself once that main window is disposed.
 */
using System;
using System.Windows.Forms;

namespace IxbeRo
{
    public partial class frm_Login : Form
    {
        public frm_Login()
        {
            InitializeComponent();
        }

        //选择工程后进入主界面，主界面关闭时退出程序
        private void btn_Login_Click(object sender, EventArgs e)
        {
            frm_Project frm = new frm_Project();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.Hide();
                frm_Main main = new frm_Main();
                // Without this handler the hidden login form would stay open after the main window
                // goes away.
                main.Disposed += new EventHandler(this.frm_Main_Disposed);
                main.Show();
            }
        }

        private void frm_Main_Disposed(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
