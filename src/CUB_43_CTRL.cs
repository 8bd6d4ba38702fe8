/*
 * Drives one board by reading and writing 16-bit words and word blocks at fixed addresses through
 * native calls in Module1, implementing the abstract operations of MKY_43_CTRL. A static device
 * handle, shared by all instances, is opened by init_hndl from cunet_seq_id, used by the other
 * device calls, and nulled by close_hndl or clr_hndl. So set_seq_id must come before init_hndl,
 * and once any instance closes the handle it is closed for all of them. Multi-step operations such
 * as init_reg, strt_net and snd_mail run each later step only when the step before returned
 * nonzero, and they return the last value reached. Several helpers pack or unpack bit fields of
 * control words on the way in and out.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

public partial class CUB_43_CTRL : MKY_43_CTRL
{
    /// <summary>
    /// Static, so one handle serves every instance; null means never opened or closed, and the
    /// constructor, init_hndl and both close methods overwrite it.
    /// </summary>
    private static unsafe void* dev_hndl;
    public unsafe CUB_43_CTRL()
    {
        // The flag stays false only if a statement below throws, so the finally block disposes the
        // half-built object through the base class before the exception leaves the constructor.
        bool constructed = false;

        try
        {
            this.board_msg = "CUeditor for CU-43USB Board ID = ";
            // Because dev_hndl is static, this resets the handle seen by every instance, not just
            // this one.
            dev_hndl = (void*)0;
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
    public unsafe override void init_hndl()
    {
        // Opens the board chosen by cunet_seq_id, so set_seq_id must run first; before that the
        // field holds 0.
        dev_hndl = Module1.CubOpenHandle((int)this.cunet_seq_id);
        // -1 is the failure value checked here; the message language follows the static gui_lang,
        // and Module1.exit(1) is called instead of returning an error code.
        if ((nint)dev_hndl == (new IntPtr(-1)))
        {
            if (Module1.is_japanese(CUB_43_CTRL.gui_lang) != 0)
            {
                MessageBox.Show("CU Board を接続できません。");
            }
            else
            {
                MessageBox.Show("Cannot to connect CU Board");
            }
            Module1.exit(1);
        }
        // Keeps this object reachable until the native call above has returned; the other
        // native-calling methods end the same way.
        GC.KeepAlive(this);
    }
    public override void set_seq_id(int board_id)
    {
        this.cunet_seq_id = (uint)board_id;
    }
    public unsafe override int init_reg()
    {
        int num = Module1.CubResetMKY43(dev_hndl);
        // Waits 100 ms after the reset; the reset's return value is then replaced by GM_clr's, so
        // only the clears decide the result.
        System.Threading.Thread.Sleep(100);
        num = this.GM_clr();
        // The clears run in the order GM, send, receive 0, receive 1, each only when the one
        // before returned nonzero; the first 0 stops the chain and is returned.
        if (num != 0)
        {
            num = this.mail_send_clr();
        }
        if (num != 0)
        {
            num = this.mail_rcv0_clr();
        }
        if (num != 0)
        {
            num = this.mail_rcv1_clr();
        }
        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int set_final_statn(uint NFS)
    {
        // NFS is cut to its low 16 bits, so 65537 is written as 1.
        int result = Module1.CubWriteWord(dev_hndl, 850U, (ushort)NFS);
        GC.KeepAlive(this);
        return result;
    }
    public unsafe override int strt_net()
    {
        // Writes 256 to word 870, the word rd_sys_ctl reads, and starts automatic transfer with
        // 600 only if that write returned nonzero.
        int num = Module1.CubWriteWord(dev_hndl, 870U, 256);
        if (num != 0)
        {
            num = Module1.CubStartAutoTrans(dev_hndl, 600);
        }
        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int stp_net()
    {
        // Clears word 870 first; the stop call is skipped when that write returns 0.
        int num = Module1.CubWriteWord(dev_hndl, 870U, 0);
        if (num != 0)
        {
            num = Module1.CubStopAutoTrans(dev_hndl);
        }
        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int strt_gmm()
    {
        // Same order as strt_net, but with 32768 in word 870 and 400 passed to the transfer start.
        int num = Module1.CubWriteWord(dev_hndl, 870U, 32768);
        if (num != 0)
        {
            num = Module1.CubStartAutoTrans(dev_hndl, 400);
        }
        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int clr_hndl()
    {
        // Closes and nulls the shared handle, so hndl_is_null then returns 1 for every instance;
        // close_hndl does the same.
        int result = Module1.CubCloseHandle(dev_hndl);
        dev_hndl = (void*)0;
        GC.KeepAlive(this);
        return result;
    }
    public unsafe override int set_qcr(byte SA)
    {
        // Adds 64 to the station address, so SA 5 is written as 69 (0x45); an SA of 64 or more
        // carries into higher bits.
        ushort num = 0;
        num += (ushort)SA;
        num += 64;
        int result = Module1.CubWriteWord(dev_hndl, 848U, num);
        GC.KeepAlive(this);
        return result;
    }
    public unsafe override int set_mail_rx_b0(ushort set_data)
    {
        int num = Module1.CubWriteWord(dev_hndl, 840U, set_data);
        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int set_mail_rx_b1(ushort set_data)
    {
        int num = Module1.CubWriteWord(dev_hndl, 842U, set_data);
        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int rd_mail_b0(void* MAILBUFF)
    {
        // Reads 128 words from 1024 into MAILBUFF, which needs room for 256 bytes; rd_mail_b1
        // reads the same length from 1280.
        int num = Module1.CubReadData(dev_hndl, 1024, 128, MAILBUFF);
        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int rd_mail_b1(void* MAILBUFF)
    {
        int num = Module1.CubReadData(dev_hndl, 1280, 128, MAILBUFF);
        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int wr_mail_b0(void* MAILBUFF, ushort WordLen)
    {
        // WordLen words go from MAILBUFF to the area at 1024, the same area mail_rcv0_clr zeroes.
        int num = Module1.CubWriteData(dev_hndl, 1024, WordLen, MAILBUFF);
        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int wr_mail_b1(void* MAILBUFF, ushort WordLen)
    {
        int num = Module1.CubWriteData(dev_hndl, 1280, WordLen, MAILBUFF);
        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int snd_mail(void* MAILBUFF, byte MAILSIZE, byte DST)
    {
        // The length counts units of four words, so MAILSIZE 3 writes 12 words to the send area at
        // 512.
        ushort num = (ushort)(MAILSIZE * 4);

        int num3 = 0;

        // The send area is zeroed first, so words past the new mail hold zeros rather than an
        // earlier mail.
        num3 = this.mail_send_clr();

        if (num3 != 0)
        {
                num3 = Module1.CubWriteData(dev_hndl, 512, num, MAILBUFF);
        }
        if (num3 != 0)
        {
                // 32768 goes to word 838 before the command word; rst_mail_error_code writes the
                // same value there.
                num3 = Module1.CubWriteWord(dev_hndl, 838U, 32768);
        }

        if (num3 != 0)
        {
            ushort num4 = 0;
            // The command word is DST in the high byte plus MAILSIZE plus 16384; DST 2 and
            // MAILSIZE 3 give 512 + 3 + 16384 = 16899 (0x4203).
            num4 += (ushort)(DST << 8);
            num4 += (ushort)MAILSIZE;
            num4 += 16384;
            num3 = Module1.CubWriteWord(dev_hndl, 838U, num4);
        }
        GC.KeepAlive(this);

        return num3;
    }
    public unsafe override int rst_mail_error_code()
    {
        int num = 0;
        // Writes 63 to word 836, the word rd_mail_error_code reads, then 32768 to word 838 only if
        // that write returned nonzero.
        num = Module1.CubWriteWord(dev_hndl, 836U, 63);
        if (num != 0)
        {
            num = Module1.CubWriteWord(dev_hndl, 838U, 32768);
        }

        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int rd_glb_mem(byte SA, ulong* result)
    {
        int num = 0;
            // Same native call with the same arguments as rd_mky44_sts and rd_prot, so all three
            // return the same data for a given SA.
            num = Module1.CubReadProtect(dev_hndl, SA, result);
        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int rd_mky44_sts(byte SA, ulong* result)
    {
        int num = 0;
            num = Module1.CubReadProtect(dev_hndl, SA, result);
        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int rd_mfr(ulong* MFR)
    {
        // Reads words 784, 786, 788 and 790 into successive 16-bit slots of *MFR, so on a
        // little-endian machine the word at 784 becomes the low 16 bits; only the last read's
        // return value is returned.
        ushort* pointer = (ushort*)MFR;
        Module1.CubReadWord(dev_hndl, 784U, pointer);
        pointer++;
        Module1.CubReadWord(dev_hndl, 786U, pointer);
        pointer++;
        Module1.CubReadWord(dev_hndl, 788U, pointer);
        pointer++;
        int num = Module1.CubReadWord(dev_hndl, 790U, pointer);
        GC.KeepAlive(this);
        return num;
    }
    public unsafe override int rd_rfr(ulong* RFR)
    {
        ushort* pointer = (ushort*)RFR;
        // Same pattern as rd_mfr, with words 768 to 774.
        Module1.CubReadWord(dev_hndl, 768U, pointer);
        pointer++;
        Module1.CubReadWord(dev_hndl, 770U, pointer);
        pointer++;
        Module1.CubReadWord(dev_hndl, 772U, pointer);
        pointer++;
        int num = Module1.CubReadWord(dev_hndl, 774U, pointer);
        GC.KeepAlive(this);
        return num;
    }

    public unsafe override int rd_prot(byte SA, ulong* result)
    {
        int num = Module1.CubReadProtect(dev_hndl, SA, result);
        GC.KeepAlive(this);
        return num;
    }

    public unsafe override int wr_bsc_ctl(ushort set_data)
    {
        int num = 0;
        // Writes all of word 854, the word set_bsc_ctl builds from separate fields.
        num = Module1.CubWriteWord(dev_hndl, 854, set_data);
        GC.KeepAlive(this);
        return num;
    }

    public unsafe override int rd_bsc_ctl(ushort* result)
    {
        int num = 0;
        num = Module1.CubReadWord(dev_hndl, 854, result);
        GC.KeepAlive(this);
        return num;
    }

    public unsafe override int rd_sys_ctl(ushort* result)
    {
        int num = 0;
        // Reads word 870, the word strt_net, stp_net and strt_gmm write.
        num = Module1.CubReadWord(dev_hndl, 870, result);
        GC.KeepAlive(this);
        return num;
    }

    public unsafe override int rd_sys_sts(ushort* result)
    {
        int num = 0;
        num = Module1.CubReadWord(dev_hndl, 868, result);
        GC.KeepAlive(this);
        return num;
    }

    public unsafe override int rst_sys_sts()
    {
        int num = 0;
        // Writes 3840 (0x0F00) to word 868, the word rd_sys_sts and rd_sts read.
        num = Module1.CubWriteWord(dev_hndl, 868, 3840);
        GC.KeepAlive(this);
        return num;
    }

    public unsafe override int rd_fnl_stn(ushort* result)
    {
        int num = 0;
        // Reads word 852; set_final_statn writes word 850.
        num = Module1.CubReadWord(dev_hndl, 852, result);
        GC.KeepAlive(this);
        return num;
    }

    public unsafe override int hndl_is_null()
    {
        int rc = 0;
        // 1 only for a null handle, the value after construction or either close method.
        if (dev_hndl == null)
        {
            rc = 1;
        }
        return rc;
    }

    public unsafe override int board_chk(byte* board_count, byte* board_id_list)
    {
        // Uses no handle, so it can run before init_hndl to find a board ID for set_seq_id;
        // board_id_list must have room for every ID written.
        int rc = Module1.CubSearchBoard(board_count, board_id_list);
        System.GC.KeepAlive(this);
        return rc;
    }

    public override void chk_envi()
    {
        // Stores the native library version in the base field dll_version.
        dll_version = (int)Module1.CubGetVersion();

        GC.KeepAlive(this);
    }

    public override uint get_lst_err()
    {
        uint err_code = Module1.CubGetLastError();
        System.GC.KeepAlive(this);
        return err_code;
    }

    public unsafe override int rd_word(uint addr, ushort* result)
    {
        int rc = 0;
        rc = Module1.CubReadWord(dev_hndl, addr, result);
        System.GC.KeepAlive(this);
        return rc;
    }

    public unsafe override int set_int0cr(uint set_val)
    {
        int num2 = 0;

        // set_val is cut to 16 bits, so 0x10005 is written as 5; set_it0cr does the same for word
        // 860.
        num2 = Module1.CubWriteWord(dev_hndl, 856u, (ushort)set_val);

        System.GC.KeepAlive(this);
        return num2;
    }
    public unsafe override int set_it0cr(uint set_val)
    {
        int num2 = 0;

        num2 = Module1.CubWriteWord(dev_hndl, 860u, (ushort)set_val);

        System.GC.KeepAlive(this);
        return num2;
    }
    public override int clear_count_int0sr()
    {
        // Returns 0 without device access; the three count methods below do likewise and leave
        // *result unwritten.
        return 0;
    }
    public override int clear_count_int1sr()
    {
        return 0;
    }
    public unsafe override int get_count_int0sr(byte* result)
    {
        return 0;
    }
    public unsafe override int get_count_int1sr(byte* result)
    {
        return 0;
    }
    public unsafe override int set_int0sr(uint set_val)
    {
        int rc = 0;
        // Word 864, read back by both get_int0sr and rd_int0sr.
        rc = Module1.CubWriteWord(dev_hndl, 864u, (ushort)set_val);
        System.GC.KeepAlive(this);
        return rc;
    }
    public unsafe override int get_int0sr(ushort* result)
    {
        int rc = 0;
        rc = Module1.CubReadWord(dev_hndl, 864u, result);
        System.GC.KeepAlive(this);
        return rc;
    }
    public unsafe override int set_int1sr(uint set_val)
    {
        int rc = 0;
        // Word 866, read back by get_int1sr.
        rc = Module1.CubWriteWord(dev_hndl, 866u, (ushort)set_val);
        System.GC.KeepAlive(this);
        return rc;
    }
    public unsafe override int get_int1sr(ushort* result)
    {
        int rc = 0;
        rc = Module1.CubReadWord(dev_hndl, 866U, result);
        System.GC.KeepAlive(this);
        return rc;
    }
    public unsafe override int rd_int0sr(ushort* result)
    {
        int num2 = 0;

        num2 = Module1.CubReadWord(dev_hndl, 864u, result);

        System.GC.KeepAlive(this);

        return num2;
    }
    public unsafe override int close_hndl()
    {
        int result = Module1.CubCloseHandle(dev_hndl);
        dev_hndl = (void*)0;
        System.GC.KeepAlive(this);
        return result;
    }

    public unsafe override int rd_data(ushort rd_adr, ushort rd_len, void* val_in)
    {
        int rc = 0;
        // rd_len is a word count, as in rd_mail_b0, so val_in needs 2 * rd_len bytes.
        rc = Module1.CubReadData(dev_hndl, rd_adr, rd_len, val_in);
        System.GC.KeepAlive(this);
        return rc;
    }

    public unsafe override int wr_word(uint wr_adr, ushort val_in)
    {
        int num = 0;
        // Unlike rd_data, this takes a full uint address.
        num = Module1.CubWriteWord(dev_hndl, wr_adr, val_in);
        System.GC.KeepAlive(this);
        return num;
    }

    /// <summary>
    /// Zeroes word_len words from addr in one block write.
    /// </summary>
    private unsafe int clr_area(uint addr, ushort word_len)
    {
        // The buffer is on the stack with word_len 16-bit entries; the largest caller, GM_clr,
        // needs 512 bytes.
        ushort* zero = stackalloc ushort[word_len];
        int num = Module1.CubWriteData(dev_hndl, addr, word_len, (void*)zero);
        GC.KeepAlive(this);
        return num;
    }

    public override int GM_clr()
    {
        // Counting two addresses per word, as rd_mfr steps its reads, the 256 words from 0 end at
        // 511, just below the send area.
        return this.clr_area(0U, 256);
    }

    public override int mail_send_clr()
    {
        // The same 128 words from 512 that snd_mail fills.
        return this.clr_area(512U, 128);
    }

    public override int mail_rcv0_clr()
    {
        return this.clr_area(1024U, 128);
    }

    public override int mail_rcv1_clr()
    {
        return this.clr_area(1280U, 128);
    }

    public unsafe override int set_bsc_ctl(byte SA, byte OWN, byte BPS)
    {
        // SA in bits 0-5, OWN in bits 8-13, BPS in bits 14-15.
        ushort num = (ushort)((SA & 0x3F) | (OWN & 0x3F) << 8 | (BPS & 3) << 14);
        // SA 1, OWN 2 and BPS 3 give 1 | 0x200 | 0xC000 = 0xC201; bits outside each mask are
        // dropped, so OWN 65 packs as 1.
        int result = Module1.CubWriteWord(dev_hndl, 854U, num);
        GC.KeepAlive(this);
        return result;
    }

    public unsafe override int rd_sts(ushort* status, ushort* mail_status)
    {
        // The second read runs only if the first returned nonzero; otherwise *mail_status is left
        // unchanged.
        int num = Module1.CubReadWord(dev_hndl, 868U, status);
        if (num != 0)
        {
            num = Module1.CubReadWord(dev_hndl, 838U, mail_status);
        }
        GC.KeepAlive(this);
        return num;
    }

    public unsafe override int rd_qcr(byte* SA, byte* TYPE)
    {
        ushort num = 0;
        // SA is the low 6 bits and TYPE the high byte, so 0x0145 yields SA 5 and TYPE 1; both
        // outputs are written whatever the read returns.
        int result = Module1.CubReadWord(dev_hndl, 848U, &num);
        *SA = (byte)(num & 0x3F);
        *TYPE = (byte)(num >> 8);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Receive control word of buffer 0 (840) or 1 (842): SIZE bits 0-5, RDY bit 6, RCV bit 7,
    /// SRC bits 8-13.
    /// </summary>
    private unsafe int rd_mail_rx(uint addr, byte* RDY, byte* SIZE, byte* RCV, byte* SRC)
    {
        ushort num = 0;
        int result = Module1.CubReadWord(dev_hndl, addr, &num);
        // A null RDY skips the ready bit, but a non-null SIZE also writes through RCV and SRC, so
        // those three must be given together, as the wrappers below do; 0x0347 gives SIZE 7, RDY
        // 1, RCV 0, SRC 3.
        if (RDY != null)
        {
            *RDY = (byte)(num >> 6 & 1);
        }
        if (SIZE != null)
        {
            *SIZE = (byte)(num & 0x3F);
            *RCV = (byte)(num >> 7 & 1);
            *SRC = (byte)(num >> 8 & 0x3F);
        }
        GC.KeepAlive(this);
        return result;
    }

    public unsafe override int rd_mail_rdy_b0(byte* RDY)
    {
        // Buffer 0 uses word 840, the word set_mail_rx_b0 writes; the b1 wrappers use 842.
        return this.rd_mail_rx(840U, RDY, null, null, null);
    }

    public unsafe override int rd_mail_rdy_b1(byte* RDY)
    {
        return this.rd_mail_rx(842U, RDY, null, null, null);
    }

    public unsafe override int rd_mail_rx_b0(byte* SIZE, byte* RCV, byte* SRC)
    {
        return this.rd_mail_rx(840U, null, SIZE, RCV, SRC);
    }

    public unsafe override int rd_mail_rx_b1(byte* SIZE, byte* RCV, byte* SRC)
    {
        return this.rd_mail_rx(842U, null, SIZE, RCV, SRC);
    }

    public unsafe override byte rd_mail_sts()
    {
        // The high byte of the mail send control word.
        ushort num = 0;
        // The read's return value is dropped, so a failed read cannot be told apart from a real
        // status byte.
        Module1.CubReadWord(dev_hndl, 838U, &num);
        GC.KeepAlive(this);
        return (byte)(num >> 8);
    }

    public unsafe override ushort rd_mail_error_code()
    {
        ushort num = 0;
        // Returns the whole word 836, where rst_mail_error_code writes 63; the read's status is
        // dropped.
        Module1.CubReadWord(dev_hndl, 836U, &num);
        GC.KeepAlive(this);
        return num;
    }

    /// <summary>
    /// Writes at address DOSA * 8, so DOSA 3 targets 24; &amp;MEMBUFF is allowed because a by-value
    /// parameter is a fixed local.
    /// </summary>
    public unsafe override int wr_slv_io(byte DOSA, ulong MEMBUFF)
    {
        // The four words of GM block DOSA, lowest word first, as rd_glb_mem reads them.
        int num = Module1.CubWriteData(dev_hndl, (uint)DOSA * 8U, 4, (void*)&MEMBUFF);
        GC.KeepAlive(this);
        return num;
    }

    /// <summary>
    /// Empty, and the base release_resources is empty too, so disposing never closes dev_hndl;
    /// close_hndl or clr_hndl must be called for that.
    /// </summary>
    private void release_resources()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {

        // With disposing false only the base Dispose runs; the finally makes the base call happen
        // even if release_resources throws.
        if (disposing)
        {
            try
            {
                release_resources();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }
}
