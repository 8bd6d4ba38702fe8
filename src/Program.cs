using System;
using System.Windows.Forms;

namespace CU_Editor
{
	internal static class Program
	{
		/// <summary>
		/// Opens the board selection window and runs the message loop without a main form: the
		/// selection window ends it when closed without a choice, the main panel when it closes.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			nfs_cunet_select_1 nfs_cunet_select_1 = new nfs_cunet_select_1();
			nfs_cunet_select_1.init_board_ctrl();
			nfs_cunet_select_1.Show();
			Application.Run();
		}
	}
}
