/*
 * Stand-in for the UHFPrime reader library (UHFPrimeReader.dll), written for this project from
 * its callers (src/Reader/StaticPrimeReader.cs, src/Reader/UHFPrimeReader.cs and the structs in
 * src/Models/PrimeReader/). It simulates one reader in memory and talks to no hardware: the
 * reader sits on "COM1"; the handle handed out is a pointer to its state. State lives until
 * the library is unloaded.
 *
 * Build: gcc -shared -fPIC -O2 -o libUHFPrimeReader.so uhfprime.c
 * Mono 6.8 resolves DllImport("UHFPrimeReader.dll") to libUHFPrimeReader.so next to the .exe.
 *
 * Return codes: 0 ok, 0x30 no reader answers, 0x35 port already open, 0x37 invalid handle,
 * 0x38 invalid port name, 0xFF parameter error. A failed set changes nothing.
 * The structs mirror the C# ones (default sequential layout, natural alignment); the setters
 * take them by value, the getters fill them through a pointer.
 */
#include <pthread.h>
#include <stddef.h>
#include <stdint.h>
#include <string.h>

#define OK 0x00
#define E_NOREPLY 0x30
#define E_OPENED 0x35
#define E_HANDLE 0x37
#define E_PORT 0x38
#define E_PARAM 0xFF

typedef uint8_t u8;

typedef struct {                 /* PrimeReaderInformation: ByValTStr SizeConst 32 (ANSI) */
    char FirmVersion[32];
} PrimeReaderInformation;

typedef struct {                 /* PrimeReaderSettings: 26 bytes, 2-byte aligned */
    u8 Address, Protocol, Baud, Workmode, Port, Wiegand, Ant, Region;
    uint16_t StartFreq, StartFreqde, StepFreq;
    u8 Channel, Power, Area, QValue, Session, Startaddr, DataLen, Filtertime, Triggletime,
       Buzzertime, TagTime;
} PrimeReaderSettings;

typedef struct {                 /* PermissionSettings: 55 bytes, byte aligned */
    u8 MASKEN, STARTADD, MASKLEN;
    u8 MASKDATA[46];
    u8 MASKCONDITION, CODEEN;
    u8 CODE[4];
} PermissionSettings;

/* Compile-time layout checks (C99: a negative array size fails the build). */
#define LAYOUT(name, cond) typedef char layout_##name[(cond) ? 1 : -1]
LAYOUT(info_size, sizeof(PrimeReaderInformation) == 32);
LAYOUT(para_size, sizeof(PrimeReaderSettings) == 26);
LAYOUT(para_freq, offsetof(PrimeReaderSettings, StartFreq) == 8);
LAYOUT(para_tag, offsetof(PrimeReaderSettings, TagTime) == 24);
LAYOUT(perm_size, sizeof(PermissionSettings) == 55);
LAYOUT(perm_code, offsetof(PermissionSettings, CODE) == 51);

typedef struct {
    pthread_mutex_t lock;
    int open;
    PrimeReaderSettings para;
    PermissionSettings perm;
} Reader;

static Reader R = {
    PTHREAD_MUTEX_INITIALIZER, 0,
    { .Address = 0, .Protocol = 0, .Baud = 4, .Workmode = 0, .Port = 1, .Wiegand = 0, .Ant = 1,
      .Region = 4, .StartFreq = 865, .StartFreqde = 100, .StepFreq = 200, .Channel = 15,
      .Power = 26, .Area = 1, .QValue = 4, .Session = 0, .Startaddr = 2, .DataLen = 6,
      .Filtertime = 1, .Triggletime = 3, .Buzzertime = 1, .TagTime = 1 },
    { 0 },
};

static const char FIRMWARE[] = "1.2.0";

/* "COM<n>" with n = 1..16 written without leading zeros; returns n, or 0 if malformed. */
static int com_number(const char *name)
{
    if (!name || (name[0] | 0x20) != 'c' || (name[1] | 0x20) != 'o' || (name[2] | 0x20) != 'm')
        return 0;
    const char *d = name + 3;
    size_t len = strlen(d);
    if (len < 1 || len > 2 || strspn(d, "0123456789") != len || d[0] == '0') return 0;
    int n = d[0] - '0';
    if (len == 2) n = n * 10 + d[1] - '0';
    return n <= 16 ? n : 0;
}

/* Locks the reader if the handle is the open reader; returns 0 (locked) or E_HANDLE. */
static int enter(void *hComm)
{
    if (hComm != (void *)&R) return E_HANDLE;
    pthread_mutex_lock(&R.lock);
    if (R.open) return OK;
    pthread_mutex_unlock(&R.lock);
    return E_HANDLE;
}

static int leave(int rc)
{
    pthread_mutex_unlock(&R.lock);
    return rc;
}

int OpenDevice(void **hComm, const char *strComPort, u8 baudrate)
{
    if (hComm) *hComm = NULL;
    int n = com_number(strComPort);
    if (n == 0) return E_PORT;
    if (baudrate > 4 || !hComm) return E_PARAM;
    if (n != 1) return E_NOREPLY;
    pthread_mutex_lock(&R.lock);
    int rc = R.open ? E_OPENED : OK;
    if (rc == OK) { R.open = 1; *hComm = &R; }
    return leave(rc);
}

int CloseDevice(void *hComm)
{
    int rc = enter(hComm);
    if (rc != OK) return rc;
    R.open = 0;
    return leave(OK);
}

int GetDeviceInfo(void *hComm, PrimeReaderInformation *info)
{
    int rc = enter(hComm);
    if (rc != OK) return rc;
    if (!info) return leave(E_PARAM);
    memset(info, 0, sizeof *info);
    memcpy(info->FirmVersion, FIRMWARE, sizeof FIRMWARE);
    return leave(OK);
}

int GetDevicePara(void *hComm, PrimeReaderSettings *settings)
{
    int rc = enter(hComm);
    if (rc != OK) return rc;
    if (!settings) return leave(E_PARAM);
    *settings = R.para;
    return leave(OK);
}

int SetDevicePara(void *hComm, PrimeReaderSettings s)
{
    int rc = enter(hComm);
    if (rc != OK) return rc;
    if (s.Workmode > 6 || s.Region > 4 || s.Power > 33 || s.Area < 1 || s.Area > 6 ||
        s.QValue > 15 || s.Session > 3 || s.Channel < 1 || s.Channel > 63 ||
        s.StartFreq < 840 || s.StartFreq > 960 || s.StartFreqde > 999 || s.Baud > 4)
        return leave(E_PARAM);
    R.para = s;
    return leave(OK);
}

int GetLongPermissonPara(void *hComm, PermissionSettings *settings)
{
    int rc = enter(hComm);
    if (rc != OK) return rc;
    if (!settings) return leave(E_PARAM);
    *settings = R.perm;
    return leave(OK);
}

int SetLongPermissonPara(void *hComm, PermissionSettings s)
{
    int rc = enter(hComm);
    if (rc != OK) return rc;
    if (s.MASKEN > 1 || s.MASKCONDITION > 1 || s.CODEEN > 1 || s.MASKLEN > 46)
        return leave(E_PARAM);
    R.perm = s;
    return leave(OK);
}
