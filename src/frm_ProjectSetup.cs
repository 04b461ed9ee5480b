/*
 * A WinForms dialog lists the rows of the Project table in a grid and lets the user add, edit or
 * delete projects. Show_Project reads the table through DBHelper, using the database path in
 * frm_Project.cnnProject, and renames the columns to Chinese headers before binding them to the
 * grid. Add, edit and delete each call Show_Project again to refresh the grid. Edit and delete put
 * the selected row's ID into the static ProjectID. Edit sets frm_Main.MODE to "ProjectEdit" only
 * while frm_AddProject is shown.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TORRORIX.DA;

namespace IxbeRo
{
	public class frm_ProjectSetup : Form
	{
		/// <summary>
		/// One builder is shared by every query, and its DataSource is set again from
		/// frm_Project.cnnProject before each use.
		/// </summary>
		private Mono.Data.Sqlite.SqliteConnectionStringBuilder cb = new Mono.Data.Sqlite.SqliteConnectionStringBuilder();
		/// <summary>
		/// Holds the ID from column 0 of the selected row, set by edit and delete; it stays set
		/// after the handler returns.
		/// </summary>
		public static string ProjectID = "";

        private System.ComponentModel.IContainer components;
		private SplitContainer sca_All;
		private DataGridView dgv_Project;
		private BindingSource bds_Project;
        private Panel panel1;
        private Button btn_Add;
        private Button btn_Edit;
        private Button btn_Delete;
        private Button btn_close;


		public frm_ProjectSetup()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.sca_All = new System.Windows.Forms.SplitContainer();
			this.dgv_Project = new System.Windows.Forms.DataGridView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btn_Add = new System.Windows.Forms.Button();
			this.btn_close = new System.Windows.Forms.Button();
			this.btn_Edit = new System.Windows.Forms.Button();
			this.btn_Delete = new System.Windows.Forms.Button();
			this.bds_Project = new System.Windows.Forms.BindingSource(this.components);
			this.sca_All.Panel1.SuspendLayout();
			this.sca_All.Panel2.SuspendLayout();
			this.sca_All.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgv_Project).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.bds_Project).BeginInit();
			this.SuspendLayout();
			//
			//sca_All
			//
			this.sca_All.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sca_All.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.sca_All.Location = new System.Drawing.Point(0, 0);
			this.sca_All.Name = "sca_All";
			this.sca_All.Orientation = System.Windows.Forms.Orientation.Horizontal;
			//
			//sca_All.Panel1
			//
			this.sca_All.Panel1.Controls.Add(this.dgv_Project);
			//
			//sca_All.Panel2
			//
			this.sca_All.Panel2.Controls.Add(this.panel1);
			this.sca_All.Size = new System.Drawing.Size(632, 445);
			this.sca_All.SplitterDistance = 381;
			this.sca_All.TabIndex = 0;
			//
			//dgv_Project
			//
			this.dgv_Project.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_Project.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv_Project.Location = new System.Drawing.Point(0, 0);
			this.dgv_Project.Name = "dgv_Project";
			this.dgv_Project.RowTemplate.Height = 23;
			this.dgv_Project.Size = new System.Drawing.Size(632, 381);
			this.dgv_Project.TabIndex = 0;
			//
			//panel1
			//
			this.panel1.Controls.Add(this.btn_Add);
			this.panel1.Controls.Add(this.btn_close);
			this.panel1.Controls.Add(this.btn_Edit);
			this.panel1.Controls.Add(this.btn_Delete);
			this.panel1.Location = new System.Drawing.Point(83, 9);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(466, 48);
			this.panel1.TabIndex = 4;
			//
			//btn_Add
			//
			this.btn_Add.Location = new System.Drawing.Point(3, 3);
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.Size = new System.Drawing.Size(75, 36);
			this.btn_Add.TabIndex = 0;
			this.btn_Add.Text = "新增(&A)";
			this.btn_Add.UseVisualStyleBackColor = true;
			this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
			//
			//btn_close
			//
			this.btn_close.Location = new System.Drawing.Point(390, 3);
			this.btn_close.Name = "btn_close";
			this.btn_close.Size = new System.Drawing.Size(75, 36);
			this.btn_close.TabIndex = 3;
			this.btn_close.Text = "关闭(&C)";
			this.btn_close.UseVisualStyleBackColor = true;
			this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
			//
			//btn_Edit
			//
			this.btn_Edit.Location = new System.Drawing.Point(132, 3);
			this.btn_Edit.Name = "btn_Edit";
			this.btn_Edit.Size = new System.Drawing.Size(75, 36);
			this.btn_Edit.TabIndex = 1;
			this.btn_Edit.Text = "编辑(&E)";
			this.btn_Edit.UseVisualStyleBackColor = true;
			this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
			//
			//btn_Delete
			//
			this.btn_Delete.Location = new System.Drawing.Point(261, 3);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new System.Drawing.Size(75, 36);
			this.btn_Delete.TabIndex = 2;
			this.btn_Delete.Text = "删除(&D)";
			this.btn_Delete.UseVisualStyleBackColor = true;
			this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
			//
			//frm_ProjectSetup
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(632, 445);
			this.Controls.Add(this.sca_All);
			this.ImeMode = System.Windows.Forms.ImeMode.On;
			this.Name = "frm_ProjectSetup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "思速工程日历（IxbeRo） -   工程项目管理 ";
			this.Resize += new System.EventHandler(this.frm_ProjectSetup_Resize);
			this.Load += new System.EventHandler(this.frm_ProjectSetup_Load);
			this.sca_All.Panel1.ResumeLayout(false);
			this.sca_All.Panel2.ResumeLayout(false);
			this.sca_All.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgv_Project).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.bds_Project).EndInit();
			this.ResumeLayout(false);
		}

		private void frm_ProjectSetup_Load(System.Object sender, System.EventArgs e)
		{
			// The grid is filled first, then the button panel is centred in the lower split panel.
			Show_Project();

            //分割面板中间显示需要的按钮
            this.panel1.Left = (this.sca_All.Panel2.Width - this.panel1.Width) / 2;
		}

		private void Show_Project()
		{
			string strGetProject = "SELECT * from Project";
			cb.DataSource = frm_Project.cnnProject;
			DBHelper Helper = DBHelper.CreateInstance(cb.ConnectionString);
			DataTable dt = Helper.DataTable(strGetProject);
			// If any of these source columns is missing, the indexer returns null and the rename
			// throws NullReferenceException.
			dt.Columns["ProjectName"].ColumnName = "工程名称";
			dt.Columns["JSDW"].ColumnName = "建设单位";
			dt.Columns["GCDD"].ColumnName = "工程地址";
			dt.Columns["SJDW"].ColumnName = "设计单位";
			dt.Columns["SGDW"].ColumnName = "施工单位";
			dt.Columns["JLDW"].ColumnName = "监理单位";
			dt.Columns["BZR"].ColumnName = "监制人";
			dt.Columns["BZRQ"].ColumnName = "编制日期";
			bds_Project.Position = 0;
			bds_Project.DataSource = dt;
			dgv_Project.DataSource = bds_Project;
			// Column 0 is hidden here, and the edit and delete handlers read it as the project ID.
			// The width indexes below depend on the table's column order.
			dgv_Project.Columns[0].Visible = false;

            dgv_Project.Columns[1].Width = 120;
			dgv_Project.Columns[2].Width = 120;
			dgv_Project.Columns[3].Width = 120;
			dgv_Project.Columns[4].Width = 120;
			dgv_Project.Columns[5].Width = 120;
			dgv_Project.Columns[6].Width = 120;
			dgv_Project.Columns[7].Width = 80;
			dgv_Project.Columns[8].Width = 120;
		}
		private void btn_close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btn_Delete_Click(object sender, System.EventArgs e)
		{
			try {
				ProjectID = dgv_Project.CurrentRow.Cells[0].Value.ToString();
				string ProjectName = dgv_Project.CurrentRow.Cells[1].Value.ToString();
				// A project whose name equals frm_Project.WorkFileName cannot be deleted.
				if (!(ProjectName == frm_Project.WorkFileName))
                {
                    DialogResult ret = MessageBox.Show("确认删除【" + ProjectName + "】工程？", "删除数据", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
					if (ret == DialogResult.Yes)
                    {
						long id;
						// The row is deleted only when the ID parses as a long, so only a number
						// is put into the SQL. The .SCD file below is removed either way once the
						// user confirms.
						if (long.TryParse(ProjectID, out id))
						{
							string strSQL = "delete from project WHERE(((ProjectID)=" + id.ToString() + "))";
							cb.DataSource = frm_Project.cnnProject;
							DBHelper Helper = DBHelper.CreateInstance(cb.ConnectionString);
							Helper.ExecuteSql(strSQL);
						}
						//删除工程时同步删除工程日历
                        if (File.Exists(frm_Main.DataPath + "\\DATA\\" + ProjectName + ".SCD"))
                        {
							File.Delete(frm_Main.DataPath + "\\DATA\\" + ProjectName + ".SCD");
						}
						Show_Project();
					}
				}
				else {
					MessageBox.Show("当前工程正在使用中，不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (System.Exception err) {
				// With no row selected, CurrentRow.Cells throws NullReferenceException, and that
				// case is shown as "no project selected".
				if (dgv_Project.CurrentRow == null) {
					MessageBox.Show("没有选择工程项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else {
					MessageBox.Show(err.Message, "出错（删除工程）");
				}
			}
		}

		private void btn_Edit_Click(object sender, System.EventArgs e)
		{
			try {
				ProjectID = dgv_Project.CurrentRow.Cells[0].Value.ToString();

                frm_Main.MODE = "ProjectEdit";
				frm_AddProject frm = new frm_AddProject();
				frm.ShowDialog();
				frm_Main.MODE = "";
				Show_Project();
			}
			catch (System.Exception err) {
				// MODE is reset here as well, so a failure while the edit form is open does not
				// leave "ProjectEdit" set.
				frm_Main.MODE = "";
				if (dgv_Project.CurrentRow == null) {
					MessageBox.Show("没有选择工程项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else {
					MessageBox.Show(err.Message, "出错（修改工程）");
				}
				return;
			}
		}

		private void btn_Add_Click(object sender, System.EventArgs e)
		{
			// Add leaves frm_Main.MODE as it is, normally empty after an earlier edit.
			frm_AddProject frm = new frm_AddProject();
			frm.ShowDialog();
			Show_Project();
		}

		/// <summary>
		/// The button panel is centred again each time the form is resized.
		/// </summary>
		private void frm_ProjectSetup_Resize(object sender, System.EventArgs e)
		{
            //分割面板中间显示需要的按钮
            this.panel1.Left = (this.sca_All.Panel2.Width - this.panel1.Width) / 2;
		}
	}
}
