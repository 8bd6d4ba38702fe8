/*
 * Uses four read-only grids: one with the names, one with all four 16-bit words, and two that each
 * hold half of the words. set_table reads both registers and writes each word into the full grid
 * and into the matching half grid, so the three value grids agree. Each grid's double-click
 * handler turns the clicked column into a word index from 0 to 3 and passes it to open_write.
 * open_write then opens a write window at that word's address.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CU_Editor
{
	/// <summary>
	/// The 64-bit registers the controllers read (RFR, MFR): the name in r64val_datgrid_1_4, the
	/// four words in r64val_datgrid_1_3, and the same words split into r64val_datgrid_1_1 (words
	/// 0-1) and r64val_datgrid_1_2 (words 2-3). Double-clicking a word opens the write window for
	/// it.
	/// </summary>
	public class reg64_form : Form
	{
		/// <summary>
		/// Row i of every grid belongs to reg_addr[i] and reg_name[i], so these two arrays must
		/// stay in step.
		/// </summary>
		private static readonly ushort[] reg_addr = new ushort[2] { 768, 784 };

		private static readonly string[] reg_name = new string[2] { "RFR", "MFR" };

		public Form main_ptr;

		protected write_from fm_wr;

		public DataGridView r64val_datgrid_1_1;

		public DataGridView r64val_datgrid_1_2;

		public DataGridView r64val_datgrid_1_3;

		public DataGridView r64val_datgrid_1_4;

		private TableLayoutPanel tableLayoutPanel1;

		public reg64_form()
		{
			this.InitializeComponent();
			// Each grid gets one row per register, so a row index means the same register in all
			// four grids.
			this.r64val_datgrid_1_1.Rows.Add(reg_addr.Length);
			this.r64val_datgrid_1_2.Rows.Add(reg_addr.Length);
			this.r64val_datgrid_1_3.Rows.Add(reg_addr.Length);
			this.r64val_datgrid_1_4.Rows.Add(reg_addr.Length);
			for (int i = 0; i < reg_addr.Length; i++)
			{
				// For example, 768 shows as "RFR (300)" and 784 shows as "MFR (310)".
				this.r64val_datgrid_1_4.Rows[i].Cells[0].Value = reg_name[i] + " (" + reg_addr[i].ToString("X3") + ")";
			}
		}

		/// <summary>
		/// A read-only grid with a column for each header text.
		/// </summary>
		private static void init_grid(DataGridView grid, string name, params string[] header)
		{
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.AllowUserToResizeRows = false;
			grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			grid.BackgroundColor = System.Drawing.Color.White;
			grid.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			grid.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			grid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			grid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			grid.Dock = System.Windows.Forms.DockStyle.Fill;
			grid.MultiSelect = false;
			grid.Name = name;
			grid.ReadOnly = true;
			grid.RowHeadersVisible = false;
			for (int i = 0; i < header.Length; i++)
			{
				// Column names are the grid name plus the header index; for example, the third
				// column of r64val_datgrid_1_3 is r64val_datgrid_1_3_2.
				grid.Columns.Add(name + "_" + i, header[i]);
			}
		}

		private void InitializeComponent()
		{
			this.r64val_datgrid_1_1 = new System.Windows.Forms.DataGridView();
			this.r64val_datgrid_1_2 = new System.Windows.Forms.DataGridView();
			this.r64val_datgrid_1_3 = new System.Windows.Forms.DataGridView();
			this.r64val_datgrid_1_4 = new System.Windows.Forms.DataGridView();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.r64val_datgrid_1_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.r64val_datgrid_1_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.r64val_datgrid_1_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.r64val_datgrid_1_4)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			base.SuspendLayout();
			init_grid(this.r64val_datgrid_1_1, "r64val_datgrid_1_1", "+0", "+2");
			init_grid(this.r64val_datgrid_1_2, "r64val_datgrid_1_2", "+4", "+6");
			init_grid(this.r64val_datgrid_1_3, "r64val_datgrid_1_3", "+0", "+2", "+4", "+6");
			init_grid(this.r64val_datgrid_1_4, "r64val_datgrid_1_4", "Name");
			this.r64val_datgrid_1_1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.r64val_datgrid_1_1_CellDoubleClick);
			this.r64val_datgrid_1_2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.r64val_datgrid_1_2_CellDoubleClick);
			this.r64val_datgrid_1_3.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.r64val_datgrid_1_3_CellDoubleClick);
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5f));
			this.tableLayoutPanel1.Controls.Add(this.r64val_datgrid_1_4, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.r64val_datgrid_1_3, 1, 0);
			this.tableLayoutPanel1.SetColumnSpan(this.r64val_datgrid_1_3, 2);
			this.tableLayoutPanel1.Controls.Add(this.r64val_datgrid_1_1, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.r64val_datgrid_1_2, 2, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLayoutPanel1.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(420, 200);
			base.Controls.Add(this.tableLayoutPanel1);
			base.Name = "reg64_form";
			this.ShowIcon = false;
			this.Text = "64-bit Registers";
			((System.ComponentModel.ISupportInitialize)(this.r64val_datgrid_1_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.r64val_datgrid_1_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.r64val_datgrid_1_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.r64val_datgrid_1_4)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Reads RFR and MFR from the board; word c is at the register's address + 2c.
		/// </summary>
		public unsafe void set_table(MKY_43_CTRL mky_ctrl)
		{
			ulong[] reg_val = new ulong[2];
			// fixed pins the array so the native reads can write through the pointers; element 0
			// takes RFR and element 1 takes MFR, in the same order as reg_addr.
			fixed (ulong* val = reg_val)
			{
				mky_ctrl.rd_rfr(&val[0]);
				mky_ctrl.rd_mfr(&val[1]);
			}
			for (int i = 0; i < reg_addr.Length; i++)
			{
				for (int c = 0; c < 4; c++)
				{
					// Word c is bits 16c to 16c+15; for example, with 0x1122334455667788, c 0
					// gives 7788 and c 3 gives 1122.
					string word = ((ushort)(reg_val[i] >> (16 * c))).ToString("X4");
					this.r64val_datgrid_1_3.Rows[i].Cells[c].Value = word;
					// Words 0-1 go to the first half grid and words 2-3 go to the second, at
					// column c - 2.
					if (c < 2)
					{
						this.r64val_datgrid_1_1.Rows[i].Cells[c].Value = word;
					}
					else
					{
						this.r64val_datgrid_1_2.Rows[i].Cells[c - 2].Value = word;
					}
				}
			}
		}

		/// <summary>
		/// Marks the word and its name in red in every grid that shows them, and opens the write window for it.
		/// </summary>
		private void open_write(sbyte datagrid, DataGridViewCellEventArgs e, int word)
		{
			// A click on a header row or a row header gives a negative index.
			if (e.RowIndex < 0 || e.ColumnIndex < 0)
			{
				return;
			}
			(word < 2 ? this.r64val_datgrid_1_1 : this.r64val_datgrid_1_2).Rows[e.RowIndex].Cells[word % 2].Style.ForeColor = Color.Red;
			this.r64val_datgrid_1_3.Rows[e.RowIndex].Cells[word].Style.ForeColor = Color.Red;
			this.r64val_datgrid_1_4.Rows[e.RowIndex].Cells[0].Style.ForeColor = Color.Red;
			// The address is the register base plus two bytes per word; for example, MFR word 3 is
			// 784 + 6 = 790. The column passed is the clicked grid's column, not the word index.
			this.fm_wr = new write_from(this.main_ptr, datagrid, 97, e.RowIndex, e.ColumnIndex, 54, reg_addr[e.RowIndex] + 2 * word);
			this.fm_wr.Location = new Point(this.Right, this.Top);
			this.fm_wr.Show();
		}

		private void r64val_datgrid_1_1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			this.open_write(108, e, e.ColumnIndex);
		}

		private void r64val_datgrid_1_2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Column 0 of this grid is word 2, so the column is offset by 2.
			this.open_write(109, e, e.ColumnIndex + 2);
		}

		private void r64val_datgrid_1_3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			this.open_write(110, e, e.ColumnIndex);
		}
	}
}
