/*
 * Drives one CU board through the PCI1_Cub* functions of Module1, implementing MKY_43_CTRL's
 * operations as reads and writes of 16-bit words at fixed byte addresses behind a single device
 * handle. set_seq_id stores the board id, init_hndl opens the handle with it, and the register,
 * mail and interrupt methods then use that handle. The handle is static, so it is shared by all
 * instances. Global memory starts at 0, send mail at 512, the receive buffers at 1024 and 1280,
 * and control words from 768 up. Chained steps continue only while the previous call returned
 * nonzero, so nonzero is treated as success, and multi-word methods return only the last call's
 * status.
 */
using System;
using System.Windows.Forms;

// ReSharper disable InconsistentNaming
#pragma warning disable 169

// ReSharper disable once CheckNamespace
public class PCI1_43_CTRL : MKY_43_CTRL
{
    /// <summary>
    /// Static, so opening or closing it through any instance changes it for all of them; it is zero
    /// after construction or a close, which is what hndl_is_null tests.
    /// </summary>
    private static unsafe void* dev_hndl;

    public unsafe PCI1_43_CTRL()
    {
        // The flag stays false only if an assignment in the try block throws, and then the finally
        // block disposes the base part before the exception propagates.
        bool constructed = false;
        try
        {
            // Resets the shared handle, so constructing a second instance drops a handle that an
            // earlier instance opened and did not close.
            dev_hndl = (void*)0;
            board_msg = "CUeditor for CUB-43PCI1 Board ID = ";
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                base.Dispose(true);
            }
        }
    }

    public override unsafe void init_hndl()
    {
        // Uses cunet_seq_id, so set_seq_id must run first; a returned pointer of -1 marks a failed
        // open.
        dev_hndl = Module1.PCI1_CubOpenHandle((int)cunet_seq_id);
        if ((IntPtr)dev_hndl == new IntPtr(-1))
        {
            // Picks the message language from gui_lang, then calls Module1.exit(1) rather than
            // returning a status.
            if (Module1.is_japanese(gui_lang) != 0)
            {
                MessageBox.Show("CU Board を接続できません。");
            }
            else
            {
                MessageBox.Show("Cannot to connect CU Board");
            }
            Module1.exit(1);
        }
        // Keeps the instance reachable until the native calls above have returned; the other
        // methods here end the same way.
        GC.KeepAlive(this);
    }

    public override void set_seq_id(int board_id)
    {
        // The int is reinterpreted as uint and is read by init_hndl when it opens the handle.
        cunet_seq_id = (uint)board_id;
    }

    public override unsafe int init_reg()
    {
        // The reset's status is discarded, because num is overwritten by the steps that follow.
        int num = Module1.PCI1_CubResetBoard(dev_hndl);
        System.Threading.Thread.Sleep(100);
        // 65535 sets every bit of the 16-bit value passed to the status-clearing call of each
        // interrupt line.
        num = set_int0sr(65535u);
        num = set_int1sr(65535u);
        num = clear_count_int0sr();
        num = clear_count_int1sr();
        // Only the line-1 count clear gates this chain: the GM, send and both receive areas are
        // zeroed in turn while each step returns nonzero.
        if (num != 0)
        {
            num = GM_clr();
        }
        if (num != 0)
        {
            num = mail_send_clr();
        }
        if (num != 0)
        {
            num = mail_rcv0_clr();
        }
        if (num != 0)
        {
            num = mail_rcv1_clr();
        }
        // The 15 words at 882 through 910 are zeroed whatever happened before, and only the write
        // to 910 decides the returned status.
        num = Module1.PCI1_CubWriteWord(dev_hndl, 882, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 884, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 886, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 888, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 890, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 892, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 894, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 896, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 898, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 900, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 902, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 904, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 906, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 908, 0);
        num = Module1.PCI1_CubWriteWord(dev_hndl, 910, 0);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int set_final_statn(uint NFS)
    {
        // NFS keeps only its low 16 bits.
        int result = Module1.PCI1_CubWriteWord(dev_hndl, 850, (ushort)NFS);
        GC.KeepAlive(this);
        return result;
    }

    public override unsafe int strt_net()
    {
        // Writes 256 to word 870 and starts automatic transfer with 400 only if that write
        // succeeds; stp_net writes 0 and strt_gmm writes 32768 to the same word, which rd_sys_ctl
        // reads back.
        int num = Module1.PCI1_CubWriteWord(dev_hndl, 870, 256);
        if (num != 0)
        {
            num = Module1.PCI1_CubStartAutoTrans(dev_hndl, 400);
        }
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int stp_net()
    {
        int num = Module1.PCI1_CubWriteWord(dev_hndl, 870, 0);
        if (num != 0)
        {
            // Automatic transfer is stopped only after the write of 0 to 870 succeeds.
            num = Module1.PCI1_CubStopAutoTrans(dev_hndl);
        }
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int strt_gmm()
    {
        int num = Module1.PCI1_CubWriteWord(dev_hndl, 870, 32768);
        if (num != 0)
        {
            num = Module1.PCI1_CubStartAutoTrans(dev_hndl, 400);
        }
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int clr_hndl()
    {
        // Same steps as close_hndl: the handle is zeroed even if closing fails, so hndl_is_null
        // reports 1 afterwards.
        int result = Module1.PCI1_CubCloseHandle(dev_hndl);
        dev_hndl = (void*)0;
        GC.KeepAlive(this);
        return result;
    }

    public override unsafe int set_qcr(byte SA)
    {
        // Adds 64 to SA, so SA 5 gives 69, and rd_qcr's 0x3F mask turns 69 back into 5.
        ushort num = (ushort)(SA + 64);
        int result = Module1.PCI1_CubWriteWord(dev_hndl, 848, num);
        GC.KeepAlive(this);
        return result;
    }

    public override unsafe int set_mail_rx_b0(ushort set_data)
    {
        // Word 840 is the receive control word of buffer 0 that rd_mail_rx decodes; 842 plays the
        // same role for buffer 1.
        int result = Module1.PCI1_CubWriteWord(dev_hndl, 840, set_data);
        GC.KeepAlive(this);
        return result;
    }

    public override unsafe int set_mail_rx_b1(ushort set_data)
    {
        int result = Module1.PCI1_CubWriteWord(dev_hndl, 842, set_data);
        GC.KeepAlive(this);
        return result;
    }

    public override unsafe int rd_mail_b0(void* MAILBUFF)
    {
        int num = 0;
        // Reads the 128 words 1024 through 1278 in order, so MAILBUFF needs room for 256 bytes.
        ushort* ptr = (ushort*)MAILBUFF;
        for (int i = 0; i < 128; i++)
        {
            num = Module1.PCI1_CubReadWord(dev_hndl, (uint)(i * 2 + 1024), ptr);
            ptr++;
        }
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_mail_b1(void* MAILBUFF)
    {
        int num = 0;
        ushort* ptr = (ushort*)MAILBUFF;
        for (int i = 0; i < 128; i++)
        {
            // Buffer 1 spans 1280 through 1534 and starts right after buffer 0's last word.
            num = Module1.PCI1_CubReadWord(dev_hndl, (uint)(i * 2 + 1280), ptr);
            ptr++;
        }
        GC.KeepAlive(this);
        return num;
    }

    /// <summary>
    /// Writes WordLen words to buffer 0, starting at 1024: word i of MAILBUFF goes to byte address
    /// 1024 + 2i. A WordLen of 0 writes nothing and returns 0.
    /// </summary>
    public override unsafe int wr_mail_b0(void* MAILBUFF, ushort WordLen)
    {
        int num = 0;
        ushort* ptr = (ushort*)MAILBUFF;
        for (int i = 0; i < WordLen; i++)
        {
            num = Module1.PCI1_CubWriteWord(dev_hndl, (uint)(i * 2 + 1024), ptr[i]);
        }
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int wr_mail_b1(void* MAILBUFF, ushort WordLen)
    {
        int num = 0;
        ushort* ptr = (ushort*)MAILBUFF;
        // Word i goes to 1280 + 2i; a WordLen of 0 leaves num at 0.
        for (int i = 0; i < WordLen; i++)
        {
            num = Module1.PCI1_CubWriteWord(dev_hndl, (uint)(i * 2 + 1280), ptr[i]);
        }
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int snd_mail(void* MAILBUFF, byte MAILSIZE, byte DST)
    {
        // Mail size counts units of four words, so MAILSIZE 3 copies 12 words to 512 through 534.
        ushort num = (ushort)(MAILSIZE * 4);
        ushort* ptr = (ushort*)MAILBUFF;
        // The send area is cleared first, and each later step runs only while the step before it
        // returned nonzero.
        int num2 = mail_send_clr();
        if (num2 != 0)
        {
            for (int i = 0; i < num; i++)
            {
                num2 = Module1.PCI1_CubWriteWord(dev_hndl, (uint)(i * 2 + 512), ptr[i]);
            }
        }

        if (num2 != 0)
        {
            // 32768 goes to 838 before the command word; rst_mail_error_code writes the same value
            // there.
            num2 = Module1.PCI1_CubWriteWord(dev_hndl, 838, 32768);
        }

        if (num2 != 0)
        {
            // The command word holds DST in the high byte and MAILSIZE plus 16384 in the low part;
            // DST 2 and MAILSIZE 3 give 512 + 3 + 16384 = 16899.
            num = (ushort)(DST * 256 + MAILSIZE + 16384);
            num2 = Module1.PCI1_CubWriteWord(dev_hndl, 838, num);
        }

        GC.KeepAlive(this);
        return num2;
    }

    public override unsafe int rst_mail_error_code()
    {
        int num = 0;
        // 63 sets the low six bits of 836, the word that rd_mail_error_code reads.
        num = Module1.PCI1_CubWriteWord(dev_hndl, 836, 63);
        if (num != 0)
        {
            num = Module1.PCI1_CubWriteWord(dev_hndl, 838, 32768);
        }

        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_glb_mem(byte SA, ulong* result)
    {
        int num = 0;
        // Each SA owns a four-word block at byte SA*8, so SA 5 reads 40, 42, 44 and 46, and SA 63
        // ends at 510, the last word GM_clr zeroes.
        int num2 = SA * 8;
        ushort* ptr = (ushort*)result;
        for (int i = 0; i < 4; i++)
        {
            // Each word fills the next 16 bits of *result, lowest address first.
            num = Module1.PCI1_CubReadWord(dev_hndl, (uint)num2, ptr);
            ptr++;
            num2 += 2;
        }

        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_mky44_sts(byte SA, ulong* result)
    {
        int num = 0;
        // Delegates to rd_prot, which reads the same block that rd_glb_mem reads.
        num = rd_prot(SA, result);
        return num;
    }

    public override unsafe int rd_mfr(ulong* MFR)
    {
        ushort* ptr = (ushort*)MFR;
        // The four words from 784 to 790 fill the 64-bit MFR, first word first, and only the last
        // read's status is kept.
        int num = Module1.PCI1_CubReadWord(dev_hndl, 784, ptr);
        ptr++;
        num = Module1.PCI1_CubReadWord(dev_hndl, 786, ptr);
        ptr++;
        num = Module1.PCI1_CubReadWord(dev_hndl, 788, ptr);
        ptr++;
        num = Module1.PCI1_CubReadWord(dev_hndl, 790, ptr);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_rfr(ulong* RFR)
    {
        ushort* ptr = (ushort*)RFR;
        // Same layout as rd_mfr, for the four words starting at 768.
        int num = Module1.PCI1_CubReadWord(dev_hndl, 768, ptr);
        ptr++;
        num = Module1.PCI1_CubReadWord(dev_hndl, 770, ptr);
        ptr++;
        num = Module1.PCI1_CubReadWord(dev_hndl, 772, ptr);
        ptr++;
        num = Module1.PCI1_CubReadWord(dev_hndl, 774, ptr);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_prot(byte SA, ulong* result)
    {
        int num = 0;
        // Addressing is identical to rd_glb_mem: block SA*8, four words.
        int num2 = SA * 8;
        ushort* ptr = (ushort*)result;
        for (int i = 0; i < 4; i++)
        {
            num = Module1.PCI1_CubReadWord(dev_hndl, (uint)num2, ptr);
            ptr++;
            num2 += 2;
        }

        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int wr_bsc_ctl(ushort set_data)
    {
        int num = 0;
        // Writes the raw word; set_bsc_ctl builds the same word from separate fields.
        num = Module1.PCI1_CubWriteWord(dev_hndl, 854, set_data);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_bsc_ctl(ushort* result)
    {
        int num = 0;
        num = Module1.PCI1_CubReadWord(dev_hndl, 854, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_sys_ctl(ushort* result)
    {
        int num = 0;
        num = Module1.PCI1_CubReadWord(dev_hndl, 870, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_sys_sts(ushort* result)
    {
        int num = 0;
        num = Module1.PCI1_CubReadWord(dev_hndl, 868, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rst_sys_sts()
    {
        int num = 0;
        // 3840 sets bits 8 to 11 of status word 868, the word that rd_sys_sts and rd_sts read.
        num = Module1.PCI1_CubWriteWord(dev_hndl, 868, 3840);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_fnl_stn(ushort* result)
    {
        int num = 0;
        num = Module1.PCI1_CubReadWord(dev_hndl, 852, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int hndl_is_null()
    {
        int result = 0;
        // Tests only the shared pointer and makes no library call.
        if (dev_hndl == null)
        {
            result = 1;
        }

        return result;
    }

    public override unsafe int board_chk(byte* board_count, byte* board_id_list)
    {
        // Does not use dev_hndl, so it does not depend on init_hndl having run.
        int result = Module1.PCI1_CubSearchBoard(board_count, board_id_list);
        GC.KeepAlive(this);
        return result;
    }

    public override void chk_envi()
    {
        // Stores the library's version number as an int in the inherited dll_version field.
        dll_version = (int)Module1.PCI1_CubGetVersion();
        GC.KeepAlive(this);
    }

    public override uint get_lst_err()
    {
        uint result = Module1.PCI1_CubGetLastError();
        GC.KeepAlive(this);
        return result;
    }

    public override unsafe int rd_word(uint addr, ushort* result)
    {
        int num = 0;
        num = Module1.PCI1_CubReadWord(dev_hndl, addr, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int set_int0cr(uint set_val)
    {
        int num = 0;
        // Only the low 16 bits of set_val are written; set_it0cr does the same for word 860.
        num = Module1.PCI1_CubWriteWord(dev_hndl, 856, (ushort)set_val);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int set_it0cr(uint set_val)
    {
        int num = 0;
        num = Module1.PCI1_CubWriteWord(dev_hndl, 860, (ushort)set_val);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int clear_count_int0sr()
    {
        int num = 0;
        num = Module1.PCI1_CubClearInterrupt0Count(dev_hndl);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int clear_count_int1sr()
    {
        int num = 0;
        num = Module1.PCI1_CubClearInterrupt1Count(dev_hndl);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int get_count_int0sr(byte* result)
    {
        int num = 0;
        num = Module1.PCI1_CubGetInterrupt0Count(dev_hndl, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int get_count_int1sr(byte* result)
    {
        int num = 0;
        num = Module1.PCI1_CubGetInterrupt1Count(dev_hndl, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int set_int0sr(uint set_val)
    {
        int num = 0;
        // init_reg passes 65535 here, which sets every bit of the value.
        num = Module1.PCI1_CubClearInterrupt0StatusInfo(dev_hndl, (ushort)set_val);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int get_int0sr(ushort* result)
    {
        int num = 0;
        num = Module1.PCI1_CubGetInterrupt0StatusInfo(dev_hndl, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int set_int1sr(uint set_val)
    {
        int num = 0;
        num = Module1.PCI1_CubClearInterrupt1StatusInfo(dev_hndl, (ushort)set_val);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int get_int1sr(ushort* result)
    {
        int num = 0;
        num = Module1.PCI1_CubGetInterrupt1StatusInfo(dev_hndl, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_int0sr(ushort* result)
    {
        int num = 0;
        // Reads word 864 directly instead of using the library's interrupt status call that
        // get_int0sr uses.
        num = Module1.PCI1_CubReadWord(dev_hndl, 864, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int close_hndl()
    {
        int result = Module1.PCI1_CubCloseHandle(dev_hndl);
        dev_hndl = (void*)0;
        GC.KeepAlive(this);
        return result;
    }

    public override unsafe int rd_data(ushort rd_adr, ushort rd_len, void* val_in)
    {
        // Address and length are passed straight to the library, so val_in must be large enough
        // for rd_len.
        int num = Module1.PCI1_CubReadData(dev_hndl, rd_adr, rd_len, val_in);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int wr_word(uint wr_adr, ushort val_in)
    {
        int num = 0;
        num = Module1.PCI1_CubWriteWord(dev_hndl, wr_adr, val_in);
        GC.KeepAlive(this);
        return num;
    }

    /// <summary>
    /// Zeroes word_len words from addr, word by word; only the last write's status is returned.
    /// </summary>
    private unsafe int clr_area(uint addr, int word_len)
    {
        int num = 0;
        for (int i = 0; i < word_len; i++)
        {
            // The address advances 2 bytes per word, so clr_area(512, 128) zeroes 512 through 766.
            num = Module1.PCI1_CubWriteWord(dev_hndl, (uint)(addr + i * 2), 0);
        }
        GC.KeepAlive(this);
        return num;
    }

    public override int GM_clr()
    {
        // 256 words from 0 cover 0 through 510, the span of the blocks that rd_glb_mem reads.
        return clr_area(0, 256);
    }

    public override int mail_send_clr()
    {
        return clr_area(512, 128);
    }

    public override int mail_rcv0_clr()
    {
        return clr_area(1024, 128);
    }

    public override int mail_rcv1_clr()
    {
        return clr_area(1280, 128);
    }

    /// <summary>
    /// SA goes to bits 0-5, OWN to bits 8-13 and BPS to bits 14-15 of 854.
    /// </summary>
    public override unsafe int set_bsc_ctl(byte SA, byte OWN, byte BPS)
    {
        // Example: SA 3, OWN 3 and BPS 1 give 3 + 768 + 16384 = 17155; the masks keep oversized
        // values out of neighbouring fields.
        ushort num = (ushort)((SA & 0x3F) | (OWN & 0x3F) << 8 | (BPS & 3) << 14);
        int result = Module1.PCI1_CubWriteWord(dev_hndl, 854, num);
        GC.KeepAlive(this);
        return result;
    }

    public override unsafe int rd_sts(ushort* status, ushort* mail_status)
    {
        int num = Module1.PCI1_CubReadWord(dev_hndl, 868, status);
        if (num != 0)
        {
            // mail_status is read only when the read of word 868 returned nonzero.
            num = Module1.PCI1_CubReadWord(dev_hndl, 838, mail_status);
        }
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_qcr(byte* SA, byte* TYPE)
    {
        ushort num = 0;
        // The read's status is returned, but *SA and *TYPE are written regardless; bit 6, where
        // set_qcr's 64 lands, and bit 7 are dropped.
        int result = Module1.PCI1_CubReadWord(dev_hndl, 848, &num);
        *SA = (byte)(num & 0x3F);
        *TYPE = (byte)(num >> 8);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Receive control word of buffer 0 (840) or 1 (842): SIZE bits 0-5, RDY bit 6, RCV bit 7,
    /// SRC bits 8-13. A null pointer skips its fields.
    /// </summary>
    private unsafe int rd_mail_rx(uint addr, byte* RDY, byte* SIZE, byte* RCV, byte* SRC)
    {
        ushort num = 0;
        int result = Module1.PCI1_CubReadWord(dev_hndl, addr, &num);
        if (RDY != null)
        {
            *RDY = (byte)(num >> 6 & 1);
        }
        // When SIZE is given, RCV and SRC are written without null checks, so the three must be
        // passed together; 0x05C3 yields SIZE 3, RDY 1, RCV 1 and SRC 5.
        if (SIZE != null)
        {
            *SIZE = (byte)(num & 0x3F);
            *RCV = (byte)(num >> 7 & 1);
            *SRC = (byte)(num >> 8 & 0x3F);
        }
        GC.KeepAlive(this);
        return result;
    }

    public override unsafe int rd_mail_rdy_b0(byte* RDY)
    {
        return rd_mail_rx(840, RDY, null, null, null);
    }

    public override unsafe int rd_mail_rdy_b1(byte* RDY)
    {
        return rd_mail_rx(842, RDY, null, null, null);
    }

    public override unsafe int rd_mail_rx_b0(byte* SIZE, byte* RCV, byte* SRC)
    {
        return rd_mail_rx(840, null, SIZE, RCV, SRC);
    }

    public override unsafe int rd_mail_rx_b1(byte* SIZE, byte* RCV, byte* SRC)
    {
        return rd_mail_rx(842, null, SIZE, RCV, SRC);
    }

    /// <summary>
    /// The high byte of the mail send control word 838.
    /// </summary>
    public override unsafe byte rd_mail_sts()
    {
        ushort num = 0;
        // The read's status is discarded, so a failed read cannot be told apart from a real status
        // byte.
        Module1.PCI1_CubReadWord(dev_hndl, 838, &num);
        GC.KeepAlive(this);
        return (byte)(num >> 8);
    }

    public override unsafe ushort rd_mail_error_code()
    {
        ushort num = 0;
        // The read's status is discarded here as well, and the raw 16-bit word is returned.
        Module1.PCI1_CubReadWord(dev_hndl, 836, &num);
        GC.KeepAlive(this);
        return num;
    }

    /// <summary>
    /// Writes the four words of MEMBUFF to GM block DOSA, lowest word first, the mirror of
    /// rd_glb_mem.
    /// </summary>
    public override unsafe int wr_slv_io(byte DOSA, ulong MEMBUFF)
    {
        int num = 0;
        int num2 = DOSA * 8;
        // Splits MEMBUFF's own bytes into four words, so DOSA 5 writes 40 through 46 in the same
        // order rd_glb_mem reads them.
        ushort* ptr = (ushort*)&MEMBUFF;
        for (int i = 0; i < 4; i++)
        {
            num = Module1.PCI1_CubWriteWord(dev_hndl, (uint)num2, *ptr);
            ptr++;
            num2 += 2;
        }
        GC.KeepAlive(this);
        return num;
    }
}
