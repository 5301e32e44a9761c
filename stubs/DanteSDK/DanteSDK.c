/*
 * Stand-in for DanteSDK.dll, the native Dante discovery and control library DCApp calls
 * (declared in 006 Smart.WinUI.Lib.Win32). It simulates a few Dante devices on the network,
 * each with 16 receive and 16 transmit channels, and keeps their names, routes (receive
 * subscriptions), latency, redundancy mode and addresses. Set calls are checked, queued and
 * answered from a worker thread through the DT_Event callback given to Init, the way the
 * SDK answers: a set returns 0 when accepted, the result comes later as an event.
 * No network traffic: the devices live in this process. Built by DCApp.csproj with gcc.
 */
#define _GNU_SOURCE
#include <arpa/inet.h>
#include <dlfcn.h>
#include <ifaddrs.h>
#include <net/if.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define CH_MAX 16
#define DEV_MAX 16
#define LABEL 12  /* one channel label slot in DT_DEV_INFO */
#define SUB 36    /* one "channel@device" subscription slot */
#define NAME 32

/* Event numbers of Win32.DT_EVENT_E */
enum {
    EV_CAN_DEV, EV_DELLDEV, EV_CHANGEDEV, EV_ADDDEV, EV_SETROUTE_OK, EV_SETROUTE_FAIL,
    EV_SETDEVNAME_OK, EV_SETDEVNAME_FAIL, EV_SETRXNAME_OK, EV_SETRXNAME_FAIL, EV_SETTXNAME_OK,
    EV_SETTXNAME_FAIL, EV_SERVER_FAILED, EV_DEV_RESOLVING, EV_SETLATENCY_OK, EV_SETLATENCY_FAIL,
    EV_SETREBOOT_OK, EV_SETREBOOT_FAIL, EV_SETIPADDR_OK, EV_SETIPADDR_FAIL, EV_SETREDUNDANT_OK,
    EV_SETREDUNDANT_FAIL, EV_REQUESTINFO_OK, EV_REQUESTINFO_FAIL, EV_SETTXNAME_OTHER
};

/* Layouts of ZenriLor.SubDevice's marshalled structs (Pack = 4). */
#pragma pack(push, 4)
typedef struct { char flag[32], ip[32], mask[32], gateway[32], dns[32]; } DT_DEV_IP_INFO;
typedef struct {
    char name[NAME];
    char ipaddr[32];
    int rxnum;
    char rxchannelname[LABEL * CH_MAX];
    char rxsub[SUB * CH_MAX];
    int rxstatus[CH_MAX];
    int rxid[CH_MAX];
    int txnum;
    char txchannelname[LABEL * CH_MAX];
    char txchannelLablename[LABEL * CH_MAX];
    int itxchannelLableId[CH_MAX];
    int txid[CH_MAX];
    unsigned int rx_latency;
    unsigned short rx_fpp;
    int mode;
    int iflag;
    DT_DEV_IP_INFO devip[2];
    int numip;
} DT_DEV_INFO;
typedef struct { int devnum; DT_DEV_INFO devinfo[DEV_MAX]; } DT_DEV_INFO_LIST;
typedef struct { char strdev[32]; int itype; char oldname[32]; char newname[32]; void *tmpContent; } stuProcNameInfo;
typedef struct { char rxdevice[32]; int rxchannel; char txdevice[32]; int txchannel; char txchannelname[32]; void *tmpContent; } stuProcRouteInfo;
#pragma pack(pop)

typedef int (*DT_Event)(void *conn, int evnt, void *param, void *context);

/* One simulated device. */
typedef struct {
    char name[NAME], defname[NAME];
    char rx[CH_MAX][LABEL], tx[CH_MAX][LABEL];
    char sub[CH_MAX][SUB];          /* "txchannel@txdevice" or "" */
    unsigned int latency;
    unsigned short fpp;
    int redundant;
    DT_DEV_IP_INFO ip[2];
    int dhcp[2];
    time_t offline_until;           /* rebooting until then */
} Device;

enum { REQ_ROUTE, REQ_NAME, REQ_LATENCY, REQ_IP, REQ_REBOOT, REQ_REDUNDANT, REQ_INFO, REQ_DISCOVER, REQ_BACK };

typedef struct Req {
    int kind, dev, i1, i2, i3;
    char s1[NAME], s2[NAME], s3[NAME], s4[NAME], s5[NAME];
    void *ctx;
    struct Req *next;
} Req;

typedef struct {
    int route_id;
    DT_Event cb;
    void *ctx;
    int running;
    Req *head, *tail;
    pthread_cond_t cond;
    DT_DEV_INFO_LIST list;          /* what DT_DevSearch hands out */
    int accepted, refused, events;
} Conn;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Device devs[3];
static int ndevs;
static Conn *current;

static void copy(char *dst, const char *src, size_t n)
{
    memset(dst, 0, n);
    if (src) strncpy(dst, src, n - 1);
}

static int online(int d) { return devs[d].offline_until <= time(NULL); }

static int find_dev(const char *name)
{
    for (int d = 0; d < ndevs; d++)
        if (name && strcmp(devs[d].name, name) == 0 && online(d)) return d;
    return -1;
}

static int find_label(char labels[CH_MAX][LABEL], const char *name)
{
    for (int c = 0; c < CH_MAX; c++)
        if (name && strcmp(labels[c], name) == 0) return c;
    return -1;
}

/* Devices get addresses in the subnet of the adapter Init was given (by interface index), or
 * link-local ones when that adapter has no IPv4 address. */
static void address_for(int route_id, int d, int port, DT_DEV_IP_INFO *ip)
{
    struct ifaddrs *ifa = NULL, *p;
    memset(ip, 0, sizeof *ip);
    if (port == 0 && getifaddrs(&ifa) == 0) {
        for (p = ifa; p; p = p->ifa_next) {
            if (!p->ifa_addr || p->ifa_addr->sa_family != AF_INET || !p->ifa_netmask) continue;
            if ((int)if_nametoindex(p->ifa_name) != route_id) continue;
            unsigned a = ntohl(((struct sockaddr_in *)p->ifa_addr)->sin_addr.s_addr);
            unsigned m = ntohl(((struct sockaddr_in *)p->ifa_netmask)->sin_addr.s_addr);
            unsigned host = (a & m) | ((a + 100 + d) & ~m);
            struct in_addr x;
            x.s_addr = htonl(host); inet_ntop(AF_INET, &x, ip->ip, sizeof ip->ip);
            x.s_addr = htonl(m); inet_ntop(AF_INET, &x, ip->mask, sizeof ip->mask);
            break;
        }
        freeifaddrs(ifa);
    }
    if (!ip->ip[0]) {
        snprintf(ip->ip, sizeof ip->ip, "169.254.%d.%d", 10 + port, 101 + d);
        strcpy(ip->mask, "255.255.0.0");
    }
}

static void init_devices(int route_id)
{
    if (ndevs) return;
    ndevs = 3;
    for (int d = 0; d < ndevs; d++) {
        Device *v = &devs[d];
        memset(v, 0, sizeof *v);
        snprintf(v->name, NAME, "DEV-%02d", d + 1);
        strcpy(v->defname, v->name);
        for (int c = 0; c < CH_MAX; c++) {
            snprintf(v->rx[c], LABEL, "%02d", c + 1);
            snprintf(v->tx[c], LABEL, "%02d", c + 1);
        }
        v->latency = 1000;
        v->fpp = 16;
        v->dhcp[0] = v->dhcp[1] = 1;
        address_for(route_id, d, 0, &v->ip[0]);
        address_for(route_id, d, 1, &v->ip[1]);
    }
    /* The second device listens to the first one's first two channels. */
    snprintf(devs[1].sub[0], SUB, "%s@%s", devs[0].tx[0], devs[0].name);
    snprintf(devs[1].sub[1], SUB, "%s@%s", devs[0].tx[1], devs[0].name);
}

static void fill_info(int d, DT_DEV_INFO *o)
{
    Device *v = &devs[d];
    memset(o, 0, sizeof *o);
    copy(o->name, v->name, sizeof o->name);
    copy(o->ipaddr, v->ip[0].ip, sizeof o->ipaddr);
    o->rxnum = o->txnum = CH_MAX;
    for (int c = 0; c < CH_MAX; c++) {
        memcpy(o->rxchannelname + c * LABEL, v->rx[c], LABEL);
        memcpy(o->rxsub + c * SUB, v->sub[c], SUB);
        memcpy(o->txchannelLablename + c * LABEL, v->tx[c], LABEL);
        snprintf(o->txchannelname + c * LABEL, LABEL, "%02d", c + 1);
        o->rxid[c] = o->txid[c] = o->itxchannelLableId[c] = c + 1;
        o->rxstatus[c] = v->sub[c][0] ? 1 : 0;
    }
    o->rx_latency = v->latency;
    o->rx_fpp = v->fpp;
    o->mode = o->iflag = v->redundant;
    o->devip[0] = v->ip[0];
    o->devip[1] = v->ip[1];
    strcpy(o->devip[0].flag, v->dhcp[0] ? "dhcp" : "static");
    strcpy(o->devip[1].flag, v->dhcp[1] ? "dhcp" : "static");
    o->numip = 2;
}

/* Called with the lock held. */
static void enqueue(Conn *c, Req *r)
{
    r->next = NULL;
    if (c->tail) c->tail->next = r; else c->head = r;
    c->tail = r;
    pthread_cond_signal(&c->cond);
}

/* Checks what can be checked at once and queues the request; -1 when refused. */
static int submit(void *h, Req *r)
{
    Conn *c = h;
    int ok;
    pthread_mutex_lock(&lock);
    ok = c && c->running && (r->kind == REQ_DISCOVER || r->kind == REQ_BACK || r->dev >= 0);
    if (ok) { c->accepted++; enqueue(c, r); } else { if (c) c->refused++; free(r); }
    pthread_mutex_unlock(&lock);
    return ok ? 0 : -1;
}

static Req *req(int kind, const char *dev, void *ctx)
{
    Req *r = calloc(1, sizeof *r);
    r->kind = kind;
    r->ctx = ctx;
    pthread_mutex_lock(&lock);
    r->dev = find_dev(dev);
    pthread_mutex_unlock(&lock);
    return r;
}

/* After a callback Mono leaves the worker registered with it in its blocking (native) state, and it
 * aborts ("Cannot transition thread ... from STATE_BLOCKING with DO_BLOCKING") when it is called
 * from that state: by the next callback once the worker was given back (see leave_runtime), or by
 * leave_runtime itself when a lock it takes is busy. So a thread Mono knows goes back to its running
 * state for these calls, and back to native after them. A thread Mono never saw is left to the
 * callback's own adoption. Outside Mono nothing is done. */
static void *enter_runtime(void **stack)
{
    void *(*known)(void) = (void *(*)(void))dlsym(RTLD_DEFAULT, "mono_thread_info_current_unchecked");
    void *(*unsafe)(void **) = (void *(*)(void **))dlsym(RTLD_DEFAULT, "mono_threads_enter_gc_unsafe_region");
    return known && known() ? unsafe(stack) : NULL;
}

static void leave_native(void *cookie, void **stack)
{
    void (*safe)(void *, void **) = (void (*)(void *, void **))dlsym(RTLD_DEFAULT, "mono_threads_exit_gc_unsafe_region");
    if (cookie) safe(cookie, stack);
}

static void emit(Conn *c, int ev, void *param)
{
    pthread_mutex_lock(&lock);
    int run = c->running;
    if (run) c->events++;
    pthread_mutex_unlock(&lock);
    if (run) {
        void *stack = NULL, *cookie = enter_runtime(&stack);
        c->cb(c, ev, param, c->ctx);
        leave_native(cookie, &stack);
    }
}

static int valid_ip(const char *s, int may_be_empty)
{
    struct in_addr a;
    if (!s || !*s || strcmp(s, "...") == 0) return may_be_empty;
    return inet_pton(AF_INET, s, &a) == 1;
}

/* A rebooted device is back on line after its reboot time. */
static void *come_back(void *arg)
{
    Req *back = calloc(1, sizeof *back);
    back->kind = REQ_BACK;
    sleep(3);
    submit(arg, back);
    return NULL;
}

/* Carries out one request and answers it; runs on the worker thread. */
static void process(Conn *c, Req *r)
{
    Device *v = r->dev >= 0 ? &devs[r->dev] : NULL;
    int ok = 0, ev_ok = 0, ev_fail = 0, changed = 0;
    stuProcNameInfo ni;
    stuProcRouteInfo ri;

    usleep(50000); /* network round trip */
    pthread_mutex_lock(&lock);
    switch (r->kind) {
    case REQ_ROUTE: { /* s1 tx device, s2 tx channel name, i1 rx channel (1-based), i2 tx channel */
        memset(&ri, 0, sizeof ri);
        copy(ri.rxdevice, v->name, 32);
        ri.rxchannel = r->i1;
        copy(ri.txdevice, r->s1, 32);
        ri.txchannel = r->i2;
        copy(ri.txchannelname, r->s2, 32);
        ri.tmpContent = r->ctx;
        if (strcmp(r->s1, "-") == 0) {
            v->sub[r->i1 - 1][0] = 0;
            ok = 1;
        } else {
            int t = find_dev(r->s1);
            int ch = t < 0 ? -1 : find_label(devs[t].tx, r->s2);
            if (ch >= 0) {
                snprintf(v->sub[r->i1 - 1], SUB, "%s@%s", devs[t].tx[ch], devs[t].name);
                ri.txchannel = ch + 1;
                ok = 1;
            }
        }
        ev_ok = EV_SETROUTE_OK; ev_fail = EV_SETROUTE_FAIL;
        break;
    }
    case REQ_NAME: { /* i1 type 0 device, 1 rx, 2 tx; s1 old, s2 new ("" gives the default back) */
        char (*labels)[LABEL] = r->i1 == 1 ? v->rx : v->tx;
        memset(&ni, 0, sizeof ni);
        copy(ni.strdev, v->name, 32);
        ni.itype = r->i1;
        copy(ni.oldname, r->s1, 32);
        copy(ni.newname, r->s2, 32);
        ni.tmpContent = r->ctx;
        if (r->i1 == 0) {
            const char *n = r->s2[0] ? r->s2 : v->defname;
            int other = find_dev(n);
            if (strlen(n) < NAME && (other < 0 || other == r->dev)) {
                copy(v->name, n, NAME);
                copy(ni.newname, n, 32);
                ok = 1;
            }
            ev_ok = EV_SETDEVNAME_OK; ev_fail = EV_SETDEVNAME_FAIL;
        } else {
            int ch = find_label(labels, r->s1);
            char def[LABEL];
            if (ch >= 0) {
                snprintf(def, LABEL, "%02d", ch + 1);
                const char *n = r->s2[0] ? r->s2 : def;
                int other = find_label(labels, n);
                /* a label must fit its 12-byte slot and be unique on the device */
                if (strlen(n) < LABEL && (other < 0 || other == ch)) {
                    copy(labels[ch], n, LABEL);
                    copy(ni.newname, n, 32);
                    ok = 1;
                }
            }
            ev_ok = r->i1 == 1 ? EV_SETRXNAME_OK : EV_SETTXNAME_OK;
            ev_fail = r->i1 == 1 ? EV_SETRXNAME_FAIL : EV_SETTXNAME_FAIL;
        }
        break;
    }
    case REQ_LATENCY: /* i1 latency in microseconds, i2 fpp */
        if (r->i1 == 250 || r->i1 == 500 || r->i1 == 1000 || r->i1 == 2000 || r->i1 == 5000) {
            v->latency = r->i1;
            if (r->i2) v->fpp = r->i2;
            ok = changed = 1;
        }
        ev_ok = EV_SETLATENCY_OK; ev_fail = EV_SETLATENCY_FAIL;
        break;
    case REQ_REDUNDANT:
        if (r->i1 == 0 || r->i1 == 1) { v->redundant = r->i1; ok = changed = 1; }
        ev_ok = EV_SETREDUNDANT_OK; ev_fail = EV_SETREDUNDANT_FAIL;
        break;
    case REQ_IP: /* i1 interface 0/1, i2 dhcp; s1..s4 ip, mask, dns, gateway */
        if (r->i1 == 0 || r->i1 == 1) {
            DT_DEV_IP_INFO *ip = &v->ip[r->i1];
            if (r->i2) {
                address_for(c->route_id, r->dev, r->i1, ip);
                v->dhcp[r->i1] = 1;
                ok = changed = 1;
            } else if (valid_ip(r->s1, 0) && valid_ip(r->s2, 0) && valid_ip(r->s3, 1) && valid_ip(r->s4, 1)) {
                memset(ip, 0, sizeof *ip);
                copy(ip->ip, r->s1, 32);
                copy(ip->mask, r->s2, 32);
                if (strcmp(r->s3, "...")) copy(ip->dns, r->s3, 32);
                if (strcmp(r->s4, "...")) copy(ip->gateway, r->s4, 32);
                v->dhcp[r->i1] = 0;
                ok = changed = 1;
            }
        }
        ev_ok = EV_SETIPADDR_OK; ev_fail = EV_SETIPADDR_FAIL;
        break;
    case REQ_REBOOT:
        v->offline_until = time(NULL) + 3;
        ok = 1;
        ev_ok = EV_SETREBOOT_OK;
        break;
    case REQ_INFO:
        ok = 1;
        ev_ok = EV_REQUESTINFO_OK;
        break;
    }
    pthread_mutex_unlock(&lock);

    switch (r->kind) {
    case REQ_DISCOVER: /* devices answer discovery one after another, then the search ends */
        for (int d = 0; d < ndevs; d++) { usleep(200000); emit(c, EV_ADDDEV, NULL); }
        emit(c, EV_CAN_DEV, NULL);
        return;
    case REQ_BACK: /* a rebooted device shows up again */
        emit(c, EV_ADDDEV, NULL);
        return;
    case REQ_ROUTE:
        emit(c, ok ? ev_ok : ev_fail, &ri);
        return;
    case REQ_NAME:
        emit(c, ok ? ev_ok : ev_fail, &ni);
        return;
    }
    emit(c, ok ? ev_ok : ev_fail, NULL);
    if (changed) emit(c, EV_CHANGEDEV, NULL);
    if (r->kind == REQ_REBOOT) {
        pthread_t t;
        emit(c, EV_DELLDEV, NULL);
        if (pthread_create(&t, NULL, come_back, c) == 0) pthread_detach(t);
    }
}

/* Mono adopts the worker as one of its threads at its first DT_Event callback. It waits for such a
 * thread when the program ends, and when the thread itself ends, Mono cleans it up inside the C
 * library's thread exit: an abort was seen there ("tcache_thread_shutdown(): unaligned tcache chunk
 * detected") when the worker still left after 1 s idle, in a heap that DCApp's route replies, then
 * changing controls off the window thread, could already have corrupted. The worker lives as long
 * as its connection, and whenever it has nothing to do it gives itself
 * back to the runtime (mono_thread_detach), so that the program can end while it waits. Outside
 * Mono these functions are not found and nothing is done. */
static void leave_runtime(void)
{
    void *(*adopted)(void) = (void *(*)(void))dlsym(RTLD_DEFAULT, "mono_thread_internal_current");
    void *(*root)(void) = (void *(*)(void))dlsym(RTLD_DEFAULT, "mono_get_root_domain");
    int (*enter)(void *, int) = (int (*)(void *, int))dlsym(RTLD_DEFAULT, "mono_domain_set");
    void *(*thread)(void) = (void *(*)(void))dlsym(RTLD_DEFAULT, "mono_thread_current");
    void (*detach)(void *) = (void (*)(void *))dlsym(RTLD_DEFAULT, "mono_thread_detach");
    if (adopted && adopted()) {
        void *stack = NULL, *cookie = enter_runtime(&stack);
        enter(root(), 0);
        detach(thread());
        leave_native(cookie, &stack);
    }
}

/* One worker per connection, from Init to UnInit. */
static void *worker(void *arg)
{
    Conn *c = arg;
    for (;;) {
        pthread_mutex_lock(&lock);
        if (!c->head) { pthread_mutex_unlock(&lock); leave_runtime(); pthread_mutex_lock(&lock); }
        while (c->running && !c->head) pthread_cond_wait(&c->cond, &lock);
        if (!c->running) { pthread_mutex_unlock(&lock); break; }
        Req *r = c->head;
        c->head = r->next;
        if (!c->head) c->tail = NULL;
        pthread_mutex_unlock(&lock);
        process(c, r);
        free(r);
    }
    leave_runtime();
    return NULL;
}

void *Init(int iRouteId, DT_Event d, void *context)
{
    pthread_t t;
    Conn *c = calloc(1, sizeof *c);
    c->route_id = iRouteId;
    c->cb = d;
    c->ctx = context;
    c->running = 1;
    pthread_cond_init(&c->cond, NULL);
    pthread_mutex_lock(&lock);
    init_devices(iRouteId);
    current = c;
    pthread_mutex_unlock(&lock);
    if (pthread_create(&t, NULL, worker, c) != 0) return NULL;
    pthread_detach(t);
    Req *r = calloc(1, sizeof *r);
    r->kind = REQ_DISCOVER;
    submit(c, r);
    return c;
}

/* Stops the answers of a connection. The handle itself stays valid (never freed), since an
 * answer may still be on its way through the callback. */
void *UnInit(void *h)
{
    Conn *c = h;
    if (!c) return NULL;
    pthread_mutex_lock(&lock);
    c->running = 0;
    pthread_cond_signal(&c->cond);
    if (current == c) current = NULL;
    pthread_mutex_unlock(&lock);
    return NULL;
}

/* Lists the devices on line; the callback is not called, the list is returned. */
void *DT_DevSearch(void *h, void *cb, void *context)
{
    Conn *c = h;
    if (!c) return NULL;
    pthread_mutex_lock(&lock);
    memset(&c->list, 0, sizeof c->list);
    for (int d = 0; d < ndevs; d++)
        if (online(d)) fill_info(d, &c->list.devinfo[c->list.devnum++]);
    pthread_mutex_unlock(&lock);
    return &c->list;
}

int DT_SetRoute(void *h, const char *rxdevice, int rxchannel, const char *device, int txchannel, const char *strtxchnname, void *ctx)
{
    Req *r = req(REQ_ROUTE, rxdevice, ctx);
    if (rxchannel < 1 || rxchannel > CH_MAX || !device) r->dev = -1;
    r->i1 = rxchannel;
    r->i2 = txchannel;
    copy(r->s1, device, NAME);
    copy(r->s2, strtxchnname, NAME);
    return submit(h, r);
}

int DT_SetName(void *h, const char *devicename, int itype, const char *oldname, const char *newname, void *ctx)
{
    Req *r = req(REQ_NAME, devicename, ctx);
    if (itype < 0 || itype > 2) r->dev = -1;
    r->i1 = itype;
    copy(r->s1, oldname, NAME);
    copy(r->s2, newname, NAME);
    return submit(h, r);
}

/* Five ints: devices on line, requests accepted, requests refused, events sent, route id. */
int DT_GetStatus(void *h, int *p)
{
    Conn *c = h;
    if (!c || !p) return 0;
    pthread_mutex_lock(&lock);
    p[0] = 0;
    for (int d = 0; d < ndevs; d++) p[0] += online(d);
    p[1] = c->accepted;
    p[2] = c->refused;
    p[3] = c->events;
    p[4] = c->route_id;
    pthread_mutex_unlock(&lock);
    return 1;
}

int DT_SetLatency(void *h, const char *devicename, int rx_latency, unsigned short rx_tpp, void *ctx)
{
    Req *r = req(REQ_LATENCY, devicename, ctx);
    r->i1 = rx_latency;
    r->i2 = rx_tpp;
    return submit(h, r);
}

int DT_SetIpAddr(void *h, const char *devicename, int index, int iDhcp, const char *ip, const char *mask, const char *dns, const char *gw, void *ctx)
{
    Req *r = req(REQ_IP, devicename, ctx);
    r->i1 = index;
    r->i2 = iDhcp;
    copy(r->s1, ip, NAME);
    copy(r->s2, mask, NAME);
    copy(r->s3, dns, NAME);
    copy(r->s4, gw, NAME);
    return submit(h, r);
}

int DT_SetReboot(void *h, const char *devicename, void *ctx)
{
    return submit(h, req(REQ_REBOOT, devicename, ctx));
}

int DT_SetRedundant(void *h, const char *devicename, int iRedundant, void *ctx)
{
    Req *r = req(REQ_REDUNDANT, devicename, ctx);
    r->i1 = iRedundant;
    return submit(h, r);
}

int DT_RequestInfo(void *h, const char *devicename, void *ctx)
{
    return submit(h, req(REQ_INFO, devicename, ctx));
}
