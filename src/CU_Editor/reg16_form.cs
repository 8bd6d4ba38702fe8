/*
 * Builds a read-only grid of fourteen fixed registers. The constructor fills the address and name
 * columns once, and each set_table call fills the value column. The row index is the index into
 * reg_addr and reg_name, so the two arrays must stay the same length and in step. A double-click
 * marks the row red and opens a write window for that row's address.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CU_Editor
{
	/// <summary>
	/// The 16-bit registers the controllers address: a row each with address, name and value.
	/// Double-clicking a row opens the write window for that register.
	/// </summary>
	public class reg16_form : Form
	{
		private static readonly ushort[] reg_addr = new ushort[14] { 836, 838, 840, 842, 848, 850, 852, 854, 856, 860, 864, 866, 868, 870 };

		private static readonly string[] reg_name = new string[14] { "MAIL_ERR", "MAIL_SND", "MAIL_RX_B0", "MAIL_RX_B1", "QCR", "FINAL_STATN", "FNL_STN", "BCR", "INT0CR", "IT0CR", "INT0SR", "INT1SR", "SSR", "SCR" };

		public Form main_ptr;

		protected write_from fm_wr;

		public DataGridView r16val_datgrid_1;

		private DataGridViewTextBoxColumn r16_addr;

		private DataGridViewTextBoxColumn r16_name;

		private DataGridViewTextBoxColumn r16_value;

		public reg16_form()
		{
			this.InitializeComponent();
			this.r16val_datgrid_1.Rows.Add(reg_addr.Length);
			for (int i = 0; i < reg_addr.Length; i++)
			{
				// X3 gives three hex digits; for example, 836 shows as 344.
				this.r16val_datgrid_1.Rows[i].Cells[0].Value = reg_addr[i].ToString("X3");
				this.r16val_datgrid_1.Rows[i].Cells[1].Value = reg_name[i];
			}
		}

		private void InitializeComponent()
		{
			this.r16val_datgrid_1 = new System.Windows.Forms.DataGridView();
			this.r16_addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.r16_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.r16_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.r16val_datgrid_1)).BeginInit();
			base.SuspendLayout();
			this.r16val_datgrid_1.AllowUserToAddRows = false;
			this.r16val_datgrid_1.AllowUserToDeleteRows = false;
			this.r16val_datgrid_1.AllowUserToResizeRows = false;
			this.r16val_datgrid_1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.r16val_datgrid_1.BackgroundColor = System.Drawing.Color.White;
			this.r16val_datgrid_1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.r16_addr,
			this.r16_name,
			this.r16_value});
			this.r16val_datgrid_1.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.r16val_datgrid_1.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.r16val_datgrid_1.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.r16val_datgrid_1.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.r16val_datgrid_1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.r16val_datgrid_1.MultiSelect = false;
			this.r16val_datgrid_1.Name = "r16val_datgrid_1";
			this.r16val_datgrid_1.ReadOnly = true;
			this.r16val_datgrid_1.RowHeadersVisible = false;
			this.r16val_datgrid_1.TabIndex = 0;
			this.r16val_datgrid_1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.r16val_datgrid_1_CellDoubleClick);
			this.r16_addr.HeaderText = "Adr.";
			this.r16_addr.Name = "r16_addr";
			this.r16_addr.ReadOnly = true;
			this.r16_name.HeaderText = "Name";
			this.r16_name.Name = "r16_name";
			this.r16_name.ReadOnly = true;
			this.r16_value.HeaderText = "Value";
			this.r16_value.Name = "r16_value";
			this.r16_value.ReadOnly = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(300, 360);
			base.Controls.Add(this.r16val_datgrid_1);
			base.Name = "reg16_form";
			this.ShowIcon = false;
			this.Text = "16-bit Registers";
			((System.ComponentModel.ISupportInitialize)(this.r16val_datgrid_1)).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Reads every register from the board into the value column.
		/// </summary>
		public unsafe void set_table(MKY_43_CTRL mky_ctrl)
		{
			for (int i = 0; i < reg_addr.Length; i++)
			{
				ushort num = 0;
				mky_ctrl.rd_word(reg_addr[i], &num);
				// X4 pads to four hex digits; for example, 18 shows as 0012.
				this.r16val_datgrid_1.Rows[i].Cells[2].Value = num.ToString("X4");
			}
		}

		private void r16val_datgrid_1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click on the header row gives RowIndex -1, which must not index Rows.
			if (e.RowIndex < 0)
			{
				return;
			}
			for (int i = 0; i < 3; i++)
			{
				this.r16val_datgrid_1.Rows[e.RowIndex].Cells[i].Style.ForeColor = Color.Red;
			}
			this.fm_wr = new write_from(this.main_ptr, 0, 97, e.RowIndex, 0, 49, reg_addr[e.RowIndex]);
			this.fm_wr.Location = new Point(this.Right, this.Top);
			this.fm_wr.Show();
		}
	}
}
