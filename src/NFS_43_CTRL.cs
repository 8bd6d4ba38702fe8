/// <summary>
/// A CUB-43USB-NFS board, driven through the USB library as a CU-43USB board is.
/// </summary>
public class NFS_43_CTRL : CUB_43_CTRL
{
    public NFS_43_CTRL()
    {
        this.board_msg = "CUeditor for CUB-43USB-NFS Board ID = ";
    }
}
