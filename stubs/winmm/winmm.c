/*
 * Stands in for the Windows MCI device (winmm.dll) on this host, for Lib.media.Device.
 * It keeps each opened alias with its file's length and answers the string commands
 * Device sends: open, close, seek, status length|position|mode, play [to], pause, set speed
 * (put/where are known but unsupported: there is no video window). No sound is output:
 * a playing position just moves with the monotonic clock. Times are in milliseconds.
 * Build: gcc -shared -fPIC -O2 -o libwinmm.so winmm.c
 */
#define _GNU_SOURCE   /* memmem, strdup */
#include <ctype.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

/* MCI error codes (MCIERR_BASE 256 + n) */
enum { E_DEVNAME = 263, E_CMD = 261, E_KEYWORD = 259, E_INT = 270, E_PARAM = 273, E_UNSUP = 274,
       E_NOFILE = 275, E_RANGE = 282, E_ALIAS = 289, E_FILE = 296, E_MEM = 264 };

typedef struct {
    char alias[128];
    long long len;   /* file length, ms */
    double pos;      /* position when playing started or stopped, ms */
    double t0;       /* clock at play start, ms */
    long long to;    /* play stops here */
    int speed;       /* 1000 = normal */
    int mode;        /* 0 stopped, 1 playing, 2 paused */
} Dev;

#define MAXDEV 64
static Dev devs[MAXDEV];
static int ndev;
static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;

static double now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000.0 + ts.tv_nsec / 1e6;
}

/* Brings a playing device's position up to the clock; stops it at its `to`. */
static double position(Dev *d)
{
    if (d->mode == 1) {
        double t = now_ms(), p = d->pos + (t - d->t0) * d->speed / 1000.0;
        if (p >= d->to) { p = (double)d->to; d->mode = 0; }
        d->pos = p; d->t0 = t;
    }
    return d->pos;
}

static unsigned rd32(const unsigned char *p) { return p[0] | p[1] << 8 | p[2] << 16 | (unsigned)p[3] << 24; }

/* WAV: data chunk bytes / byte rate from the fmt chunk. */
static long long wav_len(const unsigned char *b, long n)
{
    unsigned rate = 0;
    long p = 12;
    while (p + 8 <= n) {
        unsigned sz = rd32(b + p + 4);
        if (!memcmp(b + p, "fmt ", 4) && p + 20 <= n) rate = rd32(b + p + 16);
        if (!memcmp(b + p, "data", 4)) {
            long long bytes = sz;
            if (bytes > n - p - 8) bytes = n - p - 8;   /* streamed files carry a bogus size */
            return rate ? bytes * 1000 / rate : -1;
        }
        p += 8 + sz + (sz & 1);
    }
    return -1;
}

/* MPEG audio Layer III frame header at b: returns frame bytes, sets samples and rate; 0 if none. */
static long mp3_frame(const unsigned char *b, int *samples, int *rate)
{
    static const int br1[] = {0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320};
    static const int br2[] = {0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160};
    static const int sr[] = {44100, 48000, 32000};
    int ver = b[1] >> 3 & 3, bri = b[2] >> 4, sri = b[2] >> 2 & 3;
    if (b[0] != 0xFF || (b[1] & 0xE0) != 0xE0 || ver == 1 || (b[1] >> 1 & 3) != 1
        || bri == 0 || bri == 15 || sri == 3)
        return 0;
    *rate = sr[sri] >> (ver == 3 ? 0 : ver == 2 ? 1 : 2);   /* MPEG1, 2, 2.5 */
    *samples = ver == 3 ? 1152 : 576;
    return (ver == 3 ? 144000L * br1[bri] : 72000L * br2[bri]) / *rate + (b[2] >> 1 & 1);
}

/* MP3: skips an ID3v2 tag and sums the frames' samples (this handles VBR); the Xing/Info/VBRI
 * header frame holds no audio and is not counted. Resyncs past junk on frames like the first. */
static long long mp3_len(const unsigned char *b, long n)
{
    long p = 0, len;
    long long total = 0;
    int s, r, s0 = 0, r0 = 0, first = 1;
    if (n >= 10 && !memcmp(b, "ID3", 3))
        p = 10 + ((b[6] & 127) << 21 | (b[7] & 127) << 14 | (b[8] & 127) << 7 | (b[9] & 127))
            + (b[5] & 0x10 ? 10 : 0);
    for (; p + 4 <= n; p++) {
        if (!(len = mp3_frame(b + p, &s, &r))) continue;
        if (first) {   /* the first frame must be followed by another (or the end) */
            int s2, r2;
            if (p + len + 4 <= n && (!mp3_frame(b + p + len, &s2, &r2) || r2 != r)) continue;
            s0 = s; r0 = r; first = 0;
            long end = p + 40 < n ? p + 40 : n;   /* the tag sits right after the side info */
            if (memmem(b + p, end - p, "Xing", 4) || memmem(b + p, end - p, "Info", 4)
                || memmem(b + p, end - p, "VBRI", 4)) { p += len - 1; continue; }
        } else if (s != s0 || r != r0) continue;
        if (p + len > n) break;   /* truncated last frame */
        total += s;
        p += len - 1;
    }
    return first ? -1 : (total * 1000 + r0 / 2) / r0;
}

/* Length of a WAV or MP3 file by its content, in ms; -1 unreadable, -2 unknown format. */
static long long file_len(const char *path)
{
    char alt[4096];
    FILE *f = fopen(path, "rb");
    if (!f && strlen(path) < sizeof alt) {   /* the program writes Windows paths */
        char *c;
        strcpy(alt, path);
        for (c = alt; *c; c++) if (*c == '\\') *c = '/';
        f = fopen(alt, "rb");
    }
    if (!f) return -1;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    rewind(f);
    unsigned char *b = n > 0 ? malloc(n) : NULL;
    long long len = -2;
    if (b && fread(b, 1, n, f) == (size_t)n)
        len = n >= 12 && !memcmp(b, "RIFF", 4) && !memcmp(b + 8, "WAVE", 4) ? wav_len(b, n) : mp3_len(b, n);
    if (len < 0) len = -2;
    free(b);
    fclose(f);
    return len;
}

/* Splits the command into words; "quoted" words keep their spaces. */
static int split(char *s, char **w, int max)
{
    int n = 0;
    while (n < max) {
        while (isspace((unsigned char)*s)) s++;
        if (!*s) break;
        if (*s == '"') {
            w[n++] = ++s;
            while (*s && *s != '"') s++;
        } else {
            w[n++] = s;
            while (*s && !isspace((unsigned char)*s)) s++;
        }
        if (*s) *s++ = 0;
    }
    return n;
}

static int num(const char *s, long long *v)
{
    char *e;
    if (!s) return E_PARAM;
    *v = strtoll(s, &e, 10);
    return *s && !*e ? 0 : E_INT;
}

static long long clamp(long long v, long long hi) { return v < 0 ? 0 : v > hi ? hi : v; }

static int command(char *cmd, char *ret, int retLen)
{
    char *w[32];
    int n = split(cmd, w, 32), i;
    long long v;
    Dev *d = NULL;
    if (n < 2) return n ? E_PARAM : E_CMD;
    if (!strcasecmp(w[0], "open")) {
        const char *alias = w[1];
        for (i = 2; i < n; i++) {
            if (!strcasecmp(w[i], "alias") && i + 1 < n) alias = w[++i];
            else if (!strcasecmp(w[i], "type") && i + 1 < n) i++;
            else if (strcasecmp(w[i], "type") && strcasecmp(w[i], "wait"))
                return E_KEYWORD;
        }
        for (i = 0; i < ndev; i++) if (!strcasecmp(devs[i].alias, alias)) return E_ALIAS;
        if (ndev == MAXDEV || strlen(alias) >= sizeof devs[0].alias) return E_MEM;
        long long len = file_len(w[1]);
        if (len < 0) return len == -1 ? E_NOFILE : E_FILE;
        d = &devs[ndev++];
        memset(d, 0, sizeof *d);
        strcpy(d->alias, alias);
        d->len = len;
        d->speed = 1000;
        return 0;
    }
    for (i = 0; i < ndev; i++) if (!strcasecmp(devs[i].alias, w[1])) d = &devs[i];
    if (!d) return E_DEVNAME;
    position(d);
    if (!strcasecmp(w[0], "close")) {
        *d = devs[--ndev];
    } else if (!strcasecmp(w[0], "seek")) {   /* seeking stops playback */
        if (n < 4 || strcasecmp(w[2], "to")) return E_PARAM;
        if ((i = num(w[3], &v))) return i;
        d->pos = (double)clamp(v, d->len);
        d->mode = 0;
    } else if (!strcasecmp(w[0], "play")) {
        long long from = (long long)d->pos, to = d->len;
        for (i = 2; i < n; i++) {
            if (!strcasecmp(w[i], "wait")) continue;
            if (strcasecmp(w[i], "to")) return E_KEYWORD;
            int e = num(i + 1 < n ? w[++i] : NULL, &v);
            if (e) return e;
            to = clamp(v, d->len);
        }
        d->pos = (double)from;
        d->to = to;
        d->t0 = now_ms();
        d->mode = from < to ? 1 : 0;
    } else if (!strcasecmp(w[0], "pause")) {
        if (d->mode == 1) d->mode = 2;
    } else if (!strcasecmp(w[0], "set")) {
        if (n < 4 || strcasecmp(w[2], "speed")) return E_KEYWORD;
        if ((i = num(w[3], &v))) return i;
        if (v <= 0) return E_RANGE;
        d->speed = (int)v;
    } else if (!strcasecmp(w[0], "status")) {
        char buf[32];
        if (n < 3) return E_PARAM;
        if (!strcasecmp(w[2], "length")) snprintf(buf, sizeof buf, "%lld", d->len);
        else if (!strcasecmp(w[2], "position")) snprintf(buf, sizeof buf, "%lld", (long long)d->pos);
        else if (!strcasecmp(w[2], "mode")) strcpy(buf, d->mode == 1 ? "playing" : d->mode ? "paused" : "stopped");
        else return E_KEYWORD;
        if (ret && retLen > 0) snprintf(ret, retLen, "%s", buf);
    } else if (!strcasecmp(w[0], "put") || !strcasecmp(w[0], "where")) {
        return E_UNSUP;   /* audio only: no window, no source rectangle */
    } else {
        return E_CMD;
    }
    return 0;
}

int mciSendStringA(const char *cmd, char *ret, int retLen, void *hwnd)
{
    (void)hwnd;
    if (ret && retLen > 0) *ret = 0;
    if (!cmd) return E_CMD;
    char *s = strdup(cmd);
    if (!s) return E_MEM;
    pthread_mutex_lock(&mu);
    int e = command(s, ret, retLen);
    pthread_mutex_unlock(&mu);
    free(s);
    return e;
}

int mciGetErrorString(int err, char *buf, int len)
{
    static const struct { int code; const char *text; } msgs[] = {
        {E_KEYWORD, "Unknown parameter in the command."},
        {E_CMD, "Unknown command."},
        {E_DEVNAME, "The device is not open or not recognized."},
        {E_MEM, "Not enough memory, or too many devices open."},
        {E_INT, "A parameter is not a valid integer."},
        {E_PARAM, "A required parameter is missing."},
        {E_UNSUP, "The device does not support this command."},
        {E_NOFILE, "The file cannot be found or read."},
        {E_RANGE, "A parameter is out of range."},
        {E_ALIAS, "The alias is already in use."},
        {E_FILE, "The file is not a WAV or MP3 file."},
    };
    size_t i;
    if (!buf || len <= 0) return 0;
    for (i = 0; i < sizeof msgs / sizeof msgs[0]; i++)
        if (msgs[i].code == err) { snprintf(buf, len, "%s", msgs[i].text); return 1; }
    snprintf(buf, len, "Unknown MCI error %d.", err);
    return 0;
}
