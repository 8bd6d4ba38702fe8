/*
 * Declares the native entry points of three board libraries, one set per bus, plus small helpers.
 * Each call after opening takes the void* handle that the matching open function returned, so
 * functions from different libraries must not be mixed on one handle. The USB set has data write
 * and protect reads. The PCI and PCI Express sets share one list of names and add interrupt count
 * and status calls. PCIE_chk probes the PCI Express library so callers can decide whether to use
 * that set.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The board libraries' functions and the runtime helpers the controllers and forms call. The USB
/// library is cub_usb, the PCI library cub_pci1 and the PCI Express library cub_pcie; the PCI
/// entries are named by their library's prefix and bound to its Cub* functions.
/// </summary>
public static unsafe class Module1
{
    /// <summary>
    /// DllImport resolves these names only when an entry is first called, so a missing library
    /// shows up at that point as DllNotFoundException, which PCIE_chk catches.
    /// </summary>
    private const string USB_DLL = "cub_usb";
    private const string PCI1_DLL = "cub_pci1";
    private const string PCIE_DLL = "cub_pcie";

    [DllImport(USB_DLL)] public static extern void* CubOpenHandle(int board_seq);
    [DllImport(USB_DLL)] public static extern int CubCloseHandle(void* hndl);
    /// <summary>
    /// Both arguments are raw pointers into caller memory, so the caller must keep that memory
    /// valid, on the stack or pinned, for the whole call.
    /// </summary>
    [DllImport(USB_DLL)] public static extern int CubSearchBoard(byte* board_count, byte* board_id_list);
    [DllImport(USB_DLL)] public static extern uint CubGetVersion();
    [DllImport(USB_DLL)] public static extern uint CubGetLastError();
    [DllImport(USB_DLL)] public static extern int CubResetMKY43(void* hndl);
    [DllImport(USB_DLL)] public static extern int CubReadWord(void* hndl, uint addr, ushort* result);
    [DllImport(USB_DLL)] public static extern int CubWriteWord(void* hndl, uint addr, ushort val);
    /// <summary>
    /// word_len counts 16-bit words, so buf needs twice that many bytes, as in main_panel, which
    /// reads 256 words into 512 bytes.
    /// </summary>
    [DllImport(USB_DLL)] public static extern int CubReadData(void* hndl, uint addr, ushort word_len, void* buf);
    [DllImport(USB_DLL)] public static extern int CubWriteData(void* hndl, uint addr, ushort word_len, void* buf);
    [DllImport(USB_DLL)] public static extern int CubReadProtect(void* hndl, byte SA, void* result);
    [DllImport(USB_DLL)] public static extern int CubStartAutoTrans(void* hndl, ushort interval);
    [DllImport(USB_DLL)] public static extern int CubStopAutoTrans(void* hndl);

    /// <summary>
    /// EntryPoint binds each prefixed C# name to the library's unprefixed export, which lets the
    /// same export names from three libraries sit in one class.
    /// </summary>
    [DllImport(PCI1_DLL, EntryPoint = "CubOpenHandle")] public static extern void* PCI1_CubOpenHandle(int board_seq);
    [DllImport(PCI1_DLL, EntryPoint = "CubCloseHandle")] public static extern int PCI1_CubCloseHandle(void* hndl);
    [DllImport(PCI1_DLL, EntryPoint = "CubSearchBoard")] public static extern int PCI1_CubSearchBoard(byte* board_count, byte* board_id_list);
    [DllImport(PCI1_DLL, EntryPoint = "CubGetVersion")] public static extern uint PCI1_CubGetVersion();
    [DllImport(PCI1_DLL, EntryPoint = "CubGetLastError")] public static extern uint PCI1_CubGetLastError();
    /// <summary>
    /// The PCI libraries export CubResetBoard, where the USB library has CubResetMKY43.
    /// </summary>
    [DllImport(PCI1_DLL, EntryPoint = "CubResetBoard")] public static extern int PCI1_CubResetBoard(void* hndl);
    [DllImport(PCI1_DLL, EntryPoint = "CubReadWord")] public static extern int PCI1_CubReadWord(void* hndl, uint addr, ushort* result);
    [DllImport(PCI1_DLL, EntryPoint = "CubWriteWord")] public static extern int PCI1_CubWriteWord(void* hndl, uint addr, ushort val);
    [DllImport(PCI1_DLL, EntryPoint = "CubReadData")] public static extern int PCI1_CubReadData(void* hndl, uint addr, ushort word_len, void* buf);
    [DllImport(PCI1_DLL, EntryPoint = "CubStartAutoTrans")] public static extern int PCI1_CubStartAutoTrans(void* hndl, ushort interval);
    [DllImport(PCI1_DLL, EntryPoint = "CubStopAutoTrans")] public static extern int PCI1_CubStopAutoTrans(void* hndl);
    [DllImport(PCI1_DLL, EntryPoint = "CubClearInterrupt0Count")] public static extern int PCI1_CubClearInterrupt0Count(void* hndl);
    [DllImport(PCI1_DLL, EntryPoint = "CubClearInterrupt1Count")] public static extern int PCI1_CubClearInterrupt1Count(void* hndl);
    [DllImport(PCI1_DLL, EntryPoint = "CubGetInterrupt0Count")] public static extern int PCI1_CubGetInterrupt0Count(void* hndl, byte* result);
    [DllImport(PCI1_DLL, EntryPoint = "CubGetInterrupt1Count")] public static extern int PCI1_CubGetInterrupt1Count(void* hndl, byte* result);
    [DllImport(PCI1_DLL, EntryPoint = "CubClearInterrupt0StatusInfo")] public static extern int PCI1_CubClearInterrupt0StatusInfo(void* hndl, ushort bits);
    [DllImport(PCI1_DLL, EntryPoint = "CubClearInterrupt1StatusInfo")] public static extern int PCI1_CubClearInterrupt1StatusInfo(void* hndl, ushort bits);
    [DllImport(PCI1_DLL, EntryPoint = "CubGetInterrupt0StatusInfo")] public static extern int PCI1_CubGetInterrupt0StatusInfo(void* hndl, ushort* result);
    [DllImport(PCI1_DLL, EntryPoint = "CubGetInterrupt1StatusInfo")] public static extern int PCI1_CubGetInterrupt1StatusInfo(void* hndl, ushort* result);

    /// <summary>
    /// The same set of names as the PCI library, bound to the PCI Express library.
    /// </summary>
    [DllImport(PCIE_DLL, EntryPoint = "CubOpenHandle")] public static extern void* PCIE_CubOpenHandle(int board_seq);
    [DllImport(PCIE_DLL, EntryPoint = "CubCloseHandle")] public static extern int PCIE_CubCloseHandle(void* hndl);
    [DllImport(PCIE_DLL, EntryPoint = "CubSearchBoard")] public static extern int PCIE_CubSearchBoard(byte* board_count, byte* board_id_list);
    [DllImport(PCIE_DLL, EntryPoint = "CubGetVersion")] public static extern uint PCIE_CubGetVersion();
    [DllImport(PCIE_DLL, EntryPoint = "CubGetLastError")] public static extern uint PCIE_CubGetLastError();
    [DllImport(PCIE_DLL, EntryPoint = "CubResetBoard")] public static extern int PCIE_CubResetBoard(void* hndl);
    [DllImport(PCIE_DLL, EntryPoint = "CubReadWord")] public static extern int PCIE_CubReadWord(void* hndl, uint addr, ushort* result);
    [DllImport(PCIE_DLL, EntryPoint = "CubWriteWord")] public static extern int PCIE_CubWriteWord(void* hndl, uint addr, ushort val);
    [DllImport(PCIE_DLL, EntryPoint = "CubReadData")] public static extern int PCIE_CubReadData(void* hndl, uint addr, ushort word_len, void* buf);
    [DllImport(PCIE_DLL, EntryPoint = "CubStartAutoTrans")] public static extern int PCIE_CubStartAutoTrans(void* hndl, ushort interval);
    [DllImport(PCIE_DLL, EntryPoint = "CubStopAutoTrans")] public static extern int PCIE_CubStopAutoTrans(void* hndl);
    [DllImport(PCIE_DLL, EntryPoint = "CubClearInterrupt0Count")] public static extern int PCIE_CubClearInterrupt0Count(void* hndl);
    [DllImport(PCIE_DLL, EntryPoint = "CubClearInterrupt1Count")] public static extern int PCIE_CubClearInterrupt1Count(void* hndl);
    [DllImport(PCIE_DLL, EntryPoint = "CubGetInterrupt0Count")] public static extern int PCIE_CubGetInterrupt0Count(void* hndl, byte* result);
    [DllImport(PCIE_DLL, EntryPoint = "CubGetInterrupt1Count")] public static extern int PCIE_CubGetInterrupt1Count(void* hndl, byte* result);
    [DllImport(PCIE_DLL, EntryPoint = "CubClearInterrupt0StatusInfo")] public static extern int PCIE_CubClearInterrupt0StatusInfo(void* hndl, ushort bits);
    [DllImport(PCIE_DLL, EntryPoint = "CubClearInterrupt1StatusInfo")] public static extern int PCIE_CubClearInterrupt1StatusInfo(void* hndl, ushort bits);
    [DllImport(PCIE_DLL, EntryPoint = "CubGetInterrupt0StatusInfo")] public static extern int PCIE_CubGetInterrupt0StatusInfo(void* hndl, ushort* result);
    [DllImport(PCIE_DLL, EntryPoint = "CubGetInterrupt1StatusInfo")] public static extern int PCIE_CubGetInterrupt1StatusInfo(void* hndl, ushort* result);

    /// <summary>
    /// Nonzero unless lang is 1 (English); index 0 and "nothing picked" are Japanese.
    /// </summary>
    public static int is_japanese(uint lang)
    {
        return lang != 1 ? 1 : 0;
    }

    public static void exit(int code)
    {
        // Ends the process at once, with code as its exit code, instead of leaving the message
        // loop as Application.Exit does.
        Environment.Exit(code);
    }

    public static int isxdigit(sbyte c)
    {
        // Accepts 0-9, a-f and A-F; for example, 97 ('a') gives 1 and 103 ('g') gives 0. A
        // negative sbyte becomes a char above 0xFF00 and gives 0.
        return Uri.IsHexDigit((char)c) ? 1 : 0;
    }

    /// <summary>
    /// Nonzero when the PCI Express library can be loaded.
    /// </summary>
    public static int PCIE_chk()
    {
        // Calling a cheap entry forces the library and the export to load. Only the two load
        // failures give 0, and other exceptions are not caught.
        try
        {
            PCIE_CubGetVersion();
            return 1;
        }
        catch (DllNotFoundException)
        {
            return 0;
        }
        catch (EntryPointNotFoundException)
        {
            return 0;
        }
    }
}
