/*
 * Shows a board-selection window that lists the boards found on the USB, PCI and PCI Express
 * controllers and opens `main_panel` for the one the user picks. A 2-second timer polls each
 * controller with `board_chk` and rebuilds the list box only when the set of type and id pairs
 * changes. The list box rows line up by index with `board_seq_list`, `board_id_list` and
 * `board_type_list`. Picking a row selects the controller by type, reopens its handle, asks
 * whether to initialize, then shows `main_panel` and closes this window. `init_board_ctrl` must
 * run before the first tick or selection, because the controller fields stay null until then.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace CU_Editor
{
	public class nfs_cunet_select_1 : Form
	{
		/// <summary>
		/// Set from the language combo when a board is chosen and copied to `MKY_43_CTRL.gui_lang`;
		/// 1 selects the English prompt.
		/// </summary>
		public static uint gui_lang;

		/// <summary>
		/// Set to 1 while `timer1_Tick` scans, so a tick that arrives mid-scan returns at once.
		/// </summary>
		private int updating;

		/// <summary>
		/// Set to 1 once `main_panel` is shown, which stops `on_destroy` from ending the
		/// application.
		/// </summary>
		private int strt_mky_43_form;

		private byte board_cnt;

		/// <summary>
		/// Position of each board within its own controller's `board_chk` result, later passed to
		/// `set_seq_id`.
		/// </summary>
		private byte[] board_seq_list;

		private byte[] board_id_list;

		/// <summary>
		/// Type and id pairs from the last scan, flattened; stays null until the first tick, so
		/// that tick always fills the list.
		/// </summary>
		private byte[] old_board_id_list_tmp;

		private byte[] board_type_list;

		private CUB_43_CTRL usb_ctrl;

		private NFS_43_CTRL nfs_ctrl;

		private RAM_TEST_CTRL ram_ctrl;

		private PCI1_43_CTRL pci1_ctrl;

		private PCIE_43_CTRL pcie_ctrl;

		private ListBox board_sel_list;

		private Label board_sel_label;

		private Button sel_btn;

		private ComboBox lang_combo;

		private Label lang_label;

		private System.Windows.Forms.Timer timer1;

		private TableLayoutPanel tableLayoutPanel1;

		private TableLayoutPanel tableLayoutPanel2;

		private TableLayoutPanel tableLayoutPanel3;

		private System.ComponentModel.IContainer components;

		public nfs_cunet_select_1()
		{
			this.InitializeComponent();
		}

		public void init_board_ctrl()
		{
			this.usb_ctrl = new CUB_43_CTRL();
			this.nfs_ctrl = new NFS_43_CTRL();
			this.ram_ctrl = new RAM_TEST_CTRL();
			this.pci1_ctrl = new PCI1_43_CTRL();
			this.pcie_ctrl = new PCIE_43_CTRL();
		}

		public void set_japanese()
		{
			this.Text = "CUeditor ボート選択";
			this.board_sel_label.Text = "認識順番";
			this.sel_btn.Text = "選択";
			this.lang_label.Text = "言語";
		}

		public void set_english()
		{
			this.Text = "CUeditor select board";
			this.board_sel_label.Text = "Available board";
			this.sel_btn.Text = "Select";
			this.lang_label.Text = "Language";
		}

		/// <summary>
		/// Rows must be added in the same order as the parallel arrays, since a row's index is used
		/// to read them.
		/// </summary>
		public void add_board_to_list(string string_in, byte board_type)
		{
			string text = null;
			if (board_type == 0)
			{
				text = "CU-43USB ID " + string_in;
			}
			else if (board_type == 1)
			{
				text = "CUB-43USB-NFS ID " + string_in;
			}
			else if (board_type == 2)
			{
				text = "CUB-43RAM ID " + string_in;
			}
			else if (board_type == 3)
			{
				text = "CUB-43PCI1 ID " + string_in;
			}
			else if (board_type == 4)
			{
				text = "CUB-43PCIEXP ID " + string_in;
			}
			this.board_sel_list.Items.Add(text);
		}

		public void add_nfs_cunet_form()
		{
			MKY_43_CTRL mKY_43_CTRL = null;
			sel_form sel_form = null;
			main_panel main_panel = null;
			// With no row selected, nothing is opened and nothing changes.
			if (this.board_sel_list.SelectedIndex == -1)
			{
				return;
			}

			// Index 0 is Japanese and 1 is English, matching the order of the combo's items.
			gui_lang = MKY_43_CTRL.gui_lang = (uint)this.lang_combo.SelectedIndex;
			uint selectedIndex = (uint)this.board_sel_list.SelectedIndex;
			int board_seq = this.board_seq_list[selectedIndex];
			uint board_id = this.board_id_list[selectedIndex];
			uint board_type = this.board_type_list[selectedIndex];
			if (board_type == 0)
			{
				mKY_43_CTRL = this.usb_ctrl;
			}
			else if (board_type == 1)
			{
				mKY_43_CTRL = this.nfs_ctrl;
			}
			else if (board_type == 2)
			{
				mKY_43_CTRL = this.ram_ctrl;
			}
			else if (board_type == 3)
			{
				mKY_43_CTRL = this.pci1_ctrl;
			}
			else if (board_type == 4)
			{
				mKY_43_CTRL = this.pcie_ctrl;
			}

			mKY_43_CTRL.set_seq_id(board_seq);
			// Closes before opening, so the handle is opened again with the sequence id just set.
			mKY_43_CTRL.close_hndl();
			mKY_43_CTRL.init_hndl();
			mKY_43_CTRL.chk_envi();
			string text = null;
			if (gui_lang == 1)
			{
				text = "Do you want to initialize the application? \n (Initializes MKY43 registers and memory.)";
			}
			else
			{
				text = "アプリケーションの初期化を行いますか？\n(MKY43のレジスタとメモリを初期化します。) ";
			}

			// Both branches differ only in the dialog's button labels.
			if (gui_lang == 1)
			{
				sel_form = new sel_form("CUeditor", text, "YES", "NO", 0);
				sel_form.ShowDialog();
				if (sel_form.result == 1)
				{
					int num = 0;
					int tries = 0;
					do
					{
						// Writes until wr_word returns non-zero, at most 10 times, so a board that
						// no longer answers does not hang the UI thread.
						num = mKY_43_CTRL.wr_word(870u, 0);
					}
					while (num == 0 && ++tries < 10);
					if (num != 0)
					{
						mKY_43_CTRL.init_reg();
					}
				}
			}
			else
			{
				sel_form = new sel_form("CUeditor", text, "はい", "いいえ", 0);
				sel_form.ShowDialog();
				if (sel_form.result == 1)
				{
					int num = 0;
					int tries = 0;
					do
					{
						num = mKY_43_CTRL.wr_word(870u, 0);
					}
					while (num == 0 && ++tries < 10);
					if (num != 0)
					{
						mKY_43_CTRL.init_reg();
					}
				}
			}
			mKY_43_CTRL.clear_count_int0sr();
			mKY_43_CTRL.clear_count_int1sr();
			main_panel = new main_panel(mKY_43_CTRL, board_type, board_id);
			// Must be set before `Close`, which disposes the form and runs `on_destroy`.
			this.strt_mky_43_form = 1;
			if (Module1.is_japanese((uint)this.lang_combo.SelectedIndex) != 0)
			{
				main_panel.set_japanese();
			}
			else
			{
				main_panel.set_english();
			}
			main_panel.new_fm_reg_hint();
			main_panel.Show();
			this.Close();
		}

		/// <summary>
		/// Runs from `Dispose`. It stops the timer so no scan runs against disposed controls, and
		/// ends the application unless a main panel was opened.
		/// </summary>
		private void on_destroy()
		{
			this.timer1.Enabled = false;
			if (this.components != null)
			{
				this.components.Dispose();
			}
			if (this.strt_mky_43_form != 0)
			{
				return;
			}
			Application.Exit();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager;
			this.components = new System.ComponentModel.Container();
			componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(nfs_cunet_select_1));
			this.board_sel_list = new System.Windows.Forms.ListBox();
			this.board_sel_label = new System.Windows.Forms.Label();
			this.sel_btn = new System.Windows.Forms.Button();
			this.lang_combo = new System.Windows.Forms.ComboBox();
			this.lang_label = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			base.SuspendLayout();
			this.board_sel_list.BackColor = System.Drawing.SystemColors.Window;
			this.board_sel_list.Dock = System.Windows.Forms.DockStyle.Fill;
			this.board_sel_list.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.board_sel_list.FormattingEnabled = true;
			this.board_sel_list.ItemHeight = 25;
			this.board_sel_list.Location = new System.Drawing.Point(24, 30);
			this.board_sel_list.Margin = new System.Windows.Forms.Padding(24, 4, 24, 4);
			this.board_sel_list.Name = "board_sel_list";
			this.board_sel_list.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.board_sel_list.Size = new System.Drawing.Size(260, 186);
			this.board_sel_list.TabIndex = 0;
			this.board_sel_list.DoubleClick += new System.EventHandler(sel_btn_Click);
			this.board_sel_label.AutoSize = true;
			this.board_sel_label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.board_sel_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.board_sel_label.Location = new System.Drawing.Point(4, 0);
			this.board_sel_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.board_sel_label.Name = "board_sel_label";
			this.board_sel_label.Size = new System.Drawing.Size(300, 26);
			this.board_sel_label.TabIndex = 1;
			this.board_sel_label.Text = "使用機器選択";
			this.board_sel_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sel_btn.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.sel_btn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.sel_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.sel_btn.ForeColor = System.Drawing.Color.Black;
			this.sel_btn.Location = new System.Drawing.Point(154, 4);
			this.sel_btn.Margin = new System.Windows.Forms.Padding(4);
			this.sel_btn.Name = "sel_btn";
			this.sel_btn.Size = new System.Drawing.Size(142, 39);
			this.sel_btn.TabIndex = 2;
			this.sel_btn.Text = "画面表示";
			this.sel_btn.UseVisualStyleBackColor = false;
			this.sel_btn.Click += new System.EventHandler(sel_btn_Click);
			this.lang_combo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lang_combo.FormattingEnabled = true;
			this.lang_combo.Items.AddRange(new object[] { "日本語", "English" });
			this.lang_combo.Location = new System.Drawing.Point(154, 13);
			this.lang_combo.Margin = new System.Windows.Forms.Padding(4);
			this.lang_combo.Name = "lang_combo";
			this.lang_combo.Size = new System.Drawing.Size(142, 24);
			this.lang_combo.TabIndex = 3;
			this.lang_combo.SelectedIndexChanged += new System.EventHandler(sel_lang);
			this.lang_label.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lang_label.Location = new System.Drawing.Point(4, 14);
			this.lang_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lang_label.Name = "lang_label";
			this.lang_label.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lang_label.Size = new System.Drawing.Size(142, 24);
			this.lang_label.TabIndex = 4;
			this.lang_label.Text = "言語";
			this.lang_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.timer1.Interval = 2000;
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(timer1_Tick);
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel1.Controls.Add(this.board_sel_label, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.board_sel_list, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27f));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(308, 335);
			this.tableLayoutPanel1.TabIndex = 5;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLayoutPanel2.Controls.Add(this.lang_label, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.lang_combo, 1, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 224);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52f));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(300, 52);
			this.tableLayoutPanel2.TabIndex = 4;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLayoutPanel3.Controls.Add(this.sel_btn, 1, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(4, 284);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27f));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(300, 47);
			this.tableLayoutPanel3.TabIndex = 5;
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			base.ClientSize = new System.Drawing.Size(308, 335);
			base.Controls.Add(this.tableLayoutPanel1);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new System.Windows.Forms.Padding(4);
			base.MaximizeBox = false;
			base.MaximumSize = new System.Drawing.Size(326, 382);
			base.MinimizeBox = false;
			base.MinimumSize = new System.Drawing.Size(326, 382);
			base.Name = "nfs_cunet_select_1";
			this.ShowIcon = false;
			this.Text = "nfs_cunet_sel_1";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private void sel_btn_Click(object sender, EventArgs e)
		{
			this.add_nfs_cunet_form();
		}

		/// <summary>
		/// Index 0 shows Japanese; any other index, including -1, shows English.
		/// </summary>
		private void sel_lang(object sender, EventArgs e)
		{
			uint selectedIndex = (uint)this.lang_combo.SelectedIndex;
			if (selectedIndex == 0)
			{
				this.set_japanese();
			}
			else
			{
				this.set_english();
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			if (this.updating == 1)
			{
				return;
			}
			this.updating = 1;
			// Asks the USB, PCI and PCI Express libraries for their boards (types 0, 3 and 4);
			// types 1 and 2 have no library of their own to ask.
			MKY_43_CTRL[] ctrl_list = new MKY_43_CTRL[3] { this.usb_ctrl, this.pci1_ctrl, this.pcie_ctrl };
			byte[] ctrl_type = new byte[3] { 0, 3, 4 };
			System.Collections.Generic.List<byte> seq_list = new System.Collections.Generic.List<byte>();
			System.Collections.Generic.List<byte> found = new System.Collections.Generic.List<byte>();
			// Shared across the three controllers; `board_chk` writes the ids here and the count
			// into `cnt`.
			byte[] id_buf = new byte[256];
			for (int i = 0; i < ctrl_list.Length; i++)
			{
				byte cnt = 0;
				int rc;
				unsafe
				{
					fixed (byte* id_ptr = id_buf)
					{
						rc = ctrl_list[i].board_chk(&cnt, id_ptr);
					}
				}
				// A zero return adds nothing. For example, if USB reports ids 5 and 7 and PCI
				// Express reports id 0, then `seq_list` is 0,1,0 and `found` is 0,5,0,7,4,0.
				for (int n = 0; rc != 0 && n < cnt; n++)
				{
					seq_list.Add((byte)n);
					found.Add(ctrl_type[i]);
					found.Add(id_buf[n]);
				}
			}
			// found holds a type and an id for each board, so a change in either rebuilds the list.
			if (this.old_board_id_list_tmp == null || !System.Linq.Enumerable.SequenceEqual(found, this.old_board_id_list_tmp))
			{
				this.board_sel_list.Items.Clear();
				this.board_cnt = (byte)seq_list.Count;
				this.board_seq_list = seq_list.ToArray();
				this.board_id_list = new byte[this.board_cnt];
				this.board_type_list = new byte[this.board_cnt];
				for (int n = 0; n < this.board_cnt; n++)
				{
					// Even positions hold the type and odd positions hold the id, following the
					// order of the adds above.
					this.board_type_list[n] = found[n * 2];
					this.board_id_list[n] = found[n * 2 + 1];
					this.add_board_to_list(this.board_id_list[n].ToString(), this.board_type_list[n]);
				}
				this.old_board_id_list_tmp = found.ToArray();
			}
			this.updating = 0;
		}

		/// <summary>
		/// The `return` inside `try` still runs the `finally`, so `base.Dispose` runs once on
		/// either path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.on_destroy();
					return;
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			base.Dispose(disposing);
		}
	}
}
