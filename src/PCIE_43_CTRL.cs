/*
 * Drives a PCI Express CU board through Module1's PCIE_Cub native calls, carrying out the
 * MKY_43_CTRL operations as word reads and writes at fixed byte offsets. Every method uses one
 * static device handle, so all instances share it. set_seq_id picks the board, init_hndl opens the
 * handle, and init_reg resets and clears the board. clr_hndl or close_hndl then closes the handle
 * and nulls the pointer. Offsets step by 2 per word: global memory sits at 0-510, the send mail
 * area at 512, the receive buffers at 1024 and 1280, and control words between 768 and 910. Most
 * methods return the native status, and a nonzero status is what lets chained steps go on.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
public class PCIE_43_CTRL : MKY_43_CTRL
{
    /// <summary>
    /// Shared by every instance and every method, and null means no board is open; the constructor
    /// resets it, so creating a new instance discards the pointer to a handle opened earlier.
    /// </summary>
    private static unsafe void* dev_hndl;

    public unsafe PCIE_43_CTRL()
    {
        // Tracks whether the body finished; if the try throws before that, the finally still
        // disposes the base, so a partly built object is disposed.
        bool constructed = false;
        try
        {
            dev_hndl = (void*)0;
            base.board_msg = "CUeditor for CUB-43PCIEXP Board ID = ";
            constructed = true;
        }
        finally
        {
            if (!constructed)
                base.Dispose(true);
        }
    }

    public override unsafe void init_hndl()
    {
        PCIE_43_CTRL.dev_hndl = Module1.PCIE_CubOpenHandle((int)this.cunet_seq_id);
        // cunet_seq_id must already be set through set_seq_id, since it picks the board to open. A
        // return of -1 counts as failure: the user sees a Japanese or English message, chosen by
        // gui_lang, and exit(1) is called.
        if ((IntPtr)PCIE_43_CTRL.dev_hndl == new IntPtr(-1))
        {
            if (Module1.is_japanese(MKY_43_CTRL.gui_lang) != 0)
                MessageBox.Show("CU Board を接続できません。");
            else
                MessageBox.Show("Cannot to connect CU Board");
            Module1.exit(1);
        }
        // KeepAlive, here and after most native calls below, keeps this instance reachable until
        // the native call has returned.
        GC.KeepAlive(this);
    }

    public override void set_seq_id(int board_id)
    {
        // Stores the id that init_hndl passes to the open call; the int is reinterpreted as uint,
        // so -1 becomes 4294967295.
        this.cunet_seq_id = (uint)board_id;
    }

    public override unsafe int init_reg()
    {
        // Resets the board, then waits 100 ms before touching it again; this status and the next
        // ones are overwritten by later steps.
        int num = Module1.PCIE_CubResetBoard(PCIE_43_CTRL.dev_hndl);
        Thread.Sleep(100);
        // Passing 0xFFFF clears every bit of both interrupt status words; only the status of
        // clear_count_int1sr decides whether the memory and mail clears below run.
        num = this.set_int0sr(ushort.MaxValue);
        num = this.set_int1sr(ushort.MaxValue);
        num = this.clear_count_int0sr();
        num = this.clear_count_int1sr();
        // Each clear runs only if the step before it returned nonzero, so one zero status skips
        // the rest of the clears.
        if (num != 0)
            num = this.GM_clr();
        if (num != 0)
            num = this.mail_send_clr();
        if (num != 0)
            num = this.mail_rcv0_clr();
        if (num != 0)
            num = this.mail_rcv1_clr();
        // Zeroes the seven words from 898 to 910 whatever the earlier statuses were; the method
        // returns only the status of the last write.
        num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 898U, 0);
        num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 900U, 0);
        num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 902U, 0);
        num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 904U, 0);
        num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 906U, 0);
        num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 908U, 0);
        num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 910U, 0);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int set_final_statn(uint NFS)
    {
        // Only the low 16 bits of NFS reach the board, so 0x10005 is written as 5.
        int num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 850U, (ushort)NFS);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int strt_net()
    {
        // Writes 0x100 to the system control word at 870, the word rd_sys_ctl reads back; auto
        // transfer starts only if that write returned nonzero.
        int num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 870U, 0x100);
        if (num != 0)
            num = Module1.PCIE_CubStartAutoTrans(PCIE_43_CTRL.dev_hndl, 400);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int stp_net()
    {
        // Clears the system control word, then stops auto transfer only after a nonzero write
        // status.
        int num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 870U, 0);
        if (num != 0)
            num = Module1.PCIE_CubStopAutoTrans(PCIE_43_CTRL.dev_hndl);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int strt_gmm()
    {
        // Same sequence as strt_net but with 0x8000 as the control value; both pass 400 to the
        // start call.
        int num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 870U, 0x8000);
        if (num != 0)
            num = Module1.PCIE_CubStartAutoTrans(PCIE_43_CTRL.dev_hndl, 400);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int clr_hndl()
    {
        // Nulls the shared pointer after closing, so hndl_is_null then reports 1; close_hndl takes
        // the same steps.
        int num = Module1.PCIE_CubCloseHandle(PCIE_43_CTRL.dev_hndl);
        PCIE_43_CTRL.dev_hndl = (void*)0;
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int set_qcr(byte SA)
    {
        // Adds 64 to SA before writing, so SA 5 is written as 69; rd_qcr reads SA back from the
        // low six bits of the same word.
        int num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 848U, (ushort)(SA + 64));
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int set_mail_rx_b0(ushort set_data)
    {
        // 840 is the receive control word that rd_mail_rx decodes for buffer 0.
        int num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 840U, set_data);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int set_mail_rx_b1(ushort set_data)
    {
        // 842 is the receive control word for buffer 1.
        int num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 842U, set_data);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_mail_b0(void* MAILBUFF)
    {
        int val = 0;
        ushort* numPtr = (ushort*)MAILBUFF;
        // Always reads 128 words at byte offsets 1024 to 1278, so MAILBUFF must hold at least 256
        // bytes; only the status of the last read is returned.
        for (int index = 0; index < 128; ++index)
        {
            val = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, (uint)(index * 2 + 1024), numPtr);
            ++numPtr;
        }
        GC.KeepAlive(this);
        return val;
    }

    public override unsafe int rd_mail_b1(void* MAILBUFF)
    {
        int val = 0;
        ushort* numPtr = (ushort*)MAILBUFF;
        // Same as rd_mail_b0 over buffer 1, at offsets 1280 to 1534.
        for (int index = 0; index < 128; ++index)
        {
            val = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, (uint)(index * 2 + 1280), numPtr);
            ++numPtr;
        }
        GC.KeepAlive(this);
        return val;
    }

    public override unsafe int wr_mail_b0(void* MAILBUFF, ushort WordLen)
    {
        int num1 = 0;
        ushort* sendval1 = (ushort*)MAILBUFF;
        // Words go to offset 1024 + 2 * index, and MAILBUFF must hold at least WordLen words;
        // WordLen 0 writes nothing and returns 0.
        for (int index = 0; index < WordLen; ++index)
            num1 = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, (uint)(index * 2 + 1024), sendval1[index]);
        GC.KeepAlive(this);
        return num1;
    }

    public override unsafe int wr_mail_b1(void* MAILBUFF, ushort WordLen)
    {
        int num1 = 0;
        ushort* sendval1 = (ushort*)MAILBUFF;
        // Same as wr_mail_b0 but starting at 1280.
        for (int index = 0; index < WordLen; ++index)
            num1 = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, (uint)(index * 2 + 1280), sendval1[index]);
        GC.KeepAlive(this);
        return num1;
    }

    public override unsafe int snd_mail(void* MAILBUFF, byte MAILSIZE, byte DST)
    {
        // MAILSIZE counts four-word units, so MAILSIZE 5 sends 20 words to offsets 512 to 550.
        ushort num1 = (ushort)(MAILSIZE * 4);
        // The send area is zeroed first, and the copy runs only if that clear returned nonzero.
        int num2 = this.mail_send_clr();
        if (num2 != 0)
        {
            ushort* sendval1 = (ushort*)MAILBUFF;
            for (int index = 0; index < num1; ++index)
                num2 = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, (uint)(index * 2 + 512), sendval1[index]);
        }
        // 0x8000 goes to the send control word 838 before the command word; rst_mail_error_code
        // writes the same value there.
        if (num2 != 0)
            num2 = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 838U, 0x8000);
        if (num2 != 0)
        {
            // DST goes to the high byte and MAILSIZE to the low byte, plus 0x4000: DST 2 and
            // MAILSIZE 5 give 512 + 5 + 16384 = 16901 (0x4205).
            ushort cmd = (ushort)((DST << 8) + MAILSIZE + 16384);
            num2 = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 838U, cmd);
        }
        GC.KeepAlive(this);
        return num2;
    }

    public override unsafe int rst_mail_error_code()
    {
        // Writes 0x3F to the error word at 836 that rd_mail_error_code reads, then writes 0x8000
        // to 838 only after a nonzero status.
        int num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 836U, 0x3F);
        if (num != 0)
            num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 838U, 0x8000);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_glb_mem(byte SA, ulong* result)
    {
        int num1 = 0;
        // Each block is four words (8 bytes): SA 3 reads offsets 24, 26, 28 and 30, and the lowest
        // offset goes into the lowest-addressed 16 bits of *result.
        int num2 = SA * 8;
        ushort* recvval = (ushort*)result;
        for (int index = 0; index < 4; ++index)
        {
            num1 = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, (uint)num2, recvval);
            ++recvval;
            num2 += 2;
        }
        GC.KeepAlive(this);
        return num1;
    }

    public override unsafe int rd_mky44_sts(byte SA, ulong* result)
    {
        // Same reads as rd_glb_mem, done through rd_prot.
        int num = this.rd_prot(SA, result);
        return num;
    }

    public override unsafe int rd_mfr(ulong* MFR)
    {
        ushort* recvval = (ushort*)MFR;
        // Four consecutive words, 784 to 790, fill the 8 bytes of *MFR in address order; only the
        // last status is returned.
        int num1 = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 784U, recvval);
        ++recvval;
        num1 = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 786U, recvval);
        ++recvval;
        num1 = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 788U, recvval);
        ++recvval;
        num1 = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 790U, recvval);
        GC.KeepAlive(this);
        return num1;
    }

    public override unsafe int rd_rfr(ulong* RFR)
    {
        ushort* recvval = (ushort*)RFR;
        // Same as rd_mfr, reading 768 to 774.
        int num1 = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 768U, recvval);
        ++recvval;
        num1 = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 770U, recvval);
        ++recvval;
        num1 = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 772U, recvval);
        ++recvval;
        num1 = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 774U, recvval);
        GC.KeepAlive(this);
        return num1;
    }

    public override unsafe int rd_prot(byte SA, ulong* result)
    {
        int val = 0;
        // Same block addressing as rd_glb_mem: offset SA * 8, four words.
        int num = SA * 8;
        ushort* recvval = (ushort*)result;
        for (int index = 0; index < 4; ++index)
        {
            val = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, (uint)num, recvval);
            ++recvval;
            num += 2;
        }
        GC.KeepAlive(this);
        return val;
    }

    public override unsafe int wr_bsc_ctl(ushort set_data)
    {
        // Writes the raw word; set_bsc_ctl builds the same word from its fields.
        int num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 854U, set_data);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_bsc_ctl(ushort* result)
    {
        int num = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 854U, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_sys_ctl(ushort* result)
    {
        int num = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 870U, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_sys_sts(ushort* result)
    {
        int num = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 868U, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rst_sys_sts()
    {
        // Writes 0x0F00 to the system status word at 868, the word that rd_sys_sts and rd_sts
        // read.
        int num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 868U, 3840);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_fnl_stn(ushort* result)
    {
        int num = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 852U, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int hndl_is_null()
    {
        int num = 0;
        // Reads no hardware and returns 1 only when no handle pointer is stored.
        if (PCIE_43_CTRL.dev_hndl == null)
            num = 1;
        return num;
    }

    public override unsafe int board_chk(byte* board_count, byte* board_id_list)
    {
        // When PCIE_chk returns 0 the search is skipped: *board_count is set to 0, board_id_list
        // is left as it is, and 0 is returned.
        int num = Module1.PCIE_chk();
        if (num != 0)
            num = Module1.PCIE_CubSearchBoard(board_count, board_id_list);
        else
            *board_count = 0;
        GC.KeepAlive(this);
        return num;
    }

    public override void chk_envi()
    {
        // Stores the unsigned version number as an int in dll_version.
        this.dll_version = (int)Module1.PCIE_CubGetVersion();
        GC.KeepAlive(this);
    }

    public override uint get_lst_err()
    {
        uint num = Module1.PCIE_CubGetLastError();
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_word(uint addr, ushort* result)
    {
        int num = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, addr, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int set_int0cr(uint set_val)
    {
        // The uint is cut to its low 16 bits before the write to 856; set_it0cr does the same for
        // 860.
        int num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 856U, (ushort)set_val);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int set_it0cr(uint set_val)
    {
        int num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 860U, (ushort)set_val);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int clear_count_int0sr()
    {
        int num = Module1.PCIE_CubClearInterrupt0Count(PCIE_43_CTRL.dev_hndl);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int clear_count_int1sr()
    {
        int num = Module1.PCIE_CubClearInterrupt1Count(PCIE_43_CTRL.dev_hndl);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int get_count_int0sr(byte* result)
    {
        int num = Module1.PCIE_CubGetInterrupt0Count(PCIE_43_CTRL.dev_hndl, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int get_count_int1sr(byte* result)
    {
        int num = Module1.PCIE_CubGetInterrupt1Count(PCIE_43_CTRL.dev_hndl, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int set_int0sr(uint set_val)
    {
        // Passes the mask to the native clear call; init_reg passes 0xFFFF here and in set_int1sr.
        int num = Module1.PCIE_CubClearInterrupt0StatusInfo(PCIE_43_CTRL.dev_hndl, (ushort)set_val);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int get_int0sr(ushort* result)
    {
        int num = Module1.PCIE_CubGetInterrupt0StatusInfo(PCIE_43_CTRL.dev_hndl, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int set_int1sr(uint set_val)
    {
        int num = Module1.PCIE_CubClearInterrupt1StatusInfo(PCIE_43_CTRL.dev_hndl, (ushort)set_val);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int get_int1sr(ushort* result)
    {
        int num = Module1.PCIE_CubGetInterrupt1StatusInfo(PCIE_43_CTRL.dev_hndl, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_int0sr(ushort* result)
    {
        // Reads the raw word at 864, unlike get_int0sr, which goes through the native status call.
        int num = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 864U, result);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int close_hndl()
    {
        int num = Module1.PCIE_CubCloseHandle(PCIE_43_CTRL.dev_hndl);
        PCIE_43_CTRL.dev_hndl = (void*)0;
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_data(ushort rd_adr, ushort rd_len, void* val_in)
    {
        // Address and length go straight to the native block read.
        int num = Module1.PCIE_CubReadData(PCIE_43_CTRL.dev_hndl, rd_adr, rd_len, val_in);
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int wr_word(uint wr_adr, ushort val_in)
    {
        int num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, wr_adr, val_in);
        GC.KeepAlive(this);
        return num;
    }

    /// <summary>
    /// Zeroes word_len words from addr, word by word; only the last write's status is returned.
    /// </summary>
    private unsafe int clr_area(uint addr, int word_len)
    {
        // clr_area(512, 128) writes offsets 512 through 766; a word_len of 0 or less writes
        // nothing and returns 0.
        int num = 0;
        for (int i = 0; i < word_len; i++)
        {
            num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, (uint)(addr + i * 2), 0);
        }
        GC.KeepAlive(this);
        return num;
    }

    public override int GM_clr()
    {
        // Covers 256 words at offsets 0 to 510, the area holding the four-word blocks that
        // rd_glb_mem and wr_slv_io address.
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
        // Each field is masked before shifting, so out-of-range input loses its high bits instead
        // of spilling into other fields: SA 5, OWN 3 and BPS 2 give 0x0005 | 0x0300 | 0x8000 =
        // 0x8305.
        ushort num = (ushort)((SA & 0x3F) | (OWN & 0x3F) << 8 | (BPS & 3) << 14);
        int result = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, 854, num);
        GC.KeepAlive(this);
        return result;
    }

    public override unsafe int rd_sts(ushort* status, ushort* mail_status)
    {
        // 838 is read only after a nonzero status from 868; otherwise *mail_status is left
        // unwritten and 0 is returned.
        int num = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 868, status);
        if (num != 0)
        {
            num = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 838, mail_status);
        }
        GC.KeepAlive(this);
        return num;
    }

    public override unsafe int rd_qcr(byte* SA, byte* TYPE)
    {
        ushort num = 0;
        // TYPE takes the whole high byte while SA is masked to six bits, so bits 6 and 7 go to
        // neither field, and the 64 that set_qcr adds does not show in *SA.
        int result = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 848, &num);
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
        // Example: a word of 0x0345 gives SIZE 5, RDY 1, RCV 0 and SRC 3.
        int result = Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, addr, &num);
        if (RDY != null)
        {
            *RDY = (byte)(num >> 6 & 1);
        }
        // RCV and SRC are written whenever SIZE is non-null, so they must not be null in that
        // case.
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
        // The read status is discarded, so callers get only the high byte.
        Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 838, &num);
        GC.KeepAlive(this);
        return (byte)(num >> 8);
    }

    public override unsafe ushort rd_mail_error_code()
    {
        ushort num = 0;
        // Returns the raw error word at 836 and discards the read status; rst_mail_error_code
        // writes 0x3F here.
        Module1.PCIE_CubReadWord(PCIE_43_CTRL.dev_hndl, 836, &num);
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
        // DOSA 2 writes offsets 16, 18, 20 and 22; MEMBUFF is a by-value parameter, so the pointer
        // walks this method's own copy.
        int num2 = DOSA * 8;
        ushort* ptr = (ushort*)&MEMBUFF;
        for (int i = 0; i < 4; i++)
        {
            num = Module1.PCIE_CubWriteWord(PCIE_43_CTRL.dev_hndl, (uint)num2, *ptr);
            ptr++;
            num2 += 2;
        }
        GC.KeepAlive(this);
        return num;
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
        // On the finalizer path only the base dispose runs.
        if (!disposing)
        {
            base.Dispose(false);
        }
        else
        {
            // The finally makes base.Dispose(true) run even if release_resources throws.
            try
            {
                this.release_resources();
            }
            finally
            {
                base.Dispose(true);
            }
        }
    }

    private void release_resources()
    {
    }
}
