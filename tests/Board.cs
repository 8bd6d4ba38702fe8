using System;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens boards of the stand-in and reaches the forms' private members.
/// </summary>
internal static class Board
{
    /// <summary>
    /// Lists ids as the boards of the library read from env and opens the first through a new
    /// controller, as the selection window does.
    /// </summary>
    public static T open<T>(string env, string ids) where T : MKY_43_CTRL, new()
    {
        Environment.SetEnvironmentVariable(env, ids);
        T ctrl = new T();
        ctrl.set_seq_id(0);
        ctrl.init_hndl();
        return ctrl;
    }

    public static unsafe ushort rd(MKY_43_CTRL ctrl, uint addr)
    {
        ushort val = 0;
        Assert.NotEqual(0, ctrl.rd_word(addr, &val));
        return val;
    }

    private const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static T get<T>(object obj, string name)
    {
        for (Type t = obj.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, ALL);
            if (f != null)
            {
                return (T)f.GetValue(obj);
            }
        }
        throw new MissingFieldException(name);
    }

    public static object call(object obj, string name, params object[] args)
    {
        for (Type t = obj.GetType(); t != null; t = t.BaseType)
        {
            MethodInfo m = t.GetMethod(name, ALL);
            if (m != null)
            {
                return m.Invoke(obj, args);
            }
        }
        throw new MissingMethodException(name);
    }
}

internal static class Forms
{
    /// <summary>
    /// Answers the next selection dialog that opens, from inside its modal loop.
    /// </summary>
    public static void answer_next_dialog(bool yes)
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            CU_Editor.sel_form dialog = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<CU_Editor.sel_form>(System.Windows.Forms.Application.OpenForms));
            if (dialog != null)
            {
                timer.Stop();
                Board.call(dialog, yes ? "yes_btn_Click" : "no_btn_Click", null, EventArgs.Empty);
            }
        };
        timer.Start();
    }

    /// <summary>
    /// Double-clicks a cell of a form's grid and returns the write window it opened.
    /// </summary>
    public static CU_Editor.write_from open_write(System.Windows.Forms.Form form, string grid, int column, int row)
    {
        Board.call(form, grid + "_CellDoubleClick", null, new System.Windows.Forms.DataGridViewCellEventArgs(column, row));
        return Board.get<CU_Editor.write_from>(form, "fm_wr");
    }

    public static void enter(CU_Editor.write_from wr, string text, string button = "wrt_btn_Click")
    {
        Board.get<System.Windows.Forms.MaskedTextBox>(wr, "wfinput_mtxtbox").Text = text;
        Board.call(wr, button, null, EventArgs.Empty);
    }

    /// <summary>
    /// One tick of the main panel's timer.
    /// </summary>
    public static void tick(CU_Editor.main_panel panel)
    {
        Board.call(panel, "timer1_Tick", null, EventArgs.Empty);
    }

    /// <summary>
    /// Stops a main panel's timer and hides it with its windows, without ending the program.
    /// </summary>
    public static void put_away(CU_Editor.main_panel panel)
    {
        Board.get<System.Windows.Forms.Timer>(panel, "timer1").Enabled = false;
        foreach (System.Windows.Forms.Form form in new System.Windows.Forms.Form[] { panel.fm_gm, panel.fm_reg16, panel.fm_reg64, panel })
        {
            form?.Hide();
        }
    }
}

/// <summary>
/// A USB board that stops taking word writes once it is open, as an unplugged one does. It
/// throws when a write has been retried far more often than the program retries, so a retry
/// without end fails the test instead of hanging it.
/// </summary>
internal class unplugged_ctrl : CUB_43_CTRL
{
    public int writes;

    public override int wr_word(uint wr_adr, ushort val_in)
    {
        if (++writes > 1000)
        {
            throw new InvalidOperationException("a failed write is retried without end");
        }
        return 0;
    }
}
