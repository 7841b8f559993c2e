/*
 * Stand-in for the UHF188 reader library (UHFReader188.dll), written for this project from
 * its callers (src/Reader/StaticClassReader.cs and src/Reader/UHFReader188*.cs). It simulates
 * one reader in memory and talks to no hardware: the reader (address 0x00) sits on COM1 and
 * also answers over TCP/IP at any well-formed IPv4 address and port 1..65535, without sending
 * anything over the network. State lives until the library is unloaded.
 *
 * Build: gcc -shared -fPIC -O2 -o libUHFReader188.so uhf188.c
 * Mono 6.8 resolves DllImport("UHFReader188.dll") to libUHFReader188.so next to the .exe.
 *
 * Return codes: 0 ok, 0x30 no reader answers, 0x35 port already open, 0x37 invalid handle,
 * 0x38 invalid port, 0xFF parameter error. A failed set changes nothing.
 * (StdCall in the C# declarations has no effect on x86-64; these are plain C functions.)
 */
#include <pthread.h>
#include <stdio.h>
#include <string.h>

#define OK 0x00
#define E_NOREPLY 0x30
#define E_OPENED 0x35
#define E_HANDLE 0x37
#define E_PORT 0x38
#define E_PARAM 0xFF

#define READER_ADDR 0x00
#define NET_SESSIONS 8

typedef unsigned char u8;

static const u8 band_max_index[5] = { 62, 19, 49, 31, 14 }; /* User, Chinese, US, Korean, EU */

static struct {
    pthread_mutex_t lock;
    int next_handle;                 /* handles are positive and never reused */
    int com_handle;                  /* 0 = COM1 closed */
    struct { int handle, port; unsigned ip; } net[NET_SESSIONS];
    u8 version[2], reader_type, tr_type, dmaxfre, dminfre, power, scan_time, q, session;
    u8 wg_mode, wg_interval, wg_width, wg_pulse_interval;
    u8 work[6];                      /* mode, mode-state, memory, first word, word number, tag time */
    u8 psw[4];
} R = {
    PTHREAD_MUTEX_INITIALIZER, 1, 0, {{0, 0, 0}},
    {3, 1}, 0x09, 0x03, (u8)((4 >> 2) << 6 | 14), (u8)((4 & 3) << 6 | 0), 30, 10, 4, 0,
    0, 30, 10, 15,
    {0, 0, 1, 2, 6, 1},
    {0, 0, 0, 0},
};

static int baud_ok(u8 baud) { return baud <= 2 || baud == 5 || baud == 6; }

/* Address check: broadcast or the reader's own address answers and learns the real address. */
static int addressed(u8 *comAddr)
{
    if (!comAddr || (*comAddr != 0xFF && *comAddr != READER_ADDR)) return 0;
    *comAddr = READER_ADDR;
    return 1;
}

static int handle_open(int h)
{
    if (h <= 0) return 0;
    if (h == R.com_handle) return 1;
    for (int i = 0; i < NET_SESSIONS; i++)
        if (R.net[i].handle == h) return 1;
    return 0;
}

/* Common prologue of every command: lock, check the handle, then the address. */
#define BEGIN(comAddr, h)                                                              \
    pthread_mutex_lock(&R.lock);                                                       \
    int rc = OK;                                                                       \
    if (!handle_open(h)) { rc = E_HANDLE; goto out; }                                  \
    if (!addressed(comAddr)) { rc = E_NOREPLY; goto out; }
#define END out: pthread_mutex_unlock(&R.lock); return rc;

static int open_com(int port, u8 *comAddr, u8 baud, int *handle)
{
    if (port < 1 || port > 16) return E_PORT;
    if (!baud_ok(baud) || !handle) return E_PARAM;
    if (port != 1) return E_NOREPLY;
    if (R.com_handle) return E_OPENED;
    if (!addressed(comAddr)) return E_NOREPLY;
    R.com_handle = R.next_handle++;
    *handle = R.com_handle;
    return OK;
}

int AutoOpenComPort(int *port, u8 *comAddr, u8 baud, int *handle)
{
    if (!port || !handle || !baud_ok(baud)) return E_PARAM;
    pthread_mutex_lock(&R.lock);
    int rc = open_com(1, comAddr, baud, handle); /* the scan of COM1..16 finds the reader on COM1 */
    if (rc == OK) *port = 1;
    pthread_mutex_unlock(&R.lock);
    return rc;
}

int OpenComPort(int port, u8 *comAddr, u8 baud, int *handle)
{
    pthread_mutex_lock(&R.lock);
    int rc = open_com(port, comAddr, baud, handle);
    pthread_mutex_unlock(&R.lock);
    return rc;
}

int CloseSpecComPort(int handle)
{
    pthread_mutex_lock(&R.lock);
    int rc = (handle > 0 && handle == R.com_handle) ? OK : E_HANDLE;
    if (rc == OK) R.com_handle = 0;
    pthread_mutex_unlock(&R.lock);
    return rc;
}

static int parse_ipv4(const char *s, unsigned *ip)
{
    unsigned a[4];
    char tail;
    if (!s || strspn(s, "0123456789.") != strlen(s)) return 0;
    if (sscanf(s, "%3u.%3u.%3u.%3u%c", &a[0], &a[1], &a[2], &a[3], &tail) != 4) return 0;
    for (int i = 0; i < 4; i++) if (a[i] > 255) return 0;
    *ip = a[0] << 24 | a[1] << 16 | a[2] << 8 | a[3];
    return 1;
}

int OpenNetPort(int port, const char *ipAddr, u8 *comAddr, int *handle)
{
    unsigned ip;
    if (port < 1 || port > 65535 || !parse_ipv4(ipAddr, &ip)) return E_PORT;
    if (!handle) return E_PARAM;
    pthread_mutex_lock(&R.lock);
    int rc = OK, slot = -1;
    for (int i = 0; i < NET_SESSIONS; i++) {
        if (R.net[i].handle && R.net[i].ip == ip && R.net[i].port == port) { rc = E_OPENED; goto out; }
        if (!R.net[i].handle && slot < 0) slot = i;
    }
    if (slot < 0 || !addressed(comAddr)) { rc = E_NOREPLY; goto out; }
    R.net[slot].handle = *handle = R.next_handle++;
    R.net[slot].ip = ip;
    R.net[slot].port = port;
out:
    pthread_mutex_unlock(&R.lock);
    return rc;
}

int CloseNetPort(int handle)
{
    pthread_mutex_lock(&R.lock);
    int rc = E_HANDLE;
    for (int i = 0; i < NET_SESSIONS && handle > 0; i++)
        if (R.net[i].handle == handle) { R.net[i].handle = 0; rc = OK; }
    pthread_mutex_unlock(&R.lock);
    return rc;
}

int GetReaderInformation(u8 *comAddr, u8 *versionInfo, u8 *readerType, u8 *trType, u8 *dmaxfre,
                         u8 *dminfre, u8 *powerdBm, u8 *scanTime, int handle)
{
    BEGIN(comAddr, handle)
    if (!versionInfo || !readerType || !trType || !dmaxfre || !dminfre || !powerdBm || !scanTime) {
        rc = E_PARAM; goto out;
    }
    memcpy(versionInfo, R.version, 2);
    *readerType = R.reader_type; *trType = R.tr_type;
    *dmaxfre = R.dmaxfre; *dminfre = R.dminfre;
    *powerdBm = R.power; *scanTime = R.scan_time;
    END
}

int Writedfre(u8 *comAddr, u8 *dmaxfre, u8 *dminfre, int handle)
{
    BEGIN(comAddr, handle)
    if (!dmaxfre || !dminfre) { rc = E_PARAM; goto out; }
    int band = (*dmaxfre >> 6) << 2 | (*dminfre >> 6), max = *dmaxfre & 0x3F, min = *dminfre & 0x3F;
    if (band > 4 || min > max || max > band_max_index[band]) { rc = E_PARAM; goto out; }
    R.dmaxfre = *dmaxfre; R.dminfre = *dminfre;
    END
}

int WriteScanTime(u8 *comAddr, u8 *scanTime, int handle)
{
    BEGIN(comAddr, handle)
    if (!scanTime || *scanTime < 3) { rc = E_PARAM; goto out; }
    R.scan_time = *scanTime;
    END
}

int SetPowerDbm(u8 *comAddr, u8 powerDbm, int handle)
{
    BEGIN(comAddr, handle)
    if (powerDbm > 30) { rc = E_PARAM; goto out; }
    R.power = powerDbm;
    END
}

int GetQS(u8 *comAddr, u8 *qValue, u8 *session, int handle)
{
    BEGIN(comAddr, handle)
    if (!qValue || !session) { rc = E_PARAM; goto out; }
    *qValue = R.q; *session = R.session;
    END
}

int SetQS(u8 *comAddr, u8 qValue, u8 session, int handle)
{
    BEGIN(comAddr, handle)
    if (qValue > 15 || session > 3) { rc = E_PARAM; goto out; }
    R.q = qValue; R.session = session;
    END
}

int SetWGParameter(u8 *comAddr, u8 mode, u8 dataInterval, u8 pulseWidth, u8 pulseInterval, int handle)
{
    BEGIN(comAddr, handle)
    if ((mode & ~0x03) || pulseWidth == 0 || pulseInterval == 0) { rc = E_PARAM; goto out; }
    R.wg_mode = mode; R.wg_interval = dataInterval;
    R.wg_width = pulseWidth; R.wg_pulse_interval = pulseInterval;
    END
}

int SetWorkMode(u8 *comAddr, const u8 *p, int handle)
{
    BEGIN(comAddr, handle)
    if (!p || p[0] > 6 || (p[1] & ~0x1F) || p[2] > 9 || p[4] < 1 || p[4] > 32) { rc = E_PARAM; goto out; }
    memcpy(R.work, p, 6);
    END
}

int GetWorkModeParameter(u8 *comAddr, u8 *p, int handle)
{
    BEGIN(comAddr, handle)
    if (!p) { rc = E_PARAM; goto out; }
    p[0] = R.wg_mode; p[1] = R.wg_interval; p[2] = R.wg_width; p[3] = R.wg_pulse_interval;
    memcpy(p + 4, R.work, 6);
    p[10] = p[11] = 0;
    END
}

int GetPSW(u8 *comAddr, u8 *password, int handle)
{
    BEGIN(comAddr, handle)
    if (!password) { rc = E_PARAM; goto out; }
    memcpy(password, R.psw, 4);
    END
}

int SetPSW(u8 *comAddr, const u8 *password, int handle)
{
    BEGIN(comAddr, handle)
    if (!password) { rc = E_PARAM; goto out; }
    memcpy(R.psw, password, 4);
    END
}
