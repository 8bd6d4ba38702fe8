/*
 * Shows three buttons that each open, or bring back, one of the global memory, 16-bit register and
 * 64-bit register windows, and paints a button dark while its window is open. A 200 ms timer reads
 * SCR, SSR and BCR, stores the decoded bits in the old_* fields, and moves the blue owned-area
 * marking in the GM window when BCR changes. It then refreshes whichever windows are open. Closing
 * the panel stops the timer before it closes the board handle and ends the message loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CU_Editor
{
	/// <summary>
	/// The main window of an opened board: opens the GM window and the register windows, keeps
	/// them current from the board, and holds the board state the write window checks. Closing it
	/// closes the board and ends the program.
	/// </summary>
	public class main_panel : Form
	{
		public MKY_43_CTRL mky_ctrl;

		/// <summary>
		/// 0 Japanese, 1 English.
		/// </summary>
		public uint gui_lang;

		/// <summary>
		/// SSR RUN (bit 7), SCR START (0x0100) and SCR GMM (0x8000), each 0 or 1.
		/// </summary>
		public int old_run;

		public int old_stt;

		public int old_gmm;

		/// <summary>
		/// The owned area from BCR: SA bits 0-5, OWN bits 8-13.
		/// </summary>
		public int old_sa;

		public int old_own;

		public uint rcv_m0;

		public uint rcv_m1;

		/// <summary>
		/// Created on the first GM button press and created again after the window is closed,
		/// because a closed form is disposed and can't be shown again.
		/// </summary>
		public global_memory_form fm_gm;

		public reg16_form fm_reg16;

		public reg64_form fm_reg64;

		public Button btn_gm;

		private Button btn_reg16;

		private Button btn_reg64;

		private ToolTip tool_tip;

		private System.Windows.Forms.Timer timer1;

		private TableLayoutPanel tableLayoutPanel1;

		private System.ComponentModel.IContainer components;

		public main_panel(MKY_43_CTRL mky_ctrl, uint board_type, uint board_id)
		{
			this.InitializeComponent();
			this.mky_ctrl = mky_ctrl;
			this.Text = mky_ctrl.board_msg + board_id;
		}

		public void set_japanese()
		{
			this.gui_lang = 0;
			this.btn_gm.Text = "グローバルメモリ";
			this.btn_reg16.Text = "16ビット レジスタ";
			this.btn_reg64.Text = "64ビット レジスタ";
		}

		public void set_english()
		{
			this.gui_lang = 1;
			this.btn_gm.Text = "Global Memory";
			this.btn_reg16.Text = "16-bit Registers";
			this.btn_reg64.Text = "64-bit Registers";
		}

		/// <summary>
		/// Any gui_lang other than 1 gives Japanese tips, so call set_english or set_japanese first
		/// to make the tips match the button text.
		/// </summary>
		public void new_fm_reg_hint()
		{
			if (this.gui_lang == 1)
			{
				this.tool_tip.SetToolTip(this.btn_gm, "Shows and writes the global memory");
				this.tool_tip.SetToolTip(this.btn_reg16, "Shows and writes the 16-bit registers");
				this.tool_tip.SetToolTip(this.btn_reg64, "Shows and writes the 64-bit registers");
			}
			else
			{
				this.tool_tip.SetToolTip(this.btn_gm, "グローバルメモリを表示・書き込みします");
				this.tool_tip.SetToolTip(this.btn_reg16, "16ビット レジスタを表示・書き込みします");
				this.tool_tip.SetToolTip(this.btn_reg64, "64ビット レジスタを表示・書き込みします");
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btn_gm = new System.Windows.Forms.Button();
			this.btn_reg16 = new System.Windows.Forms.Button();
			this.btn_reg64 = new System.Windows.Forms.Button();
			this.tool_tip = new System.Windows.Forms.ToolTip(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			base.SuspendLayout();
			this.btn_gm.BackColor = System.Drawing.Color.FromArgb(252, 250, 241);
			this.btn_gm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_gm.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
			this.btn_gm.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
			this.btn_gm.Name = "btn_gm";
			this.btn_gm.TabIndex = 0;
			this.btn_gm.Text = "Global Memory";
			this.btn_gm.UseVisualStyleBackColor = false;
			this.btn_gm.Click += new System.EventHandler(btn_gm_Click);
			this.btn_reg16.BackColor = System.Drawing.Color.FromArgb(252, 250, 241);
			this.btn_reg16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_reg16.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
			this.btn_reg16.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
			this.btn_reg16.Name = "btn_reg16";
			this.btn_reg16.TabIndex = 1;
			this.btn_reg16.Text = "16-bit Registers";
			this.btn_reg16.UseVisualStyleBackColor = false;
			this.btn_reg16.Click += new System.EventHandler(btn_reg16_Click);
			this.btn_reg64.BackColor = System.Drawing.Color.FromArgb(252, 250, 241);
			this.btn_reg64.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_reg64.ForeColor = System.Drawing.Color.FromArgb(52, 52, 52);
			this.btn_reg64.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
			this.btn_reg64.Name = "btn_reg64";
			this.btn_reg64.TabIndex = 2;
			this.btn_reg64.Text = "64-bit Registers";
			this.btn_reg64.UseVisualStyleBackColor = false;
			this.btn_reg64.Click += new System.EventHandler(btn_reg64_Click);
			this.timer1.Enabled = true;
			this.timer1.Interval = 200;
			this.timer1.Tick += new System.EventHandler(timer1_Tick);
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel1.Controls.Add(this.btn_gm, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btn_reg16, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.btn_reg64, 0, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.3f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.3f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.3f));
			this.tableLayoutPanel1.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(300, 150);
			base.Controls.Add(this.tableLayoutPanel1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.Name = "main_panel";
			this.ShowIcon = false;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(main_panel_FormClosed);
			this.tableLayoutPanel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Swaps the two colours: open gives light text on dark, and closed puts back the colours
		/// InitializeComponent set.
		/// </summary>
		private static void set_btn_open(Button btn, bool open)
		{
			btn.BackColor = open ? Color.FromArgb(52, 52, 52) : Color.FromArgb(252, 250, 241);
			btn.ForeColor = open ? Color.FromArgb(252, 250, 241) : Color.FromArgb(52, 52, 52);
		}

		private void btn_gm_Click(object sender, EventArgs e)
		{
			if (this.fm_gm == null || this.fm_gm.IsDisposed)
			{
				this.fm_gm = new global_memory_form();
				this.fm_gm.main_ptr = this;
				// The GM window puts btn_gm's colours back itself when it closes.
				if (this.fm_gm.checkBox1.Checked)
				{
					// The timer repaints the area only when BCR changes, so a new window is marked
					// here from the last values; otherwise it would stay unmarked until the next
					// change.
					this.fm_gm.set_blue(this.old_sa, this.old_own);
				}
			}
			set_btn_open(this.btn_gm, true);
			this.fm_gm.Show();
			this.fm_gm.BringToFront();
		}

		private void btn_reg16_Click(object sender, EventArgs e)
		{
			if (this.fm_reg16 == null || this.fm_reg16.IsDisposed)
			{
				this.fm_reg16 = new reg16_form();
				this.fm_reg16.main_ptr = this;
				// The handler is hooked once per window instance, when the window is made, so
				// reopening the window never adds a second handler.
				this.fm_reg16.FormClosed += (s, a) => set_btn_open(this.btn_reg16, false);
			}
			set_btn_open(this.btn_reg16, true);
			this.fm_reg16.Show();
			this.fm_reg16.BringToFront();
		}

		private void btn_reg64_Click(object sender, EventArgs e)
		{
			if (this.fm_reg64 == null || this.fm_reg64.IsDisposed)
			{
				this.fm_reg64 = new reg64_form();
				this.fm_reg64.main_ptr = this;
				this.fm_reg64.FormClosed += (s, a) => set_btn_open(this.btn_reg64, false);
			}
			set_btn_open(this.btn_reg64, true);
			this.fm_reg64.Show();
			this.fm_reg64.BringToFront();
		}

		/// <summary>
		/// Reads the board state the write window checks, then refreshes the windows that are open.
		/// </summary>
		private unsafe void timer1_Tick(object sender, EventArgs e)
		{
			ushort scr = 0;
			ushort ssr = 0;
			ushort bcr = 0;
			this.mky_ctrl.rd_sys_ctl(&scr);
			this.mky_ctrl.rd_sys_sts(&ssr);
			this.mky_ctrl.rd_bsc_ctl(&bcr);
			// Example: SCR 0x8100 gives stt 1 and gmm 1, SSR 0x0080 gives run 1, and BCR 0x0A05
			// gives sa 5 and own 10.
			this.old_stt = scr >> 8 & 1;
			this.old_gmm = scr >> 15 & 1;
			this.old_run = ssr >> 7 & 1;
			int sa = bcr & 0x3F;
			int own = bcr >> 8 & 0x3F;
			bool gm_open = this.fm_gm != null && !this.fm_gm.IsDisposed;
			// set_black takes the previous sa and own, so it must run before old_sa and old_own
			// are overwritten below.
			if (gm_open && this.fm_gm.checkBox1.Checked && (sa != this.old_sa || own != this.old_own))
			{
				this.fm_gm.set_black(this.old_sa, this.old_own);
				this.fm_gm.set_blue(sa, own);
			}
			// These are kept even while the GM window is closed, so a window opened later starts
			// from the current area.
			this.old_sa = sa;
			this.old_own = own;
			if (gm_open)
			{
				// 256 words at two bytes each fill the 512 bytes; the buffer is stack memory that
				// is valid only during this tick.
				byte* buf = stackalloc byte[512];
				this.mky_ctrl.rd_data(0, 256, buf);
				this.fm_gm.set_table(buf);
			}
			// The register windows are read only while they are shown, so a hidden window costs no
			// board reads.
			if (this.fm_reg16 != null && this.fm_reg16.Visible)
			{
				this.fm_reg16.set_table(this.mky_ctrl);
			}
			if (this.fm_reg64 != null && this.fm_reg64.Visible)
			{
				this.fm_reg64.set_table(this.mky_ctrl);
			}
		}

		private void main_panel_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The timer stops first, so no tick can read through the handle after close_hndl.
			this.timer1.Enabled = false;
			this.mky_ctrl.close_hndl();
			Application.Exit();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
