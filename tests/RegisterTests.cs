/*
 * Checks the panel's 16-bit and 64-bit register windows, both by writing registers, ticking the
 * panel and reading the grids, and by entering values through the write window and reading the
 * board's words. Writes to some registers take their own path: a write to BCR also updates the
 * panel's owned area, a write to interrupt status clears bits, and a write to the mail receive
 * control word updates rcv_m0. The last test starts the built program as a separate process to
 * check that it keeps running.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using CU_Editor;
using Xunit;

/// <summary>
/// The 16-bit and 64-bit register windows of the main panel, and the program's start.
/// </summary>
public class RegisterTests
{
    /// <summary>
    /// Builds an English panel with both register windows open; unlike the GM helper it doesn't
    /// tick, so each test ticks when it needs fresh values.
    /// </summary>
    private static main_panel panel(MKY_43_CTRL ctrl, uint id)
    {
        main_panel mp = new main_panel(ctrl, 4, id);
        mp.set_english();
        Board.call(mp, "btn_reg16_Click", null, EventArgs.Empty);
        Board.call(mp, "btn_reg64_Click", null, EventArgs.Empty);
        return mp;
    }

    [Fact]
    public void register_values_show_in_their_rows_after_one_refresh()
    {
        PCIE_43_CTRL ctrl = Board.open<PCIE_43_CTRL>("CUB_PCIE", "51");
        ctrl.wr_word(848, 0x0045);
        ctrl.wr_word(786, 0x1234);
        main_panel mp = panel(ctrl, 51);
        try
        {
            Forms.tick(mp);
            // Row 4 of the 16-bit grid is QCR at 0x350, which is address 848, and its value is
            // shown as four hex digits.
            Assert.Equal("350", mp.fm_reg16.r16val_datgrid_1.Rows[4].Cells[0].Value);
            Assert.Equal("QCR", mp.fm_reg16.r16val_datgrid_1.Rows[4].Cells[1].Value);
            Assert.Equal("0045", mp.fm_reg16.r16val_datgrid_1.Rows[4].Cells[2].Value);
            // Word 786 appears at column 1, row 1 of both grid 1_3 and grid 1_1, while the
            // untouched cell in grid 1_2 reads 0000.
            Assert.Equal("1234", mp.fm_reg64.r64val_datgrid_1_3.Rows[1].Cells[1].Value);
            Assert.Equal("1234", mp.fm_reg64.r64val_datgrid_1_1.Rows[1].Cells[1].Value);
            Assert.Equal("0000", mp.fm_reg64.r64val_datgrid_1_2.Rows[1].Cells[0].Value);
        }
        finally
        {
            Forms.put_away(mp);
        }
    }

    [Fact]
    public void a_write_to_bcr_through_the_16_bit_window_changes_the_owned_area()
    {
        PCIE_43_CTRL ctrl = Board.open<PCIE_43_CTRL>("CUB_PCIE", "52");
        main_panel mp = panel(ctrl, 52);
        try
        {
            // Row 7 of the 16-bit grid is BCR; 0x0305 holds SA 5 in the low byte and OWN 3 in the
            // high byte, and the next tick copies them into old_sa and old_own.
            Forms.enter(Forms.open_write(mp.fm_reg16, "r16val_datgrid_1", 2, 7), "0305");
            Forms.tick(mp);
            Assert.Equal(new[] { 5, 3 }, new[] { mp.old_sa, mp.old_own });
            Assert.Equal(System.Drawing.Color.Black, mp.fm_reg16.r16val_datgrid_1.Rows[7].Cells[2].Style.ForeColor);
        }
        finally
        {
            Forms.put_away(mp);
        }
    }

    [Fact]
    public void writes_to_interrupt_status_and_mail_receive_control_take_their_own_paths()
    {
        PCI1_43_CTRL ctrl = Board.open<PCI1_43_CTRL>("CUB_PCI1", "53");
        ctrl.wr_word(864, 0x00F0);
        ctrl.wr_word(870, 0x0100);
        main_panel mp = panel(ctrl, 53);
        try
        {
            Forms.tick(mp);
            // 864 clears the status bits it names instead of storing the word.
            Forms.enter(Forms.open_write(mp.fm_reg16, "r16val_datgrid_1", 0, 10), "0030");
            Assert.Equal(0x00C0, Board.rd(ctrl, 864));
            // 840 while started keeps the receive-enable bit.
            Forms.enter(Forms.open_write(mp.fm_reg16, "r16val_datgrid_1", 0, 2), "0040");
            Assert.Equal(0x0040, Board.rd(ctrl, 840));
            // After 0x0040 is written to 840, rcv_m0 reads 1.
            Assert.Equal(1u, mp.rcv_m0);
        }
        finally
        {
            Forms.put_away(mp);
        }
    }

    [Fact]
    public void a_word_written_through_the_upper_half_grid_lands_at_its_register_offset()
    {
        PCIE_43_CTRL ctrl = Board.open<PCIE_43_CTRL>("CUB_PCIE", "54");
        main_panel mp = panel(ctrl, 54);
        try
        {
            // Grid 1_2 holds the upper words of the register at 768, so column 1 of row 0 is word
            // 1 + 2, at byte 768 + 6 = 774.
            Forms.enter(Forms.open_write(mp.fm_reg64, "r64val_datgrid_1_2", 1, 0), "ABCD");
            Assert.Equal(0xABCD, Board.rd(ctrl, 768 + 2 * (1 + 2)));
            // Column 1 of row 1 in grid 1_3 is byte 784 + 2 = 786, the same word the first test
            // reads.
            Forms.enter(Forms.open_write(mp.fm_reg64, "r64val_datgrid_1_3", 1, 1), "0F0F");
            Assert.Equal(0x0F0F, Board.rd(ctrl, 784 + 2));
        }
        finally
        {
            Forms.put_away(mp);
        }
    }

    [Fact]
    public void the_program_starts_and_keeps_running()
    {
        // Runs the built assembly under mono with one USB board and one PCIe board listed;
        // standard error is captured to serve as the failure message.
        ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(main_panel).Assembly.Location + "\"") { UseShellExecute = false, RedirectStandardError = true };
        start.EnvironmentVariables["CUB_USB"] = "1";
        start.EnvironmentVariables["CUB_PCIE"] = "2";
        using (Process program = Process.Start(start))
        {
            // Main runs its message loop with no main form, so a process still alive after 4
            // seconds passes and is then killed; an exit within that time fails the test.
            bool ended = program.WaitForExit(4000);
            if (!ended)
            {
                program.Kill();
            }
            Assert.False(ended, program.StandardError.ReadToEnd());
        }
    }
}
