/*
 * Shows a fixed-size window titled CUeditor, with the given text centred over an OK button that
 * closes it and no minimize or maximize box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CU_Editor
{
	/// <summary>
	/// Non-modal notice with a button that closes it; the caller sets its place and width.
	/// </summary>
	public class msg_form : Form
	{
		private Label msg_label;

		private Button ok_btn;

		private TableLayoutPanel tableLayoutPanel1;

		public msg_form(string text)
		{
			this.InitializeComponent();
			this.msg_label.Text = text;
		}

		private void InitializeComponent()
		{
			this.msg_label = new System.Windows.Forms.Label();
			this.ok_btn = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			base.SuspendLayout();
			this.msg_label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.msg_label.Name = "msg_label";
			this.msg_label.TabIndex = 0;
			this.msg_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ok_btn.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ok_btn.Name = "ok_btn";
			this.ok_btn.Size = new System.Drawing.Size(86, 28);
			this.ok_btn.TabIndex = 1;
			this.ok_btn.Text = "OK";
			this.ok_btn.UseVisualStyleBackColor = true;
			this.ok_btn.Click += new System.EventHandler(ok_btn_Click);
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel1.Controls.Add(this.msg_label, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ok_btn, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35f));
			this.tableLayoutPanel1.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(350, 110);
			base.Controls.Add(this.tableLayoutPanel1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "msg_form";
			this.ShowIcon = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "CUeditor";
			this.tableLayoutPanel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private void ok_btn_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
