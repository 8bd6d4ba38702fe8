/*
 * Runs the same driver checks against each controller class, each opened on its own board through
 * an environment variable and an id, and confirms every call by reading words back with Board.rd.
 * Every expected value is traced from words the test itself wrote through the same controller.
 * Calls report success as a nonzero return and failure as zero, which the closed-handle test
 * relies on.
 */
using System;
using System.Collections.Generic;
using Xunit;

/// <summary>
/// The driver surface of each of the three controller classes, through the board stand-in.
/// </summary>
public unsafe class ControllerTests
{
    /// <summary>
    /// Feeds the theories that every controller kind must pass; open maps each string to its
    /// controller class.
    /// </summary>
    public static IEnumerable<object[]> controllers()
    {
        yield return new object[] { "usb" };
        yield return new object[] { "pci1" };
        yield return new object[] { "pcie" };
    }

    /// <summary>
    /// The interrupt-status test runs only on these two kinds.
    /// </summary>
    public static IEnumerable<object[]> pci_controllers()
    {
        yield return new object[] { "pci1" };
        yield return new object[] { "pcie" };
    }

    /// <summary>
    /// Each kind sets its own environment variable to a different id, so the three cases of a
    /// theory use separate boards; any string other than usb or pci1 falls to the PCIe case.
    /// </summary>
    private static MKY_43_CTRL open(string kind)
    {
        switch (kind)
        {
            case "usb": return Board.open<CUB_43_CTRL>("CUB_USB", "11");
            case "pci1": return Board.open<PCI1_43_CTRL>("CUB_PCI1", "12");
            default: return Board.open<PCIE_43_CTRL>("CUB_PCIE", "13");
        }
    }

    [Theory]
    [MemberData(nameof(controllers))]
    public void each_clear_zeroes_its_own_area_and_nothing_beside(string kind)
    {
        MKY_43_CTRL ctrl = open(kind);
        // Byte ranges, end exclusive, that each clear must zero: GM 0-511, send 512-767, receive
        // buffer 0 at 1024-1279 and receive buffer 1 at 1280-1535.
        var clears = new (Func<int> clear, uint from, uint to)[]
        {
            (ctrl.GM_clr, 0, 512), (ctrl.mail_send_clr, 512, 768),
            (ctrl.mail_rcv0_clr, 1024, 1280), (ctrl.mail_rcv1_clr, 1280, 1536),
        };
        foreach (var area in clears)
        {
            // Refills both areas before every clear so each clear is judged on its own; a|1 is
            // never zero, even at address 0, so a cleared word can't pass for an untouched one.
            // Addresses 768-1023 are left alone.
            for (uint a = 0; a < 1536; a += 2)
            {
                if (a < 768 || a >= 1024)
                {
                    ctrl.wr_word(a, (ushort)(a | 1));
                }
            }
            Assert.NotEqual(0, area.clear());
            for (uint a = 0; a < 1536; a += 2)
            {
                if (a < 768 || a >= 1024)
                {
                    // Inside the cleared range the word must read 0, elsewhere the a|1 written
                    // above; after mail_send_clr, for example, address 512 reads 0 and address 510
                    // reads 511.
                    Assert.Equal(a >= area.from && a < area.to ? 0 : (int)(a | 1), Board.rd(ctrl, a));
                }
            }
        }
    }

    [Theory]
    [MemberData(nameof(controllers))]
    public void set_bsc_ctl_packs_sa_own_and_bps(string kind)
    {
        MKY_43_CTRL ctrl = open(kind);
        ushort bcr = 0;
        Assert.NotEqual(0, ctrl.set_bsc_ctl(5, 3, 2));
        Assert.NotEqual(0, ctrl.rd_bsc_ctl(&bcr));
        // 0x8305 is SA 5 in the low byte, plus OWN 3 as 0x0300, plus BPS 2 as 0x8000, which is 2
        // shifted left by 14.
        Assert.Equal(0x8305, bcr);
    }

    [Theory]
    [MemberData(nameof(controllers))]
    public void snd_mail_leaves_the_mail_and_the_request_word(string kind)
    {
        MKY_43_CTRL ctrl = open(kind);
        ushort[] mail = new ushort[12];
        for (int i = 0; i < mail.Length; i++)
        {
            mail[i] = (ushort)(0x1100 + i);
        }
        // A word just past the twelve mail words, at byte 24 of the send area, shows whether
        // snd_mail cleared the whole area first.
        ctrl.wr_word(512 + 24, 0x7777);
        fixed (ushort* p = mail)
        {
            Assert.NotEqual(0, ctrl.snd_mail(p, 3, 2));
        }
        for (int i = 0; i < mail.Length; i++)
        {
            Assert.Equal(mail[i], Board.rd(ctrl, (uint)(512 + i * 2)));
        }
        // The send area was cleared before the mail went in.
        Assert.Equal(0, Board.rd(ctrl, 512 + 24));
        // rd_mail_sts returns the high byte of word 838, so 0x4203 gives 0x42.
        Assert.Equal(0x4203, Board.rd(ctrl, 838));
        Assert.Equal(0x42, ctrl.rd_mail_sts());
    }

    [Theory]
    [MemberData(nameof(controllers))]
    public void receive_buffer_0_decodes_its_control_word_and_returns_its_mail(string kind)
    {
        MKY_43_CTRL ctrl = open(kind);
        // SRC 0x25, RCV, RDY, SIZE 9.
        Assert.NotEqual(0, ctrl.set_mail_rx_b0(0x25C9));
        byte size = 0, rcv = 0, src = 0, rdy = 0;
        Assert.NotEqual(0, ctrl.rd_mail_rx_b0(&size, &rcv, &src));
        Assert.NotEqual(0, ctrl.rd_mail_rdy_b0(&rdy));
        Assert.Equal(new[] { 9, 1, 0x25, 1 }, new int[] { size, rcv, src, rdy });
        // 0x25C9 is SRC 0x25 in the high byte and 0xC9 = 0x80 | 0x40 | 9 in the low byte; 0x0009
        // keeps only the size, so RCV, SRC and RDY must all read 0.
        ctrl.set_mail_rx_b0(0x0009);
        ctrl.rd_mail_rx_b0(&size, &rcv, &src);
        ctrl.rd_mail_rdy_b0(&rdy);
        Assert.Equal(new[] { 9, 0, 0, 0 }, new int[] { size, rcv, src, rdy });

        // Fills all 128 words of receive buffer 0 (bytes 1024-1279); rd_mail_b0 copies them in
        // order, so the buffer it is handed needs room for 128 words.
        for (uint i = 0; i < 128; i++)
        {
            ctrl.wr_word(1024 + i * 2, (ushort)(0xA000 + i));
        }
        ushort[] buf = new ushort[128];
        fixed (ushort* p = buf)
        {
            Assert.NotEqual(0, ctrl.rd_mail_b0(p));
        }
        for (int i = 0; i < 128; i++)
        {
            Assert.Equal(0xA000 + i, buf[i]);
        }
    }

    [Theory]
    [MemberData(nameof(controllers))]
    public void wr_slv_io_is_read_back_by_rd_glb_mem(string kind)
    {
        MKY_43_CTRL ctrl = open(kind);
        ulong result = 0;
        // Block 6 of the 8-byte blocks starts at byte 48, where the 64-bit value is held as four
        // words.
        Assert.NotEqual(0, ctrl.wr_slv_io(6, 0x1122334455667788UL));
        Assert.NotEqual(0, ctrl.rd_glb_mem(6, &result));
        Assert.Equal(0x1122334455667788UL, result);
        // Lowest word first, at the block's first address.
        Assert.Equal(0x7788, Board.rd(ctrl, 48));
    }

    [Theory]
    [MemberData(nameof(controllers))]
    public void rst_mail_error_code_is_read_back(string kind)
    {
        MKY_43_CTRL ctrl = open(kind);
        // Word 836 starts at 0, so the 0x3F read back can only come from the reset.
        ctrl.wr_word(836, 0);
        Assert.NotEqual(0, ctrl.rst_mail_error_code());
        Assert.Equal(0x3F, ctrl.rd_mail_error_code());
    }

    [Theory]
    [MemberData(nameof(controllers))]
    public void status_and_quality_check_words_are_split(string kind)
    {
        MKY_43_CTRL ctrl = open(kind);
        // rd_sts returns word 868 as status and word 838 as mail status; rd_qcr then takes SA 5
        // and type 2 from word 848.
        ctrl.wr_word(868, 0x0080);
        ctrl.wr_word(838, 0x4203);
        ushort status = 0, mail_status = 0;
        Assert.NotEqual(0, ctrl.rd_sts(&status, &mail_status));
        Assert.Equal(new[] { 0x0080, 0x4203 }, new int[] { status, mail_status });
        ctrl.wr_word(848, 0x0245);
        byte sa = 0, type = 0;
        Assert.NotEqual(0, ctrl.rd_qcr(&sa, &type));
        Assert.Equal(new[] { 5, 2 }, new int[] { sa, type });
    }

    [Theory]
    [MemberData(nameof(pci_controllers))]
    public void set_int0sr_clears_only_the_bits_it_names(string kind)
    {
        MKY_43_CTRL ctrl = open(kind);
        ushort status = 0;
        // Writing ones clears exactly those status bits: 0x00F0 with 0x0030 cleared leaves 0x00C0.
        ctrl.wr_word(864, 0x00F0);
        Assert.NotEqual(0, ctrl.set_int0sr(0x0030));
        Assert.NotEqual(0, ctrl.get_int0sr(&status));
        Assert.Equal(0x00C0, status);
    }

    [Fact]
    public void a_closed_handle_makes_every_call_fail()
    {
        // After close_hndl, hndl_is_null reports 1, and a word write and a clear both return 0.
        MKY_43_CTRL ctrl = open("usb");
        ctrl.close_hndl();
        Assert.Equal(1, ctrl.hndl_is_null());
        Assert.Equal(0, ctrl.wr_word(0, 1));
        Assert.Equal(0, ctrl.GM_clr());
    }
}
