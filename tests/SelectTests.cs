/*
 * Drives the board selection window through its private handlers. The environment variables decide
 * which boards each library reports, a timer tick searches them, and sel_btn_Click asks a modal
 * question that Forms.answer_next_dialog answers from a timer. A controller opened beforehand on
 * the same id writes words that the panel's controller later reads back, so board contents outlive
 * a single controller. Tests that leave the window running stop its timer at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CU_Editor;
using Xunit;

/// <summary>
/// The board selection window: search, list, language, and opening the chosen board.
/// </summary>
public class SelectTests
{
    /// <summary>
    /// A null value removes the variable, so that library lists no boards; a single tick runs the
    /// first search.
    /// </summary>
    private static nfs_cunet_select_1 searched(string usb, string pci1, string pcie)
    {
        Environment.SetEnvironmentVariable("CUB_USB", usb);
        Environment.SetEnvironmentVariable("CUB_PCI1", pci1);
        Environment.SetEnvironmentVariable("CUB_PCIE", pcie);
        nfs_cunet_select_1 fm = new nfs_cunet_select_1();
        fm.init_board_ctrl();
        Board.call(fm, "timer1_Tick", null, EventArgs.Empty);
        return fm;
    }

    [Fact]
    public void a_search_lists_the_boards_of_two_libraries_and_the_next_tick_drops_one_that_left()
    {
        nfs_cunet_select_1 fm = searched("21", null, "22 23");
        ListBox list = Board.get<ListBox>(fm, "board_sel_list");
        // USB boards are listed before PCIe boards; board_seq_list counts within each library, so
        // the two PCIe boards are 0 and 1, and board_type_list gives 0 for USB and 4 for PCIe.
        Assert.Equal(new[] { "CU-43USB ID 21", "CUB-43PCIEXP ID 22", "CUB-43PCIEXP ID 23" }, list.Items.Cast<string>());
        Assert.Equal(new byte[] { 0, 0, 1 }, Board.get<byte[]>(fm, "board_seq_list"));
        Assert.Equal(new byte[] { 21, 22, 23 }, Board.get<byte[]>(fm, "board_id_list"));
        Assert.Equal(new byte[] { 0, 4, 4 }, Board.get<byte[]>(fm, "board_type_list"));

        // With board 22 gone, the next tick drops its row, board 23 moves to sequence 0 and
        // board_cnt becomes 2.
        Environment.SetEnvironmentVariable("CUB_PCIE", "23");
        Board.call(fm, "timer1_Tick", null, EventArgs.Empty);
        Assert.Equal(new[] { "CU-43USB ID 21", "CUB-43PCIEXP ID 23" }, list.Items.Cast<string>());
        Assert.Equal(new byte[] { 0, 0 }, Board.get<byte[]>(fm, "board_seq_list"));
        Assert.Equal(2, Board.get<byte>(fm, "board_cnt"));
        // Stops the timer so it doesn't keep searching once the test is over.
        Board.get<Timer>(fm, "timer1").Enabled = false;
    }

    [Fact]
    public void the_language_combo_switches_the_window_texts()
    {
        nfs_cunet_select_1 fm = searched(null, null, null);
        ComboBox lang = Board.get<ComboBox>(fm, "lang_combo");
        // Index 1 selects English and index 0 Japanese, and the title changes at once.
        lang.SelectedIndex = 1;
        Assert.Equal("CUeditor select board", fm.Text);
        lang.SelectedIndex = 0;
        Assert.Equal("CUeditor ボート選択", fm.Text);
        Board.get<Timer>(fm, "timer1").Enabled = false;
    }

    [Fact]
    public void selecting_a_board_and_answering_yes_opens_the_main_panel_on_a_cleared_board()
    {
        // Words 10 and 870 are set through a separate controller on the same board id, so the test
        // can show that answering yes clears them.
        PCI1_43_CTRL before = Board.open<PCI1_43_CTRL>("CUB_PCI1", "32");
        before.wr_word(10, 0x1234);
        before.wr_word(870, 0x0100);
        // The list holds USB 31, then PCI1 33 and 32 in variable order, so index 2 picks board 32.
        nfs_cunet_select_1 fm = searched("31", "33 32", null);
        fm.Show();
        Board.get<ComboBox>(fm, "lang_combo").SelectedIndex = 1;
        Board.get<ListBox>(fm, "board_sel_list").SelectedIndex = 2;

        // The answer is scheduled before the click, because sel_btn_Click blocks inside the modal
        // dialog until it is answered.
        Forms.answer_next_dialog(true);
        Board.call(fm, "sel_btn_Click", null, EventArgs.Empty);

        main_panel mp = Application.OpenForms.OfType<main_panel>().Last();
        try
        {
            Assert.IsType<PCI1_43_CTRL>(mp.mky_ctrl);
            Assert.Equal("CUeditor for CUB-43PCI1 Board ID = 32", mp.Text);
            Assert.Equal(1u, mp.gui_lang);
            // The chosen language is stored on the panel and also set on the controller class.
            Assert.Equal(1u, MKY_43_CTRL.gui_lang);
            Assert.Equal(0, Board.rd(mp.mky_ctrl, 10));
            Assert.Equal(0, Board.rd(mp.mky_ctrl, 870));
            Assert.True(fm.IsDisposed);
        }
        finally
        {
            Forms.put_away(mp);
        }
    }

    [Fact]
    public void a_board_that_takes_no_writes_is_opened_uninitialized_after_a_few_tries()
    {
        CUB_43_CTRL before = Board.open<CUB_43_CTRL>("CUB_USB", "36");
        before.wr_word(10, 0x1234);
        nfs_cunet_select_1 fm = searched("36", null, null);
        unplugged_ctrl ctrl = new unplugged_ctrl();
        // Replaces the window's USB controller with one whose writes all fail; the panel must end
        // up holding this same object.
        typeof(nfs_cunet_select_1).GetField("usb_ctrl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(fm, ctrl);
        fm.Show();
        Board.get<ListBox>(fm, "board_sel_list").SelectedIndex = 0;

        Forms.answer_next_dialog(true);
        Board.call(fm, "sel_btn_Click", null, EventArgs.Empty);

        main_panel mp = Application.OpenForms.OfType<main_panel>().Last();
        try
        {
            Assert.Same(ctrl, mp.mky_ctrl);
            // One write is tried ten times before the selection gives up and opens the panel.
            Assert.Equal(10, ctrl.writes);
            // init_reg follows only a write to SCR that succeeded.
            Assert.Equal(0x1234, Board.rd(ctrl, 10));
        }
        finally
        {
            Forms.put_away(mp);
        }
    }

    [Fact]
    public void answering_no_opens_the_board_as_it_is()
    {
        CUB_43_CTRL before = Board.open<CUB_43_CTRL>("CUB_USB", "34");
        before.wr_word(10, 0x1234);
        nfs_cunet_select_1 fm = searched("34", null, null);
        fm.Show();
        Board.get<ListBox>(fm, "board_sel_list").SelectedIndex = 0;

        Forms.answer_next_dialog(false);
        Board.call(fm, "sel_btn_Click", null, EventArgs.Empty);

        main_panel mp = Application.OpenForms.OfType<main_panel>().Last();
        try
        {
            Assert.Equal("CUeditor for CU-43USB Board ID = 34", mp.Text);
            // Nothing was cleared, so word 10 still holds the 0x1234 written before the selection.
            Assert.Equal(0x1234, Board.rd(mp.mky_ctrl, 10));
            // Nothing picked in the language combo counts as Japanese.
            Assert.Equal(0u, mp.gui_lang);
        }
        finally
        {
            Forms.put_away(mp);
        }
    }

    [Fact]
    public void with_no_row_chosen_select_opens_nothing()
    {
        nfs_cunet_select_1 fm = searched("35", null, null);
        fm.Show();
        int panels = Application.OpenForms.OfType<main_panel>().Count();
        // With no list row selected, the click opens no panel and the window stays open.
        Board.call(fm, "sel_btn_Click", null, EventArgs.Empty);
        Assert.Equal(panels, Application.OpenForms.OfType<main_panel>().Count());
        Assert.False(fm.IsDisposed);
        Board.get<Timer>(fm, "timer1").Enabled = false;
        fm.Hide();
    }
}
