/*
 * A small fixed-size window edits one 16-bit word held by the controller that main_panel.mky_ctrl
 * reaches. On opening, it reads the word at the given address into a four-character hex field. Key
 * handlers hold the field to hex digits and keep the caret inside its four positions. Write, or
 * Enter, first recolors the caller's grid cells picked by from, datagrid, row and column, then
 * runs write_data through a delegate and closes; Cancel recolors and closes without writing.
 * write_data checks main_panel state to refuse some writes below address 512, routes a few
 * addresses to special calls, and otherwise writes the word, repeating while the call returns 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CU_Editor
{
	public partial class write_from : Form
	{
		/// <summary>
		/// Built in the constructor around write_data. wrt_btn_Click runs it with Invoke, which on
		/// the form's own thread runs it at once, before Close.
		/// </summary>
		private write_from.write_mky_del write_mky_del_ptr;

		/// <summary>
		/// Set from addr_in by an unchecked cast that keeps only the low 16 bits, so 0x10348
		/// becomes 0x348 and inputs from 0x8000 to 0xFFFF become negative. Public, and read by
		/// read_data, write_data and the address label.
		/// </summary>
		public short addr_set;

		/// <summary>
		/// Row index of the cell in the caller's grid. change_cell_color uses it directly as a Rows
		/// index.
		/// </summary>
		private int row;

		/// <summary>
		/// Column of that cell. change_cell_color pairs it with its neighbour and shifts it by 2 or
		/// 8 to find the matching cell in sibling grids.
		/// </summary>
		private int column;

		/// <summary>
		/// Picks the grid within the caller window. The branches handle 108 to 110 for the 64-bit
		/// register window and 97 to 102 for the memory window.
		/// </summary>
		private sbyte datagrid;

		/// <summary>
		/// In the memory-window branches, 98 paints the cells Blue and 97 paints them Black; any
		/// other value leaves them unchanged. The register branches ignore it and always use Black.
		/// </summary>
		private sbyte color;

		/// <summary>
		/// Selects the caller window: 49 means main_panel.fm_reg16, 54 means fm_reg64, 103 means
		/// fm_gm. Any other value makes change_cell_color do nothing.
		/// </summary>
		private sbyte from;

		/// <summary>
		/// Caret index saved by KeyPress. TextChanged reads it to put the caret back after a
		/// rejected key.
		/// </summary>
		private int cursor_position;

		/// <summary>
		/// Set by KeyDown and cleared by KeyUp.
		/// </summary>
		private bool state_press = false;

		/// <summary>
		/// Set by KeyDown for Backspace only. While it is set, TextChanged puts the saved text
		/// back, so Backspace never changes the value.
		/// </summary>
		private bool state_back = false;

		/// <summary>
		/// Set to 1 by KeyPress for a key that is neither hex nor Backspace. TextChanged resets it
		/// to 0 after undoing that key.
		/// </summary>
		private sbyte state_hex = 0;

		/// <summary>
		/// Counts repeats of write_data and is never reset. The form closes right after its one
		/// write, so the limit applies per opened window.
		/// </summary>
		private int write_tries = 0;

		private int index = 0;

		/// <summary>
		/// Must be a main_panel. read_data, write_data and change_cell_color all cast it, and the
		/// cast throws InvalidCastException for any other form.
		/// </summary>
		private Form gm_ptr;

		private Button wrt_btn;

		private TableLayoutPanel tableLayoutPanel1;

		private TableLayoutPanel tableLayoutPanel3;

		private Button button2;

		private TableLayoutPanel tableLayoutPanel4;

		private Label wfbit_txt;

		private TableLayoutPanel tableLayoutPanel2;

		private Label wfmb2_txt;

		private Label wfmb1_txt;

		private Label wfaddr2_txt;

		private Label label1;

		/// <summary>
		/// The four-digit hex input. write_data parses its Text in base 16 each time it needs the
		/// value, including on every repeat.
		/// </summary>
		private MaskedTextBox wfinput_mtxtbox;

		/// <summary>
		/// Snapshot of the field taken in KeyDown before the key edits it. TextChanged restores it
		/// for Backspace and rejected keys.
		/// </summary>
		public string txt_beforechange;

		private System.ComponentModel.Container components;

		/// <summary>
		/// The caller passes its own main_panel, the grid cell that opened the window and the word
		/// address. InitializeComponent must run first, because the label and read_data fill
		/// controls it creates. Example: addr_in 0x348 shows "0x348"; addr_in 5 shows "0x005"
		/// because X3 pads to three digits.
		/// </summary>
		public write_from(Form gm_obj, sbyte datagrid, sbyte color, int row, int column, sbyte from, int addr_in)
		{
			this.InitializeComponent();
			this.write_mky_del_ptr = new write_from.write_mky_del(this.write_data);
			this.addr_set = unchecked((short)addr_in);
			this.gm_ptr = gm_obj;
			this.row = row;
			this.column = column;
			this.datagrid = datagrid;
			this.color = color;
			this.from = from;
			this.wfaddr2_txt.Text = "0x" + this.addr_set.ToString("X3");
            this.read_data();
		}

		/// <summary>
		/// Shows the word now at addr_set as four hex digits.
		/// </summary>
		private unsafe void read_data()
		{
			main_panel main_panel = (main_panel)this.gm_ptr;
			ushort num = 0;
			// rd_word writes the word through a pointer to the stack local, and its return value
			// is not checked. If it leaves num untouched, the field shows "0000".
			main_panel.mky_ctrl.rd_word((uint)this.addr_set, &num);
			// X4 always gives four uppercase digits, matching the four mask positions. A word of
			// 0x3A shows as "003A".
			this.wfinput_mtxtbox.Text = num.ToString("X4");
		}

		/// <summary>
		/// Disposes the designer container when there is one; with components null it does nothing.
		/// Called only from Dispose(true).
		/// </summary>
		private void release_resources()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		/// <summary>
		/// Recolors the cell that opened this window together with its partner cells in the
		/// caller's sibling grids, then in some branches clears grid selection. The caller is
		/// chosen by from and the grid by datagrid. Every branch indexes Rows[row] directly, so row
		/// and the computed column must lie within the target grid.
		/// </summary>
		private void change_cell_color()
		{
			main_panel main_panel = (main_panel)this.gm_ptr;
			global_memory_form fm_gm = null;
			reg16_form fm_reg = null;
			reg64_form fm_reg2 = null;

            switch (this.from)
            {
                // The 16-bit register grid: cells 0 to 2 of the row turn Black whatever column was
                // clicked.
                case 49:
                    fm_reg = main_panel.fm_reg16;
                    fm_reg.r16val_datgrid_1.Rows[this.row].Cells[0].Style.ForeColor = Color.Black;
                    fm_reg.r16val_datgrid_1.Rows[this.row].Cells[1].Style.ForeColor = Color.Black;
                    fm_reg.r16val_datgrid_1.Rows[this.row].Cells[2].Style.ForeColor = Color.Black;
                    fm_reg.r16val_datgrid_1.ClearSelection();
                    return;
                // The 64-bit register window has four grids. _1_3 holds four columns that mirror
                // _1_1 (columns 0 and 1) and _1_2 (columns 2 and 3), and _1_4 has a single column.
                // Each branch paints the clicked cell, its mirror and _1_4 column 0 Black.
                case 54:
                    fm_reg2 = main_panel.fm_reg64;
                    if (this.datagrid != 108)
                    {
                        if (this.datagrid != 109)
                        {
                            if (this.datagrid == 110)
                            {
                                fm_reg2.r64val_datgrid_1_3.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                fm_reg2.r64val_datgrid_1_4.Rows[this.row].Cells[0].Style.ForeColor = Color.Black;
                                fm_reg2.r64val_datgrid_1_3.ClearSelection();
                                fm_reg2.r64val_datgrid_1_4.ClearSelection();
                                // Clicked in the combined grid _1_3: columns below 2 map to _1_1
                                // unchanged, others to _1_2 minus 2. Example: column 3 paints _1_2
                                // column 1.
                                if (this.column < 2)
                                {
                                    fm_reg2.r64val_datgrid_1_1.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                    fm_reg2.r64val_datgrid_1_1.ClearSelection();
                                }
                                else
                                {
                                    fm_reg2.r64val_datgrid_1_2.Rows[this.row].Cells[this.column - 2].Style.ForeColor = Color.Black;
                                    fm_reg2.r64val_datgrid_1_2.ClearSelection();
                                }
                            }
                        }
                        else
                        {
                            // Clicked in _1_2 (datagrid 109): the mirror in _1_3 is column + 2, so
                            // column 1 paints _1_3 column 3.
                            fm_reg2.r64val_datgrid_1_2.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                            fm_reg2.r64val_datgrid_1_4.Rows[this.row].Cells[0].Style.ForeColor = Color.Black;
                            fm_reg2.r64val_datgrid_1_3.Rows[this.row].Cells[this.column + 2].Style.ForeColor = Color.Black;
                            fm_reg2.r64val_datgrid_1_2.ClearSelection();
                            fm_reg2.r64val_datgrid_1_3.ClearSelection();
                            fm_reg2.r64val_datgrid_1_4.ClearSelection();
                        }
                    }
                    else
                    {
                        // Clicked in _1_1 (datagrid 108): the mirror in _1_3 has the same column
                        // index.
                        fm_reg2.r64val_datgrid_1_1.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                        fm_reg2.r64val_datgrid_1_4.Rows[this.row].Cells[0].Style.ForeColor = Color.Black;
                        fm_reg2.r64val_datgrid_1_3.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                        fm_reg2.r64val_datgrid_1_1.ClearSelection();
                        fm_reg2.r64val_datgrid_1_3.ClearSelection();
                        fm_reg2.r64val_datgrid_1_4.ClearSelection();
                    }
                    return;
                case 103:
                    fm_gm = main_panel.fm_gm;
                    // The memory window: 97 to 99 handle the word grids (gmw*), 100 to 102 the
                    // byte grids (gmb*). Each grid shows a row as an addr1 half and an addr2 half
                    // of 8 columns, and the ascii grid spans 16 columns.
                    if (this.datagrid == 97)
                    {
                        if (this.color == 98)
                        {
                            // Cells are painted in pairs. With row at least 0 and an even column,
                            // the pair is column and column + 1; otherwise it is column and column
                            // - 1. Example: column 4 paints 4 and 5, and column 5 paints 5 and 4.
                            if (this.row >= 0 && this.column % 2 == 0)
                            {
                                fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Blue;
                                fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Blue;
                            }
                            else
                            {
                                fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Blue;
                                fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Blue;
                            }
                        }
                        else
                        {
                            if (this.color == 97)
                            {
                                if (this.row >= 0 && this.column % 2 == 0)
                                {
                                    fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                    fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Black;
                                    fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                    fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Black;
                                }
                                else
                                {
                                    fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                    fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Black;
                                    fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                    fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Black;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The addr2 half: the ascii grid cells sit 8 further right. Example:
                        // column 3 paints addr2 columns 3 and 2 and ascii columns 11 and 10.
                        if (this.datagrid == 98)
                        {
                            if (this.color == 98)
                            {
                                if (this.row >= 0 && this.column % 2 == 0)
                                {
                                    fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                    fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Blue;
                                    fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column + 8].Style.ForeColor = Color.Blue;
                                    fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column + 9].Style.ForeColor = Color.Blue;
                                }
                                else
                                {
                                    fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                    fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Blue;
                                    fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column + 8].Style.ForeColor = Color.Blue;
                                    fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column + 8 - 1].Style.ForeColor = Color.Blue;
                                }
                            }
                            else
                            {
                                if (this.color == 97)
                                {
                                    if (this.row >= 0 && this.column % 2 == 0)
                                    {
                                        fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                        fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Black;
                                        fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column + 8].Style.ForeColor = Color.Black;
                                        fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column + 9].Style.ForeColor = Color.Black;
                                    }
                                    else
                                    {
                                        fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                        fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Black;
                                        fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column + 8].Style.ForeColor = Color.Black;
                                        fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column + 8 - 1].Style.ForeColor = Color.Black;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Clicked in the ascii grid: columns below 8 map to addr1 with the
                            // same index, and others map to addr2 minus 8. Example: column 10
                            // paints ascii 10 and 11 and addr2 2 and 3.
                            if (this.datagrid == 99)
                            {
                                if (this.color == 98)
                                {
                                    if (this.row >= 0 && this.column % 2 == 0)
                                    {
                                        fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                        fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Blue;
                                        if (this.column < 8)
                                        {
                                            fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                            fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Blue;
                                        }
                                        else
                                        {
                                            fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column - 8].Style.ForeColor = Color.Blue;
                                            fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column - 8 + 1].Style.ForeColor = Color.Blue;
                                        }
                                    }
                                    else
                                    {
                                        fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                        fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Blue;
                                        if (this.column < 8)
                                        {
                                            fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                            fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Blue;
                                        }
                                        else
                                        {
                                            fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column - 8].Style.ForeColor = Color.Blue;
                                            fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column - 8 - 1].Style.ForeColor = Color.Blue;
                                        }
                                    }
                                }
                                else
                                {
                                    if (this.color == 97)
                                    {
                                        if (this.row >= 0 && this.column % 2 == 0)
                                        {
                                            fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                            fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Black;
                                            if (this.column < 8)
                                            {
                                                fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                                fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Black;
                                            }
                                            else
                                            {
                                                fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column - 8].Style.ForeColor = Color.Black;
                                                fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column - 8 + 1].Style.ForeColor = Color.Black;
                                            }
                                        }
                                        else
                                        {
                                            fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                            fm_gm.gmwascii_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Black;
                                            if (this.column < 8)
                                            {
                                                fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                                fm_gm.gmwaddr1_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Black;
                                            }
                                            else
                                            {
                                                fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column - 8].Style.ForeColor = Color.Black;
                                                fm_gm.gmwaddr2_datgrid.Rows[this.row].Cells[this.column - 8 - 1].Style.ForeColor = Color.Black;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (this.datagrid == 100)
                            {
                                // Same pairing as the word addr1 case (datagrid 97), applied to
                                // the byte grids gmbaddr1 and gmbascii.
                                if (this.color == 98)
                                {
                                    if (this.row >= 0 && this.column % 2 == 0)
                                    {
                                        fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Blue;
                                    }
                                    else
                                    {
                                        fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Blue;
                                    }
                                }
                                else if (this.color == 97)
                                {
                                    if (this.row >= 0 && this.column % 2 == 0)
                                    {
                                        fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                        fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Black;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Black;
                                    }
                                    else
                                    {
                                        fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                        fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Black;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Black;
                                    }
                                }
                            }
                            else if (this.datagrid == 101)
                            {
                                // Same as the word addr2 case: the ascii cells are offset by 8, so
                                // column 6 paints gmbaddr2 6 and 7 and gmbascii 14 and 15.
                                if (this.color == 98)
                                {
                                    if (this.row >= 0 && this.column % 2 == 0)
                                    {
                                        fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column + 8].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column + 9].Style.ForeColor = Color.Blue;
                                    }
                                    else
                                    {
                                        fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column + 8].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column + 8 - 1].Style.ForeColor = Color.Blue;
                                    }
                                }
                                else if (this.color == 97)
                                {
                                    if (this.row >= 0 && this.column % 2 == 0)
                                    {
                                        fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                        fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Black;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column + 8].Style.ForeColor = Color.Black;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column + 9].Style.ForeColor = Color.Black;
                                    }
                                    else
                                    {
                                        fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                        fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Black;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column + 8].Style.ForeColor = Color.Black;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column + 8 - 1].Style.ForeColor = Color.Black;
                                    }
                                }
                            }
                            else if (this.datagrid == 102)
                            {
                                // Same mapping as datagrid 99 on the byte grids: below 8 goes to
                                // gmbaddr1, otherwise to gmbaddr2 at column - 8.
                                if (this.color == 98)
                                {
                                    if (this.row >= 0 && this.column % 2 == 0)
                                    {
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Blue;
                                        if (this.column < 8)
                                        {
                                            fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                            fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Blue;
                                        }
                                        else
                                        {
                                            fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column - 8].Style.ForeColor = Color.Blue;
                                            fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column - 8 + 1].Style.ForeColor = Color.Blue;
                                        }
                                    }
                                    else
                                    {
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Blue;
                                        if (this.column < 8)
                                        {
                                            fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Blue;
                                            fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Blue;
                                        }
                                        else
                                        {
                                            fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column - 8].Style.ForeColor = Color.Blue;
                                            fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column - 8 - 1].Style.ForeColor = Color.Blue;
                                        }
                                    }
                                }
                                else if (this.color == 97)
                                {
                                    if (this.row >= 0 && this.column % 2 == 0)
                                    {
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Black;
                                        if (this.column < 8)
                                        {
                                            fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                            fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column + 1].Style.ForeColor = Color.Black;
                                        }
                                        else
                                        {
                                            fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column - 8].Style.ForeColor = Color.Black;
                                            fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column - 8 + 1].Style.ForeColor = Color.Black;
                                        }
                                    }
                                    else
                                    {
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                        fm_gm.gmbascii_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Black;
                                        if (this.column < 8)
                                        {
                                            fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column].Style.ForeColor = Color.Black;
                                            fm_gm.gmbaddr1_datgrid.Rows[this.row].Cells[this.column - 1].Style.ForeColor = Color.Black;
                                        }
                                        else
                                        {
                                            fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column - 8].Style.ForeColor = Color.Black;
                                            fm_gm.gmbaddr2_datgrid.Rows[this.row].Cells[this.column - 8 - 1].Style.ForeColor = Color.Black;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return;
                // An unknown from value leaves every grid untouched.
                default:
                    return;
            }
		}

		/// <summary>
		/// Picks one action for the address from main_panel state and stores the controller call's
		/// result in num; num == 0 triggers the repeat at the end. Only the first matching branch
		/// runs, so the order of the tests sets which rule wins.
		/// </summary>
		private void write_data()
		{
			main_panel main_panel = (main_panel)this.gm_ptr;
			int num;
			// This test comes before the old_gmm one, so with old_run or old_stt set, the own-area
			// range decides even when old_gmm is also set. Addresses from 512 (0x200) upward skip
			// both protection checks.
			if (this.addr_set < 512 && (main_panel.old_run != 0 || main_panel.old_stt != 0))
			{
				// The allowed window is old_sa*8 up to, but not including, (old_sa+old_own)*8.
				// Example: old_sa 4 and old_own 2 allow 32 through 47, and address 48 is refused.
				if (this.addr_set >= main_panel.old_sa * 8 && this.addr_set < (main_panel.old_sa + main_panel.old_own) * 8)
				{
					// Text includes the prompt character '0' in cleared positions, so four hex
					// digits are present, as the field shows them.
					num = main_panel.mky_ctrl.wr_word((uint)this.addr_set, Convert.ToUInt16(wfinput_mtxtbox.Text, 16));
				}
				else
				{
                    // gui_lang 1 picks the English text; any other value picks the Japanese text
                    // and a narrower box. The box opens at this form's location without blocking.
                    if (main_panel.gui_lang == 1)
                    {
                        msg_form msg_form = new msg_form("Caution\n Write Own of external areas are protected.");
                        msg_form.Location = new Point(this.Location.X, this.Location.Y);
                        msg_form.Width = 400;
                        msg_form.Show();
                    }
                    else
                    {
                        msg_form msg_form2 = new msg_form("ご注意\n自己エリア外　ライトプロテクト");
                        msg_form2.Location = new Point(this.Location.X, this.Location.Y);
                        msg_form2.Width = 350;
                        msg_form2.Show();
                    }
					// Setting num to 1 stops the repeat, so a refused write shows its message
					// once.
					num = 1;
				}
			}
			else if (this.addr_set < 512 && main_panel.old_gmm != 0)
			{
				// Reached only when old_run and old_stt are both 0.
				if (main_panel.gui_lang == 1)
				{
					msg_form msg_form3 = new msg_form("Caution\n Write on GMM mode is protected.");
					msg_form3.Location = new Point(this.Location.X, this.Location.Y);
					msg_form3.Width = 400;
					msg_form3.Show();
				}
				else
				{
					msg_form msg_form4 = new msg_form("ご注意\nGMMモードで ライトプロテクト");
					msg_form4.Location = new Point(this.Location.X, this.Location.Y);
					msg_form4.Width = 350;
					msg_form4.Show();
				}
				num = 1;
			}
			else if (this.addr_set == 864)
			{
				// Address 864 (label "0x360") does not go through wr_word; the value goes to
				// set_int0sr instead, and 866 goes to set_int1sr.
				num = main_panel.mky_ctrl.set_int0sr(Convert.ToUInt16(wfinput_mtxtbox.Text, 16));
			}
			else if (this.addr_set == 866)
			{
				num = main_panel.mky_ctrl.set_int1sr(Convert.ToUInt16(wfinput_mtxtbox.Text, 16));
			}
			else if (this.addr_set == 840 && main_panel.old_stt != 0)
			{
				num = main_panel.mky_ctrl.wr_word((uint)this.addr_set, Convert.ToUInt16(wfinput_mtxtbox.Text, 16));
				// Besides the write, bit 6 of the value is stored in main_panel.rcv_m0. Example:
				// 0x0040 gives 1 and 0x00BF gives 0. Address 842 does the same for rcv_m1.
				main_panel.rcv_m0 = (uint)(Convert.ToUInt16(wfinput_mtxtbox.Text, 16) >> 6 & 1);
			}
			else if (this.addr_set == 842 && main_panel.old_stt != 0)
			{
				num = main_panel.mky_ctrl.wr_word((uint)this.addr_set, Convert.ToUInt16(wfinput_mtxtbox.Text, 16));
				main_panel.rcv_m1 = (uint)(Convert.ToUInt16(wfinput_mtxtbox.Text, 16) >> 6 & 1);
			}
			else
			{
				// Also reached by 840 and 842 when old_stt is 0, so those become plain writes that
				// leave rcv_m0 and rcv_m1 unchanged.
				num = main_panel.mky_ctrl.wr_word((uint)this.addr_set, Convert.ToUInt16(wfinput_mtxtbox.Text, 16));
			}
			// The return value of the controller call decides whether write_data runs again, at
			// most 10 times in all, so a board that no longer answers ends the retries.
			if (num == 0 && ++this.write_tries < 10)
			{
				this.write_data();
			}
		}

		/// <summary>
		/// Builds a three-row layout: the address label row, then Cancel next to the input with its
		/// bit caption, then Write. The mask "&gt;&amp;&amp;&amp;&amp;" gives four positions and
		/// forces uppercase. PromptChar '0' together with IncludePromptAndLiterals makes Text
		/// always carry four characters. ControlBox is off, so only Write and Cancel close the
		/// form, and StartPosition is Manual, so the caller places it.
		/// </summary>
		private void InitializeComponent()
		{
			this.wrt_btn = new Button();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.button2 = new Button();
			this.tableLayoutPanel4 = new TableLayoutPanel();
			this.wfbit_txt = new Label();
			this.wfinput_mtxtbox = new MaskedTextBox();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.label1 = new Label();
			this.wfmb2_txt = new Label();
			this.wfmb1_txt = new Label();
			this.wfaddr2_txt = new Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			this.wrt_btn.Dock = DockStyle.Fill;
			this.wrt_btn.Location = new Point(10, 115);
			this.wrt_btn.Margin = new Padding(10, 3, 10, 3);
			this.wrt_btn.Name = "wrt_btn";
			this.wrt_btn.Size = new Size(202, 42);
			this.wrt_btn.TabIndex = 2;
			this.wrt_btn.Text = "Write";
			this.wrt_btn.UseVisualStyleBackColor = true;
			this.wrt_btn.Click += new EventHandler(this.wrt_btn_Click);
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.wrt_btn, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30f));
			this.tableLayoutPanel1.Size = new Size(222, 160);
			this.tableLayoutPanel1.TabIndex = 1;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel3.Controls.Add(this.button2, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 0);
			this.tableLayoutPanel3.Dock = DockStyle.Fill;
			this.tableLayoutPanel3.Location = new Point(3, 35);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel3.Size = new Size(216, 74);
			this.tableLayoutPanel3.TabIndex = 0;
			this.button2.Anchor = AnchorStyles.Left;
			this.button2.Location = new Point(10, 23);
			this.button2.Margin = new Padding(10, 3, 3, 3);
			this.button2.Name = "button2";
			this.button2.Size = new Size(86, 28);
			this.button2.TabIndex = 2;
			this.button2.Text = "Cancel";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			this.tableLayoutPanel4.ColumnCount = 1;
			this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel4.Controls.Add(this.wfbit_txt, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.wfinput_mtxtbox, 0, 0);
			this.tableLayoutPanel4.Dock = DockStyle.Fill;
			this.tableLayoutPanel4.Location = new Point(111, 3);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 2;
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 66.66445f));
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33556f));
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.tableLayoutPanel4.Size = new Size(102, 68);
			this.tableLayoutPanel4.TabIndex = 2;
			this.wfbit_txt.Anchor = AnchorStyles.Left;
			this.wfbit_txt.AutoSize = true;
			this.wfbit_txt.Location = new Point(20, 50);
			this.wfbit_txt.Margin = new Padding(20, 0, 3, 0);
			this.wfbit_txt.Name = "wfbit_txt";
			this.wfbit_txt.Size = new Size(54, 13);
			this.wfbit_txt.TabIndex = 5;
			this.wfbit_txt.Text = "bit: 15----0";
			this.wfinput_mtxtbox.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.wfinput_mtxtbox.AsciiOnly = true;
			this.wfinput_mtxtbox.Cursor = Cursors.IBeam;
			this.wfinput_mtxtbox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.wfinput_mtxtbox.HideSelection = false;
			this.wfinput_mtxtbox.InsertKeyMode = InsertKeyMode.Overwrite;
			this.wfinput_mtxtbox.Location = new Point(30, 12);
			this.wfinput_mtxtbox.Margin = new Padding(30, 3, 30, 3);
			this.wfinput_mtxtbox.Mask = ">&&&&";
			this.wfinput_mtxtbox.Name = "wfinput_mtxtbox";
			this.wfinput_mtxtbox.PromptChar = '0';
			this.wfinput_mtxtbox.ResetOnPrompt = false;
			this.wfinput_mtxtbox.ShortcutsEnabled = false;
			this.wfinput_mtxtbox.Size = new Size(42, 20);
			this.wfinput_mtxtbox.SkipLiterals = false;
			this.wfinput_mtxtbox.TabIndex = 0;
			this.wfinput_mtxtbox.TextAlign = HorizontalAlignment.Center;
			this.wfinput_mtxtbox.TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
			this.wfinput_mtxtbox.TextChanged += new EventHandler(this.wfinput_mtxtbox_TextChanged);
			this.wfinput_mtxtbox.KeyDown += new KeyEventHandler(this.wfinput_mtxtbox_KeyDown);
			this.wfinput_mtxtbox.KeyPress += new KeyPressEventHandler(this.wfinput_mtxtbox_KeyPress);
			this.wfinput_mtxtbox.KeyUp += new KeyEventHandler(this.wfinput_mtxtbox_KeyUp);
			this.tableLayoutPanel2.BackColor = SystemColors.Control;
			this.tableLayoutPanel2.ColumnCount = 5;
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.33628f));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.9115f));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.56637f));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 4.867257f));
			this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.wfmb2_txt, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.wfmb1_txt, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.wfaddr2_txt, 1, 0);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.Location = new Point(3, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel2.Size = new Size(216, 26);
			this.tableLayoutPanel2.TabIndex = 1;
			this.label1.Anchor = AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(9, 6);
			this.label1.Margin = new Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(54, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Address =";
			this.label1.TextAlign = ContentAlignment.MiddleRight;
			this.wfmb2_txt.AutoSize = true;
			this.wfmb2_txt.Dock = DockStyle.Fill;
			this.wfmb2_txt.Location = new Point(156, 0);
			this.wfmb2_txt.Margin = new Padding(0);
			this.wfmb2_txt.Name = "wfmb2_txt";
			this.wfmb2_txt.Size = new Size(47, 26);
			this.wfmb2_txt.TabIndex = 1;
			this.wfmb1_txt.Anchor = AnchorStyles.Right;
			this.wfmb1_txt.AutoSize = true;
			this.wfmb1_txt.Location = new Point(156, 6);
			this.wfmb1_txt.Margin = new Padding(0);
			this.wfmb1_txt.Name = "wfmb1_txt";
			this.wfmb1_txt.Size = new Size(0, 13);
			this.wfmb1_txt.TabIndex = 2;
			this.wfmb1_txt.TextAlign = ContentAlignment.MiddleRight;
			this.wfaddr2_txt.Anchor = AnchorStyles.None;
			this.wfaddr2_txt.AutoSize = true;
			this.wfaddr2_txt.Location = new Point(82, 6);
			this.wfaddr2_txt.Margin = new Padding(0);
			this.wfaddr2_txt.Name = "wfaddr2_txt";
			this.wfaddr2_txt.Size = new Size(13, 13);
			this.wfaddr2_txt.TabIndex = 1;
			this.wfaddr2_txt.Text = "0";
			this.wfaddr2_txt.TextAlign = ContentAlignment.MiddleLeft;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(222, 160);
			this.ControlBox = false;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "write_from";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Write Window";
			this.Activated += new EventHandler(this.write_from_Activated);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Recolors the caller's cells the same way Write does, but closes without any controller
		/// call.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			this.change_cell_color();
			this.Close();
		}

		/// <summary>
		/// Saves the text before each key, flags Backspace, sends Enter to the Write button, and
		/// moves the caret with the arrow keys.
		/// </summary>
		private void wfinput_mtxtbox_KeyDown(object sender, KeyEventArgs e)
		{
			int selectionStart = this.wfinput_mtxtbox.SelectionStart;
			// state_press drops repeated KeyDown events until KeyUp clears it.
			if (this.state_press)
			{
				return;
			}
			this.state_press = true;
			this.txt_beforechange = this.wfinput_mtxtbox.Text;
			this.state_back = false;
			if (e.KeyCode == Keys.Back)
			{
				this.state_back = true;
			}
			else
			{
				if (e.KeyCode == Keys.Return)
				{
					// PerformClick runs the full Write path, so the form is closed by the time
					// this handler returns.
					this.wrt_btn.PerformClick();
				}
				else
				{
					if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
					{
						// Marking the key handled stops the box's own arrow handling. Up then acts
						// as Left and Down as Right.
						e.Handled = true;
						if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up)
						{
							if (selectionStart > 0)
							{
								this.wfinput_mtxtbox.SelectionStart = this.wfinput_mtxtbox.SelectionStart - 1;
							}
						}
						else
						{
							// The caret stays within positions 0 to 3, so Right at position 3 does
							// nothing.
							if ((e.KeyCode == Keys.Right || e.KeyCode == Keys.Down) && selectionStart < 3)
							{
								this.wfinput_mtxtbox.SelectionStart = this.wfinput_mtxtbox.SelectionStart + 1;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records the caret and flags keys that are not hex digits. Backspace (8) is allowed
		/// through here and undone later by TextChanged.
		/// </summary>
		private void wfinput_mtxtbox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The cast keeps the low 8 bits of the char, so a non-ASCII char is tested as that
			// byte.
			sbyte c = (sbyte)e.KeyChar;
			this.cursor_position = this.wfinput_mtxtbox.SelectionStart;
		    if (!(Module1.isxdigit(c) != 0 || c == 8))
            {
                this.state_hex = 1;
            }
            else if (this.cursor_position == 3)
            {
                // A valid digit typed at the last position is followed by a queued Left. The caret
                // ends on the last digit rather than past it, so the next digit overwrites it.
                SendKeys.Send("{Left}");
            }
		}

		/// <summary>
		/// Runs after the mask has applied the key. It undoes Backspace and non-hex edits by
		/// putting back the text KeyDown saved, which keeps Text parseable in base 16 for
		/// write_data.
		/// </summary>
		private void wfinput_mtxtbox_TextChanged(object sender, EventArgs e)
		{
			if (this.state_back)
			{
				this.state_back = true;
				this.wfinput_mtxtbox.Text = this.txt_beforechange;
			}
			if (this.state_hex != 0)
			{
				this.state_hex = 0;
				this.wfinput_mtxtbox.Text = this.txt_beforechange;
				int num = 0;
				// The number of Left presses, 4 - cursor_position, moves a caret at the end of the
				// four digits back to where the rejected key was typed. Example: cursor_position 1
				// sends three Lefts.
				while (num < 4 - this.cursor_position)
				{
					SendKeys.Send("{Left}");
					num++;
				}
			}
		}

		/// <summary>
		/// Each time the window becomes active, focus moves to the input and the caret goes to its
		/// first digit.
		/// </summary>
		private void write_from_Activated(object sender, EventArgs e)
		{
			this.wfinput_mtxtbox.Focus();
			this.wfinput_mtxtbox.SelectionStart = 0;
		}

		/// <summary>
		/// Recoloring runs before the write, and Close runs after it, because Invoke on this thread
		/// completes write_data and its repeats first.
		/// </summary>
		private void wrt_btn_Click(object sender, EventArgs e)
		{
			this.change_cell_color();
			this.Invoke(this.write_mky_del_ptr);
			this.Close();
		}

		/// <summary>
		/// Lets the next KeyDown through again.
		/// </summary>
		private void wfinput_mtxtbox_KeyUp(object sender, KeyEventArgs e)
		{
			this.state_press = false;
		}

		/// <summary>
		/// base.Dispose runs in finally, so it still runs if release_resources throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					this.release_resources();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

        /// <summary>
        /// Matches write_data: no parameters and no result.
        /// </summary>
        protected delegate void write_mky_del();
    }
}
