/*
 * Declares the contract for a board controller: each operation reads or writes board state and
 * returns a status or value, and a derived class supplies the native calls. It also holds public
 * state that the derived class reads and writes. Its dispose pattern has Dispose() run
 * Dispose(true) and suppress finalization, so overrides must chain to the base Dispose(bool).
 */
using System;

public abstract class MKY_43_CTRL : IDisposable
{
    /// <summary>
    /// Filled by chk_envi in the derived class with the native library version.
    /// </summary>
    public int dll_version;
    /// <summary>
    /// Static, so one display language applies to every controller; init_hndl picks its error
    /// message from it.
    /// </summary>
    public static uint gui_lang;
    /// <summary>
    /// Default text, replaced by the derived constructor.
    /// </summary>
    public string board_msg = "CUeditor for CUB Board ID = ";
    /// <summary>
    /// Set by set_seq_id and read by init_hndl to pick which board to open; 0 until set.
    /// </summary>
    public uint cunet_seq_id;

    public abstract void init_hndl();
    public abstract void set_seq_id(int board_id);
    public abstract int init_reg();
    public abstract int set_final_statn(uint NFS);
    public abstract int strt_net();
    public abstract int stp_net();
    public abstract int strt_gmm();
    public abstract int clr_hndl();
    public abstract int set_bsc_ctl(byte SA, byte OWN, byte BPS);
    /// <summary>
    /// Pointer parameters here and below receive results and must point to writable memory of the
    /// right size, such as eight bytes for the ulong* outputs.
    /// </summary>
    public abstract unsafe int rd_sts(ushort* status, ushort* mail_status);
    public abstract int set_qcr(byte SA);
    public abstract unsafe int rd_qcr(byte* SA, byte* TYPE);
    public abstract int set_mail_rx_b0(ushort set_data);
    public abstract int set_mail_rx_b1(ushort set_data);
    public abstract unsafe int rd_mail_rdy_b0(byte* RDY);
    public abstract unsafe int rd_mail_rdy_b1(byte* RDY);
    public abstract unsafe int rd_mail_rx_b0(byte* SIZE, byte* RCV, byte* SRC);
    public abstract unsafe int rd_mail_rx_b1(byte* SIZE, byte* RCV, byte* SRC);
    public abstract unsafe int rd_mail_b0(void* MAILBUFF);
    public abstract unsafe int rd_mail_b1(void* MAILBUFF);
    public abstract unsafe int wr_mail_b0(void* MAILBUFF, ushort WordLen);
    public abstract unsafe int wr_mail_b1(void* MAILBUFF, ushort WordLen);
    public abstract unsafe int snd_mail(void* MAILBUFF, byte MAILSIZE, byte DST);
    public abstract int rst_mail_error_code();
    public abstract byte rd_mail_sts();
    public abstract ushort rd_mail_error_code();
    public abstract unsafe int rd_glb_mem(byte SA, ulong* result);
    public abstract int wr_slv_io(byte DOSA, ulong MEMBUFF);
    public abstract unsafe int rd_mky44_sts(byte SA, ulong* result);
    public abstract unsafe int rd_mfr(ulong* MFR);
    public abstract unsafe int rd_rfr(ulong* RFR);
    public abstract unsafe int rd_prot(byte SA, ulong* result);
    public abstract int wr_bsc_ctl(ushort set_data);
    public abstract unsafe int rd_bsc_ctl(ushort* result);
    public abstract unsafe int rd_sys_ctl(ushort* result);
    public abstract unsafe int rd_sys_sts(ushort* result);
    public abstract int rst_sys_sts();
    public abstract unsafe int rd_fnl_stn(ushort* result);
    public abstract int hndl_is_null();
    public abstract unsafe int board_chk(byte* board_count, byte* board_id_list);
    public abstract void chk_envi();

    public abstract uint get_lst_err();

    public abstract unsafe int rd_word(uint addr, ushort* result);

    public abstract int GM_clr();
    public abstract int mail_send_clr();
    public abstract int mail_rcv0_clr();
    public abstract int mail_rcv1_clr();
    public abstract int set_int0cr(uint set_val);
    public abstract int set_it0cr(uint set_val);
    public abstract int clear_count_int0sr();
    public abstract int clear_count_int1sr();
    public abstract unsafe int get_count_int0sr(byte* result);
    public abstract unsafe int get_count_int1sr(byte* result);
    public abstract int set_int0sr(uint set_val);
    public abstract unsafe int get_int0sr(ushort* result);
    public abstract int set_int1sr(uint set_val);
    public abstract unsafe int get_int1sr(ushort* result);
    public abstract unsafe int rd_int0sr(ushort* result);

    public abstract int close_hndl();

    public abstract unsafe int rd_data(ushort rd_adr, ushort rd_len, void* val_in);
    public abstract int wr_word(uint wr_adr, ushort val_in);

    /// <summary>
    /// Calls only the private release_resources, which is empty, so this base Dispose frees nothing
    /// itself.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            release_resources();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    private void release_resources()
    {
    }
}
