/*
 * Stand-in for EqCrossoverDraw.dll, the native curve library of the EQ/AFC/crossover diagrams
 * (006 Win32.cs). It computes the magnitude response, in dB, of the EQ bands and crossover
 * corners it is given, on the frequency table it is given: EQ bands as the standard biquads
 * (peaking, notch, shelves, 2nd-order pass filters) at the sampling rate, crossover corners as
 * Butterworth, Bessel or Linkwitz-Riley high/low-pass of order 1 to 8.
 * Handles are small table indexes, since the callers keep them in an int.
 * Built by Smart.WinUI.csproj into libEqCrossoverDraw.so.
 */
#include <math.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define MAX_LEN 2048
#define MAX_EQ 64
#define MAX_HANDLES 256

typedef struct { int bypass, type; double freq, gain, q; } Band;
typedef struct {
    int used, haveHigh, haveLow, eqNum, len;
    double fs, table[MAX_LEN];
    Band eq[MAX_EQ];
    Band xover[2]; /* [0] low corner (low-pass), [1] high corner (high-pass) */
} Draw;

static Draw draws[MAX_HANDLES];

static Draw *get(intptr_t h) { return (h > 0 && h < MAX_HANDLES && draws[h].used) ? &draws[h] : NULL; }

static void set_table(Draw *d, int len, const double *t)
{
    if (len > MAX_LEN) len = MAX_LEN;
    if (len < 0) len = 0;
    d->len = len;
    if (t) memcpy(d->table, t, sizeof(double) * len);
}

intptr_t EqCrossoverDrawInit(int haveHigh, int haveLow, int eqNum, int len, double fs, const double *freqTable)
{
    for (int h = 1; h < MAX_HANDLES; h++) {
        if (!draws[h].used) {
            memset(&draws[h], 0, sizeof(Draw));
            draws[h].used = 1;
            draws[h].haveHigh = haveHigh;
            draws[h].haveLow = haveLow;
            draws[h].eqNum = eqNum > MAX_EQ ? MAX_EQ : eqNum;
            draws[h].fs = fs > 0 ? fs : 48000.0;
            for (int i = 0; i < MAX_EQ; i++) draws[h].eq[i].bypass = 1;
            draws[h].xover[0].bypass = draws[h].xover[1].bypass = 1;
            set_table(&draws[h], len, freqTable);
            return h;
        }
    }
    return 0;
}

void EqCrossoverDrawDestroy(intptr_t h) { Draw *d = get(h); if (d) d->used = 0; }

void SetFreqTable(intptr_t h, int len, const double *freqTable) { Draw *d = get(h); if (d) set_table(d, len, freqTable); }

void SetEqPara(intptr_t h, int num, int bypass, int type, double freq, double gain, double q)
{
    Draw *d = get(h);
    if (!d || num < 0 || num >= MAX_EQ) return;
    Band b = { bypass, type, freq, gain, q };
    d->eq[num] = b;
    if (num >= d->eqNum) d->eqNum = num + 1;
}

void SetCrossoverPara(intptr_t h, int isHigh, int bypass, int type, double freq, double gain)
{
    Draw *d = get(h);
    if (!d) return;
    Band b = { bypass, type, freq, gain, 0 };
    d->xover[isHigh ? 1 : 0] = b;
}

/* Q of a band N octaves wide. */
double CalcFormOctN2Q(double n)
{
    double p = pow(2.0, n);
    return p > 1.0 ? sqrt(p) / (p - 1.0) : 1.0;
}

/* |H| in dB of a biquad (RBJ cookbook) at frequency f. EQ types as EQType: 0 peaking, 1 notch,
 * 2 high shelf, 3 low shelf, 4 high-pass, 5 low-pass, 6 all-pass, 7/8 Butterworth 12 dB HPF/LPF,
 * 9/10 Bessel 12 dB HPF/LPF. A notch with a gain is a notch of that depth. */
static double biquad_db(const Band *b, double fs, double f)
{
    double q = b->q > 0 ? b->q : 0.7071;
    double A = pow(10.0, b->gain / 40.0), w0 = 2 * M_PI * b->freq / fs;
    double cw = cos(w0), sw = sin(w0), alpha = sw / (2 * q);
    double b0, b1, b2, a0, a1, a2;
    int type = b->type;
    if (type == 1 && b->gain != 0) type = 0;
    switch (type) {
    case 1: b0 = 1; b1 = -2 * cw; b2 = 1; a0 = 1 + alpha; a1 = -2 * cw; a2 = 1 - alpha; break;
    case 2: case 3: {
        double s = (type == 2) ? 1 : -1, sa = 2 * sqrt(A) * alpha;
        b0 = A * ((A + 1) + s * (A - 1) * cw + sa);
        b1 = -2 * s * A * ((A - 1) + s * (A + 1) * cw);
        b2 = A * ((A + 1) + s * (A - 1) * cw - sa);
        a0 = (A + 1) - s * (A - 1) * cw + sa;
        a1 = 2 * s * ((A - 1) - s * (A + 1) * cw);
        a2 = (A + 1) - s * (A - 1) * cw - sa;
        break; }
    case 4: case 7: case 9:
        if (type == 7) alpha = sw / (2 * 0.7071); else if (type == 9) alpha = sw / (2 * 0.5773);
        b0 = (1 + cw) / 2; b1 = -(1 + cw); b2 = (1 + cw) / 2; a0 = 1 + alpha; a1 = -2 * cw; a2 = 1 - alpha; break;
    case 5: case 8: case 10:
        if (type == 8) alpha = sw / (2 * 0.7071); else if (type == 10) alpha = sw / (2 * 0.5773);
        b0 = (1 - cw) / 2; b1 = 1 - cw; b2 = (1 - cw) / 2; a0 = 1 + alpha; a1 = -2 * cw; a2 = 1 - alpha; break;
    case 6: return 0.0;
    default: /* peaking */
        b0 = 1 + alpha * A; b1 = -2 * cw; b2 = 1 - alpha * A; a0 = 1 + alpha / A; a1 = -2 * cw; a2 = 1 - alpha / A; break;
    }
    double w = 2 * M_PI * f / fs, c1 = cos(w), s1 = sin(w), c2 = cos(2 * w), s2 = sin(2 * w);
    double nr = b0 + b1 * c1 + b2 * c2, ni = -(b1 * s1 + b2 * s2);
    double dr = a0 + a1 * c1 + a2 * c2, di = -(a1 * s1 + a2 * s2);
    double mag2 = (nr * nr + ni * ni) / (dr * dr + di * di);
    return mag2 > 1e-30 ? 10.0 * log10(mag2) : -300.0;
}

/* |theta_n(0) / theta_n(j x)|^2 of the Bessel polynomial of order n. */
static double bessel_mag2(int n, double x)
{
    double re = 0, im = 0, c0 = 0;
    for (int k = 0; k <= n; k++) {
        double a = 1; /* (2n-k)! / (2^(n-k) k! (n-k)!) */
        for (int i = n - k + 1; i <= 2 * n - k; i++) a *= i;
        for (int i = 2; i <= k; i++) a /= i;
        a /= pow(2.0, n - k);
        if (k == 0) c0 = a;
        double p = pow(x, k);
        switch (k % 4) { case 0: re += a * p; break; case 1: im += a * p; break; case 2: re -= a * p; break; default: im -= a * p; }
    }
    return c0 * c0 / (re * re + im * im);
}

/* Frequency scale that puts the Bessel filter's -3 dB point at 1. */
static double bessel_scale(int n)
{
    double lo = 0.01, hi = 100;
    for (int i = 0; i < 100; i++) { double m = sqrt(lo * hi); if (bessel_mag2(n, m) > 0.5) lo = m; else hi = m; }
    return lo;
}

/* Crossover corner in dB. Types as Topo_S.FilterType_e: 0 variable-Q (2nd order), 1-8
 * Butterworth, 9-16 Bessel, 17-24 Linkwitz-Riley of order 1-8. */
static double xover_db(const Band *b, int highPass, double f)
{
    if (b->bypass || b->freq <= 0 || f <= 0) return 0.0;
    double x = highPass ? b->freq / f : f / b->freq;
    int t = b->type, n = t == 0 ? 2 : ((t - 1) % 8) + 1;
    double db;
    if (t >= 9 && t <= 16) db = 10.0 * log10(bessel_mag2(n, x * bessel_scale(n)));
    else if (t >= 17) db = -20.0 * log10(1.0 + pow(x, n));
    else db = -10.0 * log10(1.0 + pow(x, 2.0 * n));
    return db + b->gain;
}

static double band_db(Draw *d, int i, double f) { return d->eq[i].bypass ? 0.0 : biquad_db(&d->eq[i], d->fs, f); }

void GetEqW(intptr_t h, int eqNum, double *w)
{
    Draw *d = get(h);
    if (!d || !w || eqNum < 0 || eqNum >= MAX_EQ) return;
    for (int i = 0; i < d->len; i++) w[i] = band_db(d, eqNum, d->table[i]);
}

void GetCrossorW(intptr_t h, int isHigh, double *w)
{
    Draw *d = get(h);
    if (!d || !w) return;
    for (int i = 0; i < d->len; i++) w[i] = xover_db(&d->xover[isHigh ? 1 : 0], isHigh, d->table[i]);
}

void GetW(intptr_t h, int len, double fs, const double *freqTable, double *w)
{
    Draw *d = get(h);
    if (!d || !w || !freqTable) return;
    if (fs > 0) d->fs = fs;
    for (int i = 0; i < len && i < MAX_LEN; i++) {
        double f = freqTable[i], db = 0;
        for (int k = 0; k < d->eqNum; k++) db += band_db(d, k, f);
        if (d->haveHigh) db += xover_db(&d->xover[1], 1, f);
        if (d->haveLow) db += xover_db(&d->xover[0], 0, f);
        w[i] = db;
    }
}
