/*
 * Stand-in for the three board libraries (cub_usb, cub_pci1, cub_pcie) and their boards, for a
 * machine that has no board. It is not the vendors' driver: it holds only the functions Module1
 * imports. Built once per library (see the Makefile); BOARDS_ENV names the environment variable
 * that lists that library's board ids, read at each search and open. Each board is a zeroed
 * 4 KiB memory kept for the life of the process; words are 16-bit little-endian.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define MEM_SIZE 4096
#define MAX_BOARDS 16

#define ERR_NONE 0
#define ERR_NO_BOARD 1
#define ERR_HANDLE 2
#define ERR_ADDRESS 3

typedef struct board
{
    int used;
    int id;
    int auto_trans;
    uint8_t int_count[2];
    uint8_t mem[MEM_SIZE];
} board;

static board boards[MAX_BOARDS];
static uint32_t last_error;

/* Reads the ids listed in BOARDS_ENV, separated by anything that is not a digit. */
static int list_ids(uint8_t *ids)
{
    const char *s = getenv(BOARDS_ENV);
    int n = 0;
    while (s != NULL && *s != '\0' && n < MAX_BOARDS)
    {
        if (*s < '0' || *s > '9')
        {
            s++;
            continue;
        }
        char *end;
        ids[n++] = (uint8_t)strtol(s, &end, 10);
        s = end;
    }
    return n;
}

static board *board_of(int id)
{
    board *free_slot = NULL;
    for (int i = 0; i < MAX_BOARDS; i++)
    {
        if (boards[i].used && boards[i].id == id)
            return &boards[i];
        if (!boards[i].used && free_slot == NULL)
            free_slot = &boards[i];
    }
    if (free_slot != NULL)
    {
        free_slot->used = 1;
        free_slot->id = id;
    }
    return free_slot;
}

/* The board behind a handle when the handle is one of ours and [addr, addr + len) lies in its
   memory; else NULL, with the error recorded. */
static board *check(void *hndl, uint32_t addr, uint32_t len)
{
    board *b = (board *)hndl;
    if (b < boards || b >= boards + MAX_BOARDS || ((char *)b - (char *)boards) % sizeof(board) != 0 || !b->used)
    {
        last_error = ERR_HANDLE;
        return NULL;
    }
    if (addr > MEM_SIZE || len > MEM_SIZE - addr)
    {
        last_error = ERR_ADDRESS;
        return NULL;
    }
    last_error = ERR_NONE;
    return b;
}

static uint16_t get_word(board *b, uint32_t addr)
{
    return (uint16_t)(b->mem[addr] | b->mem[addr + 1] << 8);
}

static void put_word(board *b, uint32_t addr, uint16_t val)
{
    b->mem[addr] = (uint8_t)val;
    b->mem[addr + 1] = (uint8_t)(val >> 8);
}

int CubSearchBoard(uint8_t *board_count, uint8_t *board_id_list)
{
    *board_count = (uint8_t)list_ids(board_id_list);
    last_error = ERR_NONE;
    return 1;
}

/* Opens the board_seq-th board of the list; (void *)-1 when there is none. */
void *CubOpenHandle(int board_seq)
{
    uint8_t ids[MAX_BOARDS];
    int n = list_ids(ids);
    board *b = board_seq >= 0 && board_seq < n ? board_of(ids[board_seq]) : NULL;
    if (b == NULL)
    {
        last_error = ERR_NO_BOARD;
        return (void *)-1;
    }
    last_error = ERR_NONE;
    return b;
}

int CubCloseHandle(void *hndl)
{
    board *b = check(hndl, 0, 0);
    if (b == NULL)
        return 0;
    b->auto_trans = 0;
    return 1;
}

uint32_t CubGetVersion(void)
{
    return 0x0100;
}

uint32_t CubGetLastError(void)
{
    return last_error;
}

/* Static, so that the library's own calls stay inside it while the other libraries, which
   export the same names, are loaded too. */
static int read_word(void *hndl, uint32_t addr, uint16_t *result)
{
    board *b = check(hndl, addr, 2);
    if (b == NULL)
        return 0;
    *result = get_word(b, addr);
    return 1;
}

int CubReadWord(void *hndl, uint32_t addr, uint16_t *result)
{
    return read_word(hndl, addr, result);
}

int CubWriteWord(void *hndl, uint32_t addr, uint16_t val)
{
    board *b = check(hndl, addr, 2);
    if (b == NULL)
        return 0;
#ifdef PCI_LIB
    /* A status bit that a write raises at 864/866 counts as one interrupt of that channel. */
    if (addr == 864 || addr == 866)
    {
        if (val & ~get_word(b, addr))
            b->int_count[(addr - 864) / 2]++;
    }
#endif
    put_word(b, addr, val);
    return 1;
}

int CubReadData(void *hndl, uint32_t addr, uint16_t word_len, void *buf)
{
    board *b = check(hndl, addr, word_len * 2u);
    if (b == NULL)
        return 0;
    memcpy(buf, b->mem + addr, word_len * 2u);
    return 1;
}

int CubStartAutoTrans(void *hndl, uint16_t interval)
{
    board *b = check(hndl, 0, 0);
    if (b == NULL)
        return 0;
    b->auto_trans = interval;
    return 1;
}

int CubStopAutoTrans(void *hndl)
{
    board *b = check(hndl, 0, 0);
    if (b == NULL)
        return 0;
    b->auto_trans = 0;
    return 1;
}

/* A reset zeroes the register area; GM and the mail buffers stay as they are. */
static int reset(void *hndl)
{
    board *b = check(hndl, 768, 256);
    if (b == NULL)
        return 0;
    memset(b->mem + 768, 0, 256);
    return 1;
}

#ifndef PCI_LIB
int CubResetMKY43(void *hndl)
{
    return reset(hndl);
}

int CubWriteData(void *hndl, uint32_t addr, uint16_t word_len, void *buf)
{
    board *b = check(hndl, addr, word_len * 2u);
    if (b == NULL)
        return 0;
    memcpy(b->mem + addr, buf, word_len * 2u);
    return 1;
}

/* The 8 bytes of GM block SA. */
int CubReadProtect(void *hndl, uint8_t SA, void *result)
{
    board *b = check(hndl, SA * 8u, 8);
    if (b == NULL)
        return 0;
    memcpy(result, b->mem + SA * 8u, 8);
    return 1;
}
#else
int CubResetBoard(void *hndl)
{
    return reset(hndl);
}

static int clear_count(void *hndl, int ch)
{
    board *b = check(hndl, 0, 0);
    if (b == NULL)
        return 0;
    b->int_count[ch] = 0;
    return 1;
}

/* Reads the channel's interrupt count and zeroes it. */
static int get_count(void *hndl, int ch, uint8_t *result)
{
    board *b = check(hndl, 0, 0);
    if (b == NULL)
        return 0;
    *result = b->int_count[ch];
    b->int_count[ch] = 0;
    return 1;
}

/* Write-1-to-clear: the bits set in bits are cleared in the channel's status word. */
static int clear_status(void *hndl, int ch, uint16_t bits)
{
    board *b = check(hndl, 864 + ch * 2, 2);
    if (b == NULL)
        return 0;
    put_word(b, 864 + ch * 2, get_word(b, 864 + ch * 2) & (uint16_t)~bits);
    return 1;
}

int CubClearInterrupt0Count(void *hndl) { return clear_count(hndl, 0); }
int CubClearInterrupt1Count(void *hndl) { return clear_count(hndl, 1); }
int CubGetInterrupt0Count(void *hndl, uint8_t *result) { return get_count(hndl, 0, result); }
int CubGetInterrupt1Count(void *hndl, uint8_t *result) { return get_count(hndl, 1, result); }
int CubClearInterrupt0StatusInfo(void *hndl, uint16_t bits) { return clear_status(hndl, 0, bits); }
int CubClearInterrupt1StatusInfo(void *hndl, uint16_t bits) { return clear_status(hndl, 1, bits); }
int CubGetInterrupt0StatusInfo(void *hndl, uint16_t *result) { return read_word(hndl, 864, result); }
int CubGetInterrupt1StatusInfo(void *hndl, uint16_t *result) { return read_word(hndl, 866, result); }
#endif
