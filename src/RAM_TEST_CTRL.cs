/// <summary>
/// A CUB-43RAM board, driven through the USB library as a CU-43USB board is.
/// </summary>
public class RAM_TEST_CTRL : CUB_43_CTRL
{
    public RAM_TEST_CTRL()
    {
        this.board_msg = "CUeditor for CUB-43RAM Board ID = ";
    }
}
