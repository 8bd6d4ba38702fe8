/*
 * Drives the main panel's GM window and write window as a user would, by calling their private
 * click and tick handlers through reflection, then checks the board's words and the grids' texts
 * and colours. Each test opens a board id of its own and ends with put_away in finally, so no
 * timer or window outlives it. A GM row covers 16 bytes: the addr1 grids show bytes 0-7 of the row
 * and the addr2 grids bytes 8-15, and a double-click writes the word that holds the clicked byte.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CU_Editor;
using Xunit;

/// <summary>
/// The main panel, the GM window and the write window, joined to a board of the stand-in.
/// </summary>
public class PanelTests
{
    /// <summary>
    /// Builds a panel with English texts, opens its GM window and runs one tick, which fills the GM
    /// grids from the board.
    /// </summary>
    private static main_panel panel(MKY_43_CTRL ctrl, uint id)
    {
        main_panel mp = new main_panel(ctrl, 0, id);
        mp.set_english();
        Board.call(mp, "btn_gm_Click", null, EventArgs.Empty);
        Forms.tick(mp);
        return mp;
    }

    private static string[] cells(DataGridView grid, int row, int from, int count)
    {
        // Reads the texts of count cells in one row, starting at column from.
        return Enumerable.Range(from, count).Select(c => grid.Rows[row].Cells[c].Value.ToString()).ToArray();
    }

    private static Color[] colors(DataGridView grid, int row, int from, int count)
    {
        return Enumerable.Range(from, count).Select(c => grid.Rows[row].Cells[c].Style.ForeColor).ToArray();
    }

    [Fact]
    public void one_tick_shows_gm_as_words_bytes_and_ascii()
    {
        CUB_43_CTRL ctrl = Board.open<CUB_43_CTRL>("CUB_USB", "41");
        ctrl.wr_word(0, 0x3412);
        main_panel mp = panel(ctrl, 41);
        try
        {
            // The word grid shows the high byte first, while the byte grid lists the bytes in
            // address order; both ASCII grids follow byte order, with 0x12 unprintable as '.' and
            // 0x34 shown as '4'.
            Assert.Equal(new[] { "34", "12" }, cells(mp.fm_gm.gmwaddr1_datgrid, 0, 0, 2));
            Assert.Equal(new[] { "12", "34" }, cells(mp.fm_gm.gmbaddr1_datgrid, 0, 0, 2));
            Assert.Equal(new[] { ".", "4" }, cells(mp.fm_gm.gmwascii_datgrid, 0, 0, 2));
            Assert.Equal(new[] { ".", "4" }, cells(mp.fm_gm.gmbascii_datgrid, 0, 0, 2));
            // Header row 31 names byte 0x1F0, which is 31 rows of 16 bytes, so 32 rows cover the
            // 512-byte GM.
            Assert.Equal("1F0", Board.get<DataGridView>(mp.fm_gm, "gmwheader_datgrid").Rows[31].Cells[0].Value);
        }
        finally
        {
            Forms.put_away(mp);
        }
    }

    [Fact]
    public void a_double_clicked_gm_word_is_shown_and_written_and_keeps_its_owned_area_colour()
    {
        CUB_43_CTRL ctrl = Board.open<CUB_43_CTRL>("CUB_USB", "42");
        ctrl.wr_word(26, 0xCAFE);
        // SA 3, OWN 1: block 3 is bytes 24-31.
        ctrl.wr_word(854, 0x0103);
        main_panel mp = panel(ctrl, 42);
        try
        {
            // Row 1 starts at byte 16 and the addr2 grid at byte 8 of the row, and columns 2 and 3
            // hold the word at offset 2, so column 3 gives 16 + 8 + 2 = 26, or 0x01A.
            write_from wr = Forms.open_write(mp.fm_gm, "gmwaddr2_datgrid", 3, 1);
            Assert.Equal("0x01A", Board.get<Label>(wr, "wfaddr2_txt").Text);
            Assert.Equal("CAFE", Board.get<MaskedTextBox>(wr, "wfinput_mtxtbox").Text);
            // While the write window is open, both cells of the chosen word are red.
            Assert.Equal(new[] { Color.Red, Color.Red }, colors(mp.fm_gm.gmwaddr2_datgrid, 1, 2, 2));

            Forms.enter(wr, "BEEF");
            Assert.Equal(0xBEEF, Board.rd(ctrl, 26));
            Assert.True(wr.IsDisposed);
            // Byte 26 lies in the owned block 24-31, so after the write its cells turn blue.
            Assert.Equal(new[] { Color.Blue, Color.Blue }, colors(mp.fm_gm.gmwaddr2_datgrid, 1, 2, 2));

            // Outside the owned area the cells get black back.
            Forms.enter(Forms.open_write(mp.fm_gm, "gmbascii_datgrid", 5, 2), "0102");
            // ASCII column 5 of row 2 is byte 37, so the write lands on the word at 36, and bytes
            // 36 and 37 are recoloured in the byte grid as well.
            Assert.Equal(0x0102, Board.rd(ctrl, 36));
            Assert.Equal(new[] { Color.Black, Color.Black }, colors(mp.fm_gm.gmbaddr1_datgrid, 2, 4, 2));
        }
        finally
        {
            Forms.put_away(mp);
        }
    }

    [Fact]
    public void a_change_of_the_owned_area_recolours_the_gm_window()
    {
        CUB_43_CTRL ctrl = Board.open<CUB_43_CTRL>("CUB_USB", "43");
        // SA 0 with OWN 1 owns bytes 0-7, all of which sit in the addr1 grids.
        ctrl.wr_word(854, 0x0100);
        main_panel mp = panel(ctrl, 43);
        try
        {
            Assert.Equal(Color.Blue, mp.fm_gm.gmbaddr1_datgrid.Rows[0].Cells[0].Style.ForeColor);
            ctrl.wr_word(854, 0x0101);
            // The tick reads the new BCR value 0x0101, which moves ownership to bytes 8-15 in the
            // addr2 grids.
            Forms.tick(mp);
            Assert.Equal(Color.Black, mp.fm_gm.gmbaddr1_datgrid.Rows[0].Cells[0].Style.ForeColor);
            Assert.Equal(Color.Blue, mp.fm_gm.gmbaddr2_datgrid.Rows[0].Cells[0].Style.ForeColor);
        }
        finally
        {
            Forms.put_away(mp);
        }
    }

    [Fact]
    public void gm_writes_are_refused_outside_the_owned_area_while_started_and_in_gm_monitor_mode()
    {
        CUB_43_CTRL ctrl = Board.open<CUB_43_CTRL>("CUB_USB", "44");
        // The test treats 0x0100 in word 870 as the started state and 0x8000, set further down, as
        // GM monitor mode.
        ctrl.wr_word(870, 0x0100);
        // SA 2, OWN 1: only bytes 16-23 may be written.
        ctrl.wr_word(854, 0x0102);
        main_panel mp = panel(ctrl, 44);
        try
        {
            // Counts the notices already open, so the check below sees exactly one new one.
            int notices = Application.OpenForms.OfType<msg_form>().Count();
            // Byte 0 is outside the owned bytes, so the write is refused: word 0 stays 0 and a
            // Caution notice opens.
            Forms.enter(Forms.open_write(mp.fm_gm, "gmbaddr1_datgrid", 0, 0), "1111");
            Assert.Equal(0, Board.rd(ctrl, 0));
            msg_form notice = Application.OpenForms.OfType<msg_form>().Last();
            Assert.Equal(notices + 1, Application.OpenForms.OfType<msg_form>().Count());
            Assert.StartsWith("Caution", Board.get<Label>(notice, "msg_label").Text);
            notice.Close();

            // Column 1 of row 1 is byte 17, inside the owned block, so the word at 16 takes the
            // value.
            Forms.enter(Forms.open_write(mp.fm_gm, "gmbaddr1_datgrid", 1, 1), "2222");
            Assert.Equal(0x2222, Board.rd(ctrl, 16));
            // Cleared positions show the prompt '0' and are written as those zeros.
            Forms.enter(Forms.open_write(mp.fm_gm, "gmbaddr1_datgrid", 3, 1), "12");
            Assert.Equal(0x1200, Board.rd(ctrl, 18));

            ctrl.wr_word(870, 0x8000);
            // The tick makes the panel read the new mode; after that, even the owned word at 16
            // refuses the write and keeps 0x2222, and the notice it raises is closed.
            Forms.tick(mp);
            Forms.enter(Forms.open_write(mp.fm_gm, "gmbaddr1_datgrid", 1, 1), "3333");
            Assert.Equal(0x2222, Board.rd(ctrl, 16));
            Application.OpenForms.OfType<msg_form>().Last().Close();
        }
        finally
        {
            Forms.put_away(mp);
        }
    }

    [Fact]
    public void a_write_the_board_keeps_refusing_is_tried_ten_times_and_the_window_closes()
    {
        // Every wr_word on this board fails, so a single entered value shows the panel's retry
        // count: ten tries, after which the write window closes anyway.
        unplugged_ctrl ctrl = Board.open<unplugged_ctrl>("CUB_USB", "47");
        main_panel mp = panel(ctrl, 47);
        try
        {
            write_from wr = Forms.open_write(mp.fm_gm, "gmwaddr1_datgrid", 0, 0);
            Forms.enter(wr, "1234");
            Assert.Equal(10, ctrl.writes);
            Assert.True(wr.IsDisposed);
        }
        finally
        {
            Forms.put_away(mp);
        }
    }

    [Fact]
    public void cancel_writes_nothing_and_gives_the_cells_their_colour_back()
    {
        CUB_43_CTRL ctrl = Board.open<CUB_43_CTRL>("CUB_USB", "45");
        ctrl.wr_word(40, 0x0A0B);
        main_panel mp = panel(ctrl, 45);
        try
        {
            // Row 2 of the addr2 grid starts at byte 40; button2_Click cancels, so the word keeps
            // 0x0A0B and the two cells are black again.
            Forms.enter(Forms.open_write(mp.fm_gm, "gmwaddr2_datgrid", 0, 2), "FFFF", "button2_Click");
            Assert.Equal(0x0A0B, Board.rd(ctrl, 40));
            Assert.Equal(new[] { Color.Black, Color.Black }, colors(mp.fm_gm.gmwaddr2_datgrid, 2, 0, 2));
        }
        finally
        {
            Forms.put_away(mp);
        }
    }

    [Fact]
    public void closing_the_gm_window_puts_its_button_colour_back()
    {
        CUB_43_CTRL ctrl = Board.open<CUB_43_CTRL>("CUB_USB", "46");
        main_panel mp = panel(ctrl, 46);
        try
        {
            // Closing the GM window sets its button to RGB 252, 250, 241, a colour that differs
            // from the one shown while the window is open.
            Color open = mp.btn_gm.BackColor;
            mp.fm_gm.Close();
            Assert.NotEqual(open, mp.btn_gm.BackColor);
            Assert.Equal(Color.FromArgb(252, 250, 241), mp.btn_gm.BackColor);
        }
        finally
        {
            Forms.put_away(mp);
        }
    }
}
