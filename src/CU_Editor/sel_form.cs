/*
 * Builds a fixed dialog with a message over two buttons whose text the caller sets; each button
 * stores its answer in result and then closes the dialog, so the caller reads result after the
 * dialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CU_Editor
{
	/// <summary>
	/// Modal question with two buttons; result is 1 after the yes button and 0 otherwise,
	/// also when the window is closed by its close box.
	/// </summary>
	public class sel_form : Form
	{
		public int result;

		private Label msg_label;

		private Button yes_btn;

		private Button no_btn;

		private TableLayoutPanel tableLayoutPanel1;

		/// <summary>
		/// The last argument is taken for the callers' sake; every caller passes 0.
		/// </summary>
		public sel_form(string title, string text, string yes, string no, int mode)
		{
			this.InitializeComponent();
			this.Text = title;
			this.msg_label.Text = text;
			this.yes_btn.Text = yes;
			this.no_btn.Text = no;
		}

		private void InitializeComponent()
		{
			this.msg_label = new System.Windows.Forms.Label();
			this.yes_btn = new System.Windows.Forms.Button();
			this.no_btn = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			base.SuspendLayout();
			this.msg_label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.msg_label.Name = "msg_label";
			this.msg_label.TabIndex = 0;
			this.msg_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.yes_btn.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.yes_btn.Name = "yes_btn";
			this.yes_btn.Size = new System.Drawing.Size(96, 28);
			this.yes_btn.TabIndex = 1;
			this.yes_btn.UseVisualStyleBackColor = true;
			this.yes_btn.Click += new System.EventHandler(yes_btn_Click);
			this.no_btn.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.no_btn.Name = "no_btn";
			this.no_btn.Size = new System.Drawing.Size(96, 28);
			this.no_btn.TabIndex = 2;
			this.no_btn.UseVisualStyleBackColor = true;
			this.no_btn.Click += new System.EventHandler(no_btn_Click);
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLayoutPanel1.Controls.Add(this.msg_label, 0, 0);
			this.tableLayoutPanel1.SetColumnSpan(this.msg_label, 2);
			this.tableLayoutPanel1.Controls.Add(this.yes_btn, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.no_btn, 1, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30f));
			this.tableLayoutPanel1.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(380, 140);
			base.Controls.Add(this.tableLayoutPanel1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "sel_form";
			this.ShowIcon = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.tableLayoutPanel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private void yes_btn_Click(object sender, EventArgs e)
		{
			// result is set before Close, so it is already in place when the dialog returns to the
			// caller.
			this.result = 1;
			this.Close();
		}

		private void no_btn_Click(object sender, EventArgs e)
		{
			this.result = 0;
			this.Close();
		}
	}
}
