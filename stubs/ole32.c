/*
 * Stand-in for the lock's two ActiveX controls and the USB locks they talk to, so that the site
 * runs on Mono without Windows COM or the hardware. Mono creates a [ComImport] class through
 * CoCreateInstance from "ole32.dll"; built as libole32.so and found on LD_LIBRARY_PATH, this file
 * answers it with a TinyClass (_DTiny) or TinyPlusCtrlClass (ITinyPlusCtrl) object.
 * The attached locks are read from the file named by LOCKS_FILE (see stubs/locks.txt) and kept
 * in memory: writes last as long as the process. The network lock server is a licence server
 * and is not reached: it always refuses. This stand-in knows no lock's query secret.
 */
#include <arpa/inet.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t WCHAR;
typedef WCHAR *BSTR;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct {
    uint16_t vt, reserved1, reserved2, reserved3;
    union { int32_t lVal; BSTR bstrVal; void *pad[2]; };
} VARIANT;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define VT_I4 3
#define VT_BSTR 8
enum { NOT_ATTACHED = 1, WRONG_KEY = 2, WRITE_ERROR = 4, BAD_SERVER = 5, NO_SERVER = 6 };
enum { SERIALNUMBER, SPECIALID, DATAPARTITION, COUNTER, TIMER, NETWORKUSER, MAXNETWORKUSER };

static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xc0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IDispatch = {0x00020400, 0x0000, 0x0000, {0xc0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID CLSID_Tiny = {0x0ca5a93d, 0xf6bd, 0x4398, {0x80, 0x9a, 0x9f, 0x76, 0x72, 0x76, 0xef, 0x77}};
static const GUID IID_DTiny = {0x1262a1cc, 0x7b5c, 0x4a3f, {0xbf, 0xfb, 0x41, 0x28, 0x02, 0x7a, 0x09, 0x79}};
static const GUID CLSID_TinyPlus = {0x6dc390a4, 0x4de4, 0x46cc, {0xae, 0xa6, 0xb3, 0x6f, 0x36, 0x4c, 0xa9, 0xb0}};
static const GUID IID_ITinyPlusCtrl = {0x052660db, 0x4727, 0x409b, {0xa2, 0x61, 0xdc, 0x91, 0x6a, 0xb8, 0x52, 0x25}};

/* BSTR as Mono on Linux lays it out: a 4-byte length in bytes, then UTF-16, then a 0. */
static BSTR bstr_new(const WCHAR *s, int n)
{
    uint32_t *p = malloc(4 + (n + 1) * sizeof(WCHAR));
    BSTR b = (BSTR)(p + 1);
    p[0] = n * sizeof(WCHAR);
    if (s) memcpy(b, s, n * sizeof(WCHAR));
    b[n] = 0;
    return b;
}

static int bstr_len(BSTR b) { return b ? ((uint32_t *)b)[-1] / sizeof(WCHAR) : 0; }
static BSTR bstr_copy(BSTR b) { return bstr_new(b, bstr_len(b)); }
static void bstr_free(BSTR b) { if (b) free((uint32_t *)b - 1); }

static BSTR bstr_ascii(const char *s)
{
    int n = strlen(s);
    BSTR b = bstr_new(NULL, n);
    for (int i = 0; i < n; i++) b[i] = (unsigned char)s[i];
    return b;
}

static int bstr_eq(BSTR a, BSTR b)
{
    return bstr_len(a) == bstr_len(b) && !memcmp(a, b, bstr_len(a) * sizeof(WCHAR));
}

/* The attached locks. */
typedef struct {
    BSTR user, safe1, safe2, serial, special, partition;
    int counter, timer, maxnt, nt;
} lock;
static lock *locks;
static int nlocks = -1;

static void load_locks(void)
{
    const char *path = getenv("LOCKS_FILE");
    FILE *f = path ? fopen(path, "r") : NULL;
    char line[1024], k[5][256];
    int n;
    nlocks = 0;
    while (f && fgets(line, sizeof line, f)) {
        lock l;
        if (line[0] == '#' || sscanf(line, "%255s %255s %255s %255s %255s %d %d %d %d %n", k[0], k[1], k[2],
                                     k[3], k[4], &l.counter, &l.timer, &l.maxnt, &l.nt, &n) < 9)
            continue;
        line[strcspn(line, "\r\n")] = 0;
        l.user = bstr_ascii(k[0]), l.safe1 = bstr_ascii(k[1]), l.safe2 = bstr_ascii(k[2]);
        l.serial = bstr_ascii(k[3]), l.special = bstr_ascii(k[4]), l.partition = bstr_ascii(line + n);
        locks = realloc(locks, (nlocks + 1) * sizeof(lock));
        locks[nlocks++] = l;
    }
    if (f) fclose(f);
}

/* One control object; both controls share it, each with its own vtable. */
typedef struct {
    void **vtbl;
    const GUID *iid;
    int refs;
    short err;
    int current;                  /* index into locks, or -1 */
    int local;                    /* Initialize = true: this machine's locks */
    BSTR password, server;
} control;

/* Makes current the first lock from index `from` with the user key (a TinyPlus control also
   matches the safe keys): 0; WRONG_KEY when locks are attached but none fits; NOT_ATTACHED when
   none is. */
static short find(control *c, int from, BSTR user, BSTR safe1, BSTR safe2)
{
    int plus = c->iid == &IID_ITinyPlusCtrl;
    c->current = -1;
    c->err = nlocks ? WRONG_KEY : NOT_ATTACHED;
    for (int i = from; i < nlocks; i++)
        if (bstr_eq(locks[i].user, user) && (!plus || (bstr_eq(locks[i].safe1, safe1) && bstr_eq(locks[i].safe2, safe2)))) {
            c->current = i;
            return c->err = 0;
        }
    return c->err;
}

/* The next lock after the current one with the same keys: 0, or NOT_ATTACHED. */
static short find_next(control *c)
{
    if (c->current < 0) return c->err = NOT_ATTACHED;
    lock *l = &locks[c->current];
    if (find(c, c->current + 1, l->user, l->safe1, l->safe2)) c->err = NOT_ATTACHED;
    return c->err;
}

/* The lock server is a licence server: the stand-in refuses every address it is given. */
static short reach_server(control *c, BSTR server)
{
    char ip[64] = "";
    struct in_addr a;
    for (int i = 0; i < bstr_len(server) && i < 63; i++) ip[i] = server[i] < 128 ? server[i] : '?';
    c->current = -1;
    c->local = 0;
    return c->err = inet_pton(AF_INET, ip, &a) == 1 ? NO_SERVER : BAD_SERVER;
}

static lock *current(control *c) { return c->current < 0 ? NULL : &locks[c->current]; }

static int writable(control *c)
{
    if (current(c)) return 1;
    c->err = WRITE_ERROR;
    return 0;
}

/* IUnknown and IDispatch */
static HRESULT QueryInterface(control *c, const GUID *iid, void **out)
{
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, &IID_IDispatch, sizeof(GUID)) &&
        memcmp(iid, c->iid, sizeof(GUID))) {
        *out = NULL;
        return E_NOINTERFACE;
    }
    c->refs++;
    *out = c;
    return S_OK;
}

static uint32_t AddRef(control *c) { return ++c->refs; }

static uint32_t Release(control *c)
{
    if (--c->refs) return c->refs;
    bstr_free(c->password);
    bstr_free(c->server);
    free(c);
    return 0;
}

static HRESULT NotImplemented(void) { return E_NOTIMPL; }

/* _DTiny: dispatch-only, PreserveSig; properties first, then the methods, in declared order. */
static short get_TinyErrCode(control *c) { return c->err; }
static void put_Initialize(control *c, int16_t on) { c->local = on != 0; }
static void put_UserPassWord(control *c, BSTR s) { bstr_free(c->password); c->password = bstr_copy(s); }
static void put_ShowTinyInfo(control *c, int16_t on) { if (on && c->local) find(c, 0, c->password, NULL, NULL); }
static void put_ServerIP(control *c, BSTR s) { bstr_free(c->server); c->server = bstr_copy(s); }
static void put_NetWorkINIT(control *c, int16_t on) { if (on) reach_server(c, c->server); }
static BSTR get_SerialNumber(control *c) { return current(c) ? bstr_copy(current(c)->serial) : bstr_new(NULL, 0); }
static BSTR get_SpecialID(control *c) { return current(c) ? bstr_copy(current(c)->special) : bstr_new(NULL, 0); }
static BSTR get_DataPartition(control *c) { return current(c) ? bstr_copy(current(c)->partition) : bstr_new(NULL, 0); }
static void put_DataPartition(control *c, BSTR s)
{
    if (!writable(c)) return;
    bstr_free(current(c)->partition);
    current(c)->partition = bstr_copy(s);
}
static int get_NTUserMax(control *c) { return current(c) ? current(c)->maxnt : 0; }
static int get_NTUser(control *c) { return current(c) ? current(c)->nt : 0; }
static int get_Counter(control *c) { return current(c) ? current(c)->counter : 0; }
static void put_Counter(control *c, int v) { if (writable(c)) current(c)->counter = v; }
static int get_Timer(control *c) { return current(c) ? current(c)->timer : 0; }
static void put_Timer(control *c, int v) { if (writable(c)) current(c)->timer = v; }
static void NextTinyHID(control *c) { find_next(c); }
static void FirstTinyHID(control *c, BSTR password) { find(c, 0, password, NULL, NULL); }
static BSTR GetDataPartitionHID(control *c, short begin, short end)
{
    BSTR p = current(c) ? current(c)->partition : NULL;
    int n = bstr_len(p);
    if (end >= n) end = n - 1;
    return begin <= end && begin >= 0 ? bstr_new(p + begin, end - begin + 1) : bstr_new(NULL, 0);
}

static void *tiny_vtbl[] = {
    QueryInterface, AddRef, Release,
    NotImplemented, NotImplemented, NotImplemented, NotImplemented,
    get_TinyErrCode, put_Initialize, put_UserPassWord, put_ShowTinyInfo, put_ServerIP, put_NetWorkINIT,
    get_SerialNumber, get_SpecialID, get_DataPartition, put_DataPartition, get_NTUserMax, get_NTUser,
    get_Counter, put_Counter, get_Timer, put_Timer,
    NextTinyHID, FirstTinyHID, GetDataPartitionHID, get_SpecialID, get_NTUserMax, get_NTUser,
    get_Counter, get_Timer, put_DataPartition, put_Counter, put_Timer, NotImplemented, get_SerialNumber,
};

/* ITinyPlusCtrl: dual; each method returns an HRESULT and its value through the last argument. */
static HRESULT FindFirstTPlus(control *c, BSTR user, BSTR safe1, BSTR safe2, short *ret)
{
    *ret = find(c, 0, user, safe1, safe2);
    return S_OK;
}

static HRESULT FindNextTPlus(control *c, short *ret)
{
    *ret = find_next(c);
    return S_OK;
}

static HRESULT FindNetTPlus(control *c, BSTR server, BSTR user, short *ret)
{
    (void)user;
    *ret = reach_server(c, server);
    return S_OK;
}

static HRESULT GetTPlusErrorCode(control *c, short *ret)
{
    *ret = c->err;
    return S_OK;
}

static HRESULT GetTPlusData(control *c, int item, VARIANT *ret)
{
    lock *l = current(c);
    BSTR s = NULL;
    memset(ret, 0, sizeof *ret); /* VT_EMPTY */
    if (!l) return S_OK;
    switch (item) {
    case SERIALNUMBER: s = l->serial; break;
    case SPECIALID: s = l->special; break;
    case DATAPARTITION: s = l->partition; break;
    case COUNTER: ret->lVal = l->counter; break;
    case TIMER: ret->lVal = l->timer; break;
    case NETWORKUSER: ret->lVal = l->nt; break;
    case MAXNETWORKUSER: ret->lVal = l->maxnt; break;
    default: return S_OK;
    }
    if (s) ret->vt = VT_BSTR, ret->bstrVal = bstr_copy(s);
    else ret->vt = VT_I4;
    return S_OK;
}

/* The writes are _DTiny's, which set WRITE_ERROR when no lock is current. */
static HRESULT SetTPlusData(control *c, int item, VARIANT value, short *ret)
{
    c->err = 0;
    if (item == DATAPARTITION && value.vt == VT_BSTR) put_DataPartition(c, value.bstrVal);
    else if (item == COUNTER && value.vt == VT_I4) put_Counter(c, value.lVal);
    else if (item == TIMER && value.vt == VT_I4) put_Timer(c, value.lVal);
    else c->err = WRITE_ERROR;
    *ret = c->err;
    return S_OK;
}

/* Not a genuine lock, so no lock's secret: the answer is this stand-in's own digest of the text
   and the current lock's serial number, as 20 hex digits. */
static HRESULT GetTPlusQuery(control *c, BSTR text, BSTR *ret)
{
    uint64_t h = 1469598103934665603ULL;
    char hex[21];
    if (!current(c)) {
        *ret = bstr_new(NULL, 0);
        return S_OK;
    }
    for (int i = 0; i < bstr_len(text); i++) h = (h ^ text[i]) * 1099511628211ULL;
    for (int i = 0; i < bstr_len(current(c)->serial); i++) h = (h ^ current(c)->serial[i]) * 1099511628211ULL;
    snprintf(hex, sizeof hex, "%016llX%04X", (unsigned long long)h, (unsigned)(h >> 29) & 0xFFFF);
    *ret = bstr_ascii(hex);
    return S_OK;
}

static void *plus_vtbl[] = {
    QueryInterface, AddRef, Release,
    NotImplemented, NotImplemented, NotImplemented, NotImplemented,
    FindFirstTPlus, FindNextTPlus, FindNetTPlus, GetTPlusErrorCode, GetTPlusData, SetTPlusData, GetTPlusQuery,
};

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    control *c;
    HRESULT hr;
    (void)outer, (void)context;
    *out = NULL;
    if (memcmp(clsid, &CLSID_Tiny, sizeof(GUID)) && memcmp(clsid, &CLSID_TinyPlus, sizeof(GUID)))
        return REGDB_E_CLASSNOTREG;
    if (nlocks < 0) load_locks();
    c = calloc(1, sizeof *c);
    c->current = -1;
    if (!memcmp(clsid, &CLSID_Tiny, sizeof(GUID))) c->vtbl = tiny_vtbl, c->iid = &IID_DTiny;
    else c->vtbl = plus_vtbl, c->iid = &IID_ITinyPlusCtrl;
    hr = QueryInterface(c, iid, out);
    if (hr) free(c);
    return hr;
}
