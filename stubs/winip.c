/*
 * winip.c - a STAND-IN for the register library WinIP.dll and for the fiscal
 * cash register behind it.  It is NOT the real library and talks to no device:
 * it keeps a simulated register in plain text files and answers the calls of
 * src/comm.cs in the formats comm.cs parses (written from src/ and
 * /work/shared/notes/device.md only).  Build: gcc -shared -fPIC -O2
 * -o libWinIP.so winip.c -lpthread.  Mono finds libWinIP.so next to the .exe;
 * user32 RegisterWindowMessage/SendMessage are mapped here by App.config.
 *
 * Environment
 *   WINIP_STATE    folder of the register memory (default ./winip_state,
 *                  resolved at every call).  Missing or without meta.txt =
 *                  a fresh register; files already there are kept.
 *   WINIP_PORT     if set, konfig.txt (current dir) must name this port,
 *                  else every call that talks to the register returns 0x15.
 *   WINIP_TYPE     device type for a fresh register (273/274/275, def. 275).
 *   WINIP_PLU_MAX  highest item number for a fresh register (def. 20000).
 *   WINIP_TRACE    file to append every call with its input and output.
 *
 * Files in the state folder (one record per line, bytes as the program sent
 * them, CP852 passes through; RS/GS/US = 0x1E/0x1D/0x1F):
 *   meta.txt        key=value: nr, type, name, subgroup, unique, cpuid,
 *                   clock_offset (s), receipt (last receipt no), report
 *                   (next daily report no), record, plu_max, status (set
 *                   __OStatus bits, e.g. 71,163,164; __WylKasy
 *                   adds 66), ysr1/ysr2 (32 hex), repfile
 *   articles.txt    article lines without '$' (key = field 0)
 *   depts.txt cashiers.txt addons.txt keys.txt    likewise
 *   cashtypes.txt   "D<n><GS>F<label>..." (key = D sub-field)
 *   payments.txt    <n> TAB <name> TAB <kind> TAB <change allowed 0/1>
 *   currencies.txt  <n> TAB <code> TAB <rate> TAB <name>
 *   xh.txt ya.txt yy.txt   settings records "<letter><sub>{RS<sub>}"
 *   pk.txt          barcode prefixes (one line, TAB-separated)
 *   barcodes.txt    <plu> TAB <additional barcode>
 *   services.txt    <socket> TAB <context or 0> TAB <fields>...   (YiW)
 *   online.txt      "A<i><RS><X><value>"                      (xHW z)
 *   header.txt      receipt header: <line 1-6> TAB <text> TAB <wide> TAB <high> TAB <centre>
 *   vat.txt         VAT rates: <letter A-G> TAB <rate: "23,00", REZERWA or ZWOLNIONA>
 *                   (a rate missing = REZERWA)
 *   units.txt       units: <n 1-16> TAB <name>
 *   sales.txt       SALES STORE, written by tests or by hand:
 *                     P <TAB> plu  <TAB> quantity <TAB> value   item sales
 *                     D <TAB> dept <TAB> quantity <TAB> value   department sales
 *                     R <TAB> plu  <TAB> quantity <TAB> value   package returns
 *                     V <TAB> VAT letter <TAB> value             totals per rate
 *                   quantity/value are copied verbatim into the replies
 *                   (e.g. "2,000" "10,00"); '#' lines are comments.
 *                   SCD clears P and R, SDD clears D.
 *   printed.txt     one line per printout asked for (RRP, RPP, VMT A1); a
 *                   printed daily report (RRP I1) also advances meta "report"
 *   fs/             the register file system (fMO..fUM); generated reports
 *                   are fs/RAP<n>.TXT, logs are read from fs/Logs/.
 * Errors: the code is returned and raport.txt (current directory) is written:
 *   "#<nr>" / "#<code> (<text>)" / "#<function> <detail>" / "$<code or sub-code>".
 *   Sub-codes with 0xEC: 805 no such directory (comm.cs:5106 then sends fMD),
 *   801 no such file (own choice).
 */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdarg.h>
#include <ctype.h>
#include <time.h>
#include <errno.h>
#include <pthread.h>
#include <dirent.h>
#include <unistd.h>
#include <sys/stat.h>

#define EXPORT __attribute__((visibility("default")))
#define RS 0x1E
#define GS 0x1D
#define US 0x1F
typedef unsigned char u8;

static pthread_mutex_t mx = PTHREAD_MUTEX_INITIALIZER;
static int last_err;
static int keep_open;
static char sdir[4096];

/* ---------- small helpers: growing buffer, string list ---------- */
typedef struct { char *s; size_t n, cap; } buf;
static void bcat(buf *b, const char *s, size_t n)
{
    if (b->n + n + 1 > b->cap) { b->cap = (b->n + n + 1) * 2; b->s = realloc(b->s, b->cap); }
    memcpy(b->s + b->n, s, n); b->n += n; b->s[b->n] = 0;
}
static void bstr(buf *b, const char *s) { bcat(b, s, strlen(s)); }
static void bpf(buf *b, const char *fmt, ...)
{
    va_list ap; char *p = NULL; va_start(ap, fmt);
    int n = vasprintf(&p, fmt, ap); va_end(ap);
    if (n > 0) bcat(b, p, n);
    free(p);
}

typedef struct { int n, cap; char **v; } list;
static void ladd(list *l, const char *s)
{
    if (l->n == l->cap) { l->cap = l->cap ? l->cap * 2 : 16; l->v = realloc(l->v, l->cap * sizeof *l->v); }
    l->v[l->n++] = strdup(s);
}
static void lfree(list *l) { for (int i = 0; i < l->n; i++) free(l->v[i]); free(l->v); memset(l, 0, sizeof *l); }
static void lset(list *l, int i, const char *s) { free(l->v[i]); l->v[i] = strdup(s); }
static void ldel(list *l, int i) { free(l->v[i]); memmove(l->v + i, l->v + i + 1, (l->n - i - 1) * sizeof *l->v); l->n--; }
static const char *fi(const list *l, int i) { return i < l->n ? l->v[i] : ""; }

/* split s on sep into l (empty fields kept) */
static void split(const char *s, char sep, list *l)
{
    memset(l, 0, sizeof *l);
    for (;;) {
        const char *e = strchr(s, sep);
        size_t n = e ? (size_t)(e - s) : strlen(s);
        char *t = strndup(s, n); ladd(l, t); free(t);
        if (!e) break;
        s = e + 1;
    }
}
static char *join(const list *l, char sep)
{
    buf b = {0}; bstr(&b, "");
    for (int i = 0; i < l->n; i++) { if (i) bcat(&b, &sep, 1); bstr(&b, l->v[i]); }
    return b.s;
}
static void rtrim(char *s) { size_t n = strlen(s); while (n && (s[n-1] == ' ' || s[n-1] == '\t' || s[n-1] == '\r')) s[--n] = 0; }
static int isint(const char *s)
{
    while (*s == ' ') s++;
    if (*s == '-' || *s == '+') s++;
    if (!isdigit((u8)*s)) return 0;
    while (isdigit((u8)*s)) s++;
    while (*s == ' ' || *s == '\r') s++;
    return *s == 0;
}

static char *readall(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb"); if (!f) return NULL;
    buf b = {0}; char tmp[65536]; size_t n;
    bstr(&b, "");
    while ((n = fread(tmp, 1, sizeof tmp, f)) > 0) bcat(&b, tmp, n);
    fclose(f);
    if (len) *len = b.n;
    return b.s;
}
/* read lines: NUL bytes dropped, CR stripped, empty lines skipped; -1 if missing */
static int readlines(const char *path, list *l)
{
    size_t n; memset(l, 0, sizeof *l);
    char *s = readall(path, &n); if (!s) return -1;
    size_t k = 0; for (size_t i = 0; i < n; i++) if (s[i]) s[k++] = s[i]; s[k] = 0;
    for (char *p = s; *p; ) {
        char *e = strchr(p, '\n'); if (e) *e = 0;
        size_t m = strlen(p); if (m && p[m-1] == '\r') p[m-1] = 0;
        if (*p) ladd(l, p);
        if (!e) break;
        p = e + 1;
    }
    free(s);
    return 0;
}
static int writefile(const char *path, const char *s, size_t n, const char *mode)
{
    FILE *f = fopen(path, mode); if (!f) return -1;
    int ok = fwrite(s, 1, n, f) == n; ok &= fclose(f) == 0;
    return ok ? 0 : -1;
}

/* ---------- state folder and tables ---------- */
static void spath(char *d, const char *name) { snprintf(d, 4096, "%s/%s", sdir, name); }
static void tload(const char *name, list *l) { char p[4096]; spath(p, name); if (readlines(p, l) < 0) memset(l, 0, sizeof *l); }
static void tsave(const char *name, const list *l)
{
    char p[4096]; spath(p, name); buf b = {0}; bstr(&b, "");
    for (int i = 0; i < l->n; i++) { bstr(&b, l->v[i]); bstr(&b, "\n"); }
    writefile(p, b.s, b.n, "wb"); free(b.s);
}
static void tappend(const char *name, const char *line)
{
    char p[4096]; spath(p, name); FILE *f = fopen(p, "ab");
    if (f) { fputs(line, f); fputc('\n', f); fclose(f); }
}

static list meta;
static const char *mget(const char *k)
{
    size_t n = strlen(k);
    for (int i = 0; i < meta.n; i++) if (!strncmp(meta.v[i], k, n) && meta.v[i][n] == '=') return meta.v[i] + n + 1;
    return "";
}
static long mgeti(const char *k) { return atol(mget(k)); }
static void mset(const char *k, const char *v)
{
    char *line; if (asprintf(&line, "%s=%s", k, v) < 0) return;
    size_t n = strlen(k); int i;
    for (i = 0; i < meta.n; i++) if (!strncmp(meta.v[i], k, n) && meta.v[i][n] == '=') break;
    if (i < meta.n) lset(&meta, i, line); else ladd(&meta, line);
    free(line); tsave("meta.txt", &meta);
}
static void mseti(const char *k, long v) { char t[32]; snprintf(t, sizeof t, "%ld", v); mset(k, t); }

static void seed(const char *name, const char *content)
{
    char p[4096]; spath(p, name);
    if (access(p, F_OK) != 0) writefile(p, content, strlen(content), "wb");
}
/* Fresh register = what comm.kasowanie* write (settings, add-ons, cashier
 * types, cleared cashiers/currencies/payments 3-7) + paymentEdit's fixed
 * slots 1 and 2 + identity. */
static void state_init(void)
{
    const char *e = getenv("WINIP_STATE");
    snprintf(sdir, sizeof sdir, "%s", e && *e ? e : "winip_state");
    for (char *q = sdir + 1; *q; q++) if (*q == '/') { *q = 0; mkdir(sdir, 0777); *q = '/'; }
    mkdir(sdir, 0777);
    char p[4096]; spath(p, "meta.txt");
    lfree(&meta);
    if (access(p, F_OK) != 0) {
        const char *t = getenv("WINIP_TYPE"), *m = getenv("WINIP_PLU_MAX");
        int type = t && atoi(t) ? atoi(t) : 275;
        srand((unsigned)time(NULL) ^ (unsigned)getpid() ^ (unsigned)(size_t)&type);
        unsigned u = ((unsigned)rand() * 7919u + (unsigned)time(NULL)) % 100000000u;
        buf b = {0};
        bpf(&b, "nr=1\ntype=%d\nname=%s\nsubgroup=\nunique=ZST%08u\ncpuid=%08X\n", type,
            type == 273 ? "K10" : type == 274 ? "MINI" : "JOTA", u, u);
        bpf(&b, "clock_offset=0\nreceipt=0\nreport=1\nrecord=0\nplu_max=%d\nstatus=71,163,164\n",
            m && atoi(m) > 0 ? atoi(m) : 20000);
        bpf(&b, "ysr1=%032d\nysr2=%032d\nrepfile=0\n", 0, 0);
        writefile(p, b.s, b.n, "wb"); free(b.s);
        seed("xh.txt", "a 1\nbA120\x1e" "C50\x1e" "E1\nc 1\ndA120\x1e" "C50\x1e" "D1\ne 0\x1e\"1\x1e#1\n"
             "fA1800\x1e" "B1800\x1e" "C900\x1e" "D900\ng 1\x1e!1\x1e\"1\x1e#1\ni 0\x1e!0\n"
             "jA3\x1e" "BELZABK10\x1e" "C4321\nk 0\nnA2\no 0\x1e!0\npA0000-00-000000\x1e" "B12345678\n"
             "q 0\x1e!0\nrA\n");
        seed("ya.txt", "a 0\x1e!0\x1e\"0\x1e#1\x1e$0\x1e%0\x1e&0\x1e'0\nbA10\x1e" "B10\x1e" "C0\x1e" "D0\x1e" "E6\x1e" "F0,00\n");
        seed("yy.txt", "a 0\x1e!1\x1e#0\x1e,1\x1e(0\x1e)0\x1e*0\x1e+1\x1e-0\nbAEUR\x1e" "B0\x1e" "C0000000000\ncB000000\x1e" "C\x1e" "D0\n");
        seed("pk.txt", "27\t29\t\t23\t24\n");
        seed("addons.txt", "1\t\t0\t0\t0\n2\t\t0\t0\t0\n3\t\t0\t0\t0\n4\t\t0\t0\t0\n5\t\t0\t0\t0\n6\t\t0\t0\t0\n");
        seed("cashtypes.txt", "D1\x1d" "FKASJER\nD2\x1d" "FSTARSZY KASJER\nD3\x1d" "FADMINISTRATOR\nD4\x1d" "FKIEROWNIK\n"
             "D5\x1d" "FRodzaj 5\nD6\x1d" "FRodzaj 6\nD7\x1d" "FRodzaj 7\nD8\x1d" "FRodzaj 8\n");
        seed("payments.txt", "1\tK\x90SZP\x90NZ\t1\t1\n2\tBANKK\xb5RTYA\t2\t0\n3\t\t10\t0\n4\t\t10\t0\n5\t\t10\t0\n6\t\t10\t0\n7\t\t10\t0\n");
        const char *empty[] = { "articles.txt", "depts.txt", "cashiers.txt", "currencies.txt", "keys.txt",
                                "barcodes.txt", "services.txt", "online.txt", "sales.txt", "printed.txt" };
        for (size_t i = 0; i < sizeof empty / sizeof *empty; i++) seed(empty[i], "");
    }
    tload("meta.txt", &meta);
}
static int devtype(void) { return (int)mgeti("type"); }
static time_t now_reg(void) { return time(NULL) + mgeti("clock_offset"); }

/* numeric key of field 0, NOKEY if it is not a number */
#define NOKEY (-2147483647L)
static long key0(const char *s) { char t[64]; size_t n = strcspn(s, "\t"); if (n > 60) n = 60; memcpy(t, s, n); t[n] = 0; return isint(t) ? atol(t) : NOKEY; }
static long keyD(const char *s)   /* cashier types: D sub-field, GS-separated */
{
    for (const char *p = s; p; p = strchr(p, GS)) { if (*p == GS) p++; if (*p == 'D') return atol(p + 1); }
    return NOKEY;
}
typedef long (*keyfn)(const char *);
typedef struct { long k; int i; char *s; } ent;
static int entcmp(const void *a, const void *b)
{
    const ent *x = a, *y = b;
    if (x->k != y->k) return x->k < y->k ? -1 : 1;
    return x->i - y->i;
}
/* stable sort by key; with dedupe the last line of each key wins */
static void lsort(list *l, keyfn kf, int dedupe)
{
    if (!l->n) return;
    ent *e = malloc(l->n * sizeof *e);
    for (int i = 0; i < l->n; i++) { e[i].k = kf(l->v[i]); e[i].i = i; e[i].s = l->v[i]; }
    qsort(e, l->n, sizeof *e, entcmp);
    int m = 0;
    for (int i = 0; i < l->n; i++) {
        if (dedupe && i + 1 < l->n && e[i + 1].k == e[i].k) { free(e[i].s); continue; }
        l->v[m++] = e[i].s;
    }
    l->n = m; free(e);
}
static int tfind(const list *l, long k, keyfn kf) { for (int i = 0; i < l->n; i++) if (kf(l->v[i]) == k) return i; return -1; }
static int lcmp(const void *a, const void *b) { long x = *(const long *)a, y = *(const long *)b; return x < y ? -1 : x > y; }
static void tdelkeys(list *l, keyfn kf, long *k, int nk)
{
    qsort(k, nk, sizeof *k, lcmp);
    int m = 0;
    for (int i = 0; i < l->n; i++) {
        long x = kf(l->v[i]);
        if (nk && bsearch(&x, k, nk, sizeof *k, lcmp)) free(l->v[i]); else l->v[m++] = l->v[i];
    }
    l->n = m;
}

/* ---------- call context, errors, raport.txt ---------- */
typedef struct {
    const char *fn;
    char in[4096], out[4096];
    list hdr, dat;       /* '#' lines, '$' lines without '$' */
    buf o;               /* output data lines */
    char *raw;
    long nr;
    int sub;
    char det[600];
} ctx;

static const struct { int c; const char *t; } ERRS[] = {
    {0x01, "Brak nazwy pliku wejsciowego"}, {0x03, "Brak nazwy pliku wyjsciowego"},
    {0x06, "Nie mozna otworzyc pliku wejsciowego"}, {0x07, "Nie mozna otworzyc pliku konfiguracji"},
    {0x08, "Nie mozna otworzyc pliku wyjsciowego"}, {0x0B, "Niepoprawny format pliku wejsciowego"},
    {0x0C, "Niepoprawne dane w pliku wejsciowym"}, {0x0D, "Niekompletne dane w pliku konfiguracji"},
    {0x13, "Numer kasy poza zakresem"}, {0x15, "Timeout odbierania"},
    {0x19, "Rozkaz niedostepny w tej wersji programu kasy"}, {0x46, "Niepoprawny zakres raportow"},
    {0x47, "Brak raportow w podanym zakresie"}, {0x48, "Operacja niemozliwa dla niezakonczonego miesiaca"},
    {0x4C, "Podano niewlasciwa date lub haslo"}, {0x69, "Bledny numer towaru"},
    {0x6E, "Numer grupy towarowej poza dozwolonym zakresem"}, {0x73, "Numer platnosci poza dozwolonym zakresem"},
    {0xCA, "Pod podanym numerem towaru brak danych"}, {0xCB, "Numer kasjera poza dozwolonym zakresem"},
    {0xD1, "Towar do skasowania ma niezerowa sprzedaz lub zwroty"}, {0xEC, "Blad operacji"},
    {0xF3, "Wprowadzany kod kreskowy istnieje juz w bazie"},
    {801, "Brak pliku"}, {805, "Brak katalogu"},
};
static const char *errtext(int c)
{
    for (size_t i = 0; i < sizeof ERRS / sizeof *ERRS; i++) if (ERRS[i].c == c) return ERRS[i].t;
    return NULL;
}
static u8 err(ctx *c, int code, int sub, const char *fmt, ...)
{
    va_list ap; va_start(ap, fmt); vsnprintf(c->det, sizeof c->det, fmt, ap); va_end(ap);
    for (char *p = c->det; *p; p++) if ((u8)*p < 0x20) *p = ' ';
    c->sub = sub;
    return (u8)code;
}
static void write_raport(ctx *c, int rc)
{
    int code = c->sub ? c->sub : rc;
    const char *t = errtext(code); char unk[32];
    if (!t) { snprintf(unk, sizeof unk, "Blad %d", code); t = unk; }
    buf b = {0};
    bpf(&b, "#%ld\r\n#%d (%s)\r\n#%s %s\r\n$%d\r\n", c->nr, rc, t, c->fn, c->det, code);
    writefile("raport.txt", b.s, b.n, "wb"); free(b.s);
}
/* one reply line "$<text>" */
static void rep(ctx *c, const char *fmt, ...)
{
    va_list ap; char *p = NULL; va_start(ap, fmt);
    int n = vasprintf(&p, fmt, ap); va_end(ap);
    bstr(&c->o, "$"); if (n > 0) bcat(&c->o, p, n); bstr(&c->o, "\r\n"); free(p);
}
static void rep_table(ctx *c, const char *name)
{
    list t; tload(name, &t);
    for (int i = 0; i < t.n; i++) rep(c, "%s", t.v[i]);
    lfree(&t);
}

static u8 port_check(ctx *c)
{
    const char *want = getenv("WINIP_PORT");
    if (!want || !*want) return 0;
    list k; if (readlines("konfig.txt", &k) < 0) return err(c, 0x07, 0, "konfig.txt");
    u8 rc = err(c, 0x0D, 0, "konfig.txt");
    for (int i = 0; i < k.n; i++) {
        if (k.v[i][0] != '$') continue;
        list f; split(k.v[i], '\t', &f);
        char *port = strdup(fi(&f, 1)); port[strcspn(port, ":")] = 0;
        rc = strcasecmp(port, want) ? err(c, 0x15, 0, "port %s", port) : 0;
        free(port); lfree(&f);
        break;
    }
    lfree(&k);
    return rc;
}

static int load_input(ctx *c)
{
    size_t n; c->raw = readall(c->in, &n);
    if (!c->raw) return -1;
    list l; readlines(c->in, &l);
    for (int i = 0; i < l.n; i++) {
        if (l.v[i][0] == '#') ladd(&c->hdr, l.v[i]);
        else if (l.v[i][0] == '$') ladd(&c->dat, l.v[i] + 1);
    }
    lfree(&l);
    c->nr = c->hdr.n && isdigit((u8)c->hdr.v[0][1]) ? atol(c->hdr.v[0] + 1) : 1;
    return 0;
}
static void args(const char *a, const char *b, char *in, char *out)
{
    in[0] = out[0] = 0;
    if (!a) return;
    list p; split(a, ';', &p);
    snprintf(in, 4096, "%s", fi(&p, 0));
    if (p.n >= 3) snprintf(out, 4096, "%s", p.v[1]);
    else if (b && *b) snprintf(out, 4096, "%s", b);
    lfree(&p);
}
static void trace(ctx *c, int rc)
{
    const char *t = getenv("WINIP_TRACE"); if (!t || !*t) return;
    FILE *f = fopen(t, "ab"); if (!f) return;
    fprintf(f, "### %s in=%s out=%s rc=%d\n%s\n--- reply:\n%s\n", c->fn, c->in, c->out, rc,
            c->raw ? c->raw : "", c->o.s ? c->o.s : "");
    fclose(f);
}

typedef u8 (*opfn)(ctx *);
enum { NOOUT = 0, OUT = 1, OPTOUT = 2 };
static u8 run(const char *fn, const char *a, const char *b, int need, int talk, opfn op)
{
    ctx c; memset(&c, 0, sizeof c); c.fn = fn; c.nr = 1;
    pthread_mutex_lock(&mx);
    state_init();
    bstr(&c.o, "");
    u8 rc;
    args(a, b, c.in, c.out);
    if (!c.in[0]) rc = err(&c, 0x01, 0, "");
    else if (load_input(&c) < 0) rc = err(&c, 0x06, 0, "%s", c.in);
    else if (need == OUT && !c.out[0]) rc = err(&c, 0x03, 0, "");
    else if (!talk || !(rc = port_check(&c))) rc = op(&c);
    if (c.out[0] && need != NOOUT) {
        buf f = {0}; bstr(&f, "");
        if (c.hdr.n) for (int i = 0; i < c.hdr.n; i++) bpf(&f, "%s\r\n", c.hdr.v[i]);
        else bpf(&f, "#%ld\r\n#\r\n#\r\n", c.nr);
        bstr(&f, c.o.s);
        if (writefile(c.out, f.s, f.n, "wb") < 0 && !rc) rc = err(&c, 0x08, 0, "%s", c.out);
        free(f.s);
    }
    if (rc) write_raport(&c, rc);
    trace(&c, rc);
    last_err = rc;
    lfree(&c.hdr); lfree(&c.dat); free(c.o.s); free(c.raw);
    pthread_mutex_unlock(&mx);
    return rc;
}

/* ---------- settings records (XH / YA / YY) ---------- */
static int pfind(const list *l, char L) { for (int i = 0; i < l->n; i++) if (l->v[i][0] == L) return i; return -1; }
/* merge "<L><sub>{RS<sub>}" into the table by sub-field key (first char) */
static void pmerge(list *l, const char *rec)
{
    if (!rec[0]) return;
    int i = pfind(l, rec[0]);
    list old = {0}, add;
    if (i >= 0 && l->v[i][1]) split(l->v[i] + 1, RS, &old);
    split(rec + 1, RS, &add);
    for (int j = 0; j < add.n; j++) {
        if (!add.v[j][0]) continue;
        int k; for (k = 0; k < old.n; k++) if (old.v[k][0] == add.v[j][0]) break;
        if (k < old.n) lset(&old, k, add.v[j]); else ladd(&old, add.v[j]);
    }
    for (int k = old.n - 1; k >= 0; k--) if (!old.v[k][0]) ldel(&old, k);
    char *s = join(&old, RS);
    char *r = malloc(strlen(s) + 2); r[0] = rec[0]; strcpy(r + 1, s);
    if (i >= 0) lset(l, i, r); else ladd(l, r);
    free(s); free(r); lfree(&old); lfree(&add);
}
static int payment_named(long n)
{
    list t; tload("payments.txt", &t); int ok = 0;
    int i = tfind(&t, n, key0);
    if (i >= 0) { list f; split(t.v[i], '\t', &f); char *s = strdup(fi(&f, 1)); rtrim(s); ok = s[0] != 0; free(s); lfree(&f); }
    lfree(&t); return ok;
}
/* YA b: a default payment H<n> is taken only for a used (named) payment */
static void ya_filter(char *rec)
{
    if (rec[0] != 'b') return;
    list f; split(rec + 1, RS, &f);
    for (int k = f.n - 1; k >= 0; k--) if (f.v[k][0] == 'H' && !payment_named(atol(f.v[k] + 1))) ldel(&f, k);
    char *s = join(&f, RS); strcpy(rec + 1, s); free(s); lfree(&f);
}
static u8 set_params(ctx *c, const char *tab)
{
    list t; tload(tab, &t);
    for (int i = 0; i < c->dat.n; i++) {
        char *r = strdup(c->dat.v[i]);
        if (!strcmp(tab, "ya.txt")) ya_filter(r);
        pmerge(&t, r); free(r);
    }
    tsave(tab, &t); lfree(&t);
    return 0;
}
static u8 op_OUstXH(ctx *c) { rep_table(c, "xh.txt"); return 0; }
static u8 op_OUstYA(ctx *c) { rep_table(c, "ya.txt"); return 0; }
static u8 op_OUstYY(ctx *c) { rep_table(c, "yy.txt"); return 0; }
static u8 op_ZUstXH(ctx *c) { return set_params(c, "xh.txt"); }
static u8 op_ZUstYA(ctx *c) { return set_params(c, "ya.txt"); }
static u8 op_ZUstYY(ctx *c) { return set_params(c, "yy.txt"); }
static u8 op_OPBarkod(ctx *c) { rep_table(c, "pk.txt"); return 0; }
static u8 op_ZPBarkod(ctx *c)
{
    if (!c->dat.n) return err(c, 0x0B, 0, "brak linii $");
    list f; split(c->dat.v[0], '\t', &f); int n = f.n; lfree(&f);
    if (n > 10) return err(c, 0x0C, 0, "%d przedrostkow", n);
    list t = {0}; ladd(&t, c->dat.v[0]); tsave("pk.txt", &t); lfree(&t);
    return 0;
}

/* ---------- identity, clock, counters, status ---------- */
static int status_bit(int i)
{
    const char *s = mget("status");
    while (*s) { if (atoi(s) == i && isdigit((u8)*s)) return 1; s += strcspn(s, ","); if (*s) s++; }
    return 0;
}
static u8 op_OWersja(ctx *c) { rep(c, "WIN STUB 1.0.0"); return 0; }
static u8 op_ONrKasy(ctx *c) { rep(c, "%ld", mgeti("nr")); return 0; }
static u8 op_ZNrKasy(ctx *c)
{
    if (!c->dat.n) return err(c, 0x0B, 0, "brak numeru");
    char *s = strdup(c->dat.v[0]); rtrim(s);
    long n = isint(s) ? atol(s) : -1; free(s);
    if (n < 1 || n > 99) return err(c, 0x13, 0, "numer %s", c->dat.v[0]);
    mseti("nr", n);
    return 0;
}
static u8 op_OZegar(ctx *c)
{
    time_t t = now_reg(); struct tm m; localtime_r(&t, &m);
    rep(c, "%02d.%02d.%02d\t%02d:%02d:%02d", m.tm_year % 100, m.tm_mon + 1, m.tm_mday, m.tm_hour, m.tm_min, m.tm_sec);
    return 0;
}
static u8 op_UstawZegar(ctx *c)   /* __X000037X: $1 TAB y.MM.dd TAB HH:mm:ss */
{
    if (!c->dat.n) return err(c, 0x0B, 0, "brak daty");
    list f; split(c->dat.v[0], '\t', &f);
    int y, mo, d, h, mi, s; struct tm m = {0};
    int ok = sscanf(fi(&f, 1), "%d.%d.%d", &y, &mo, &d) == 3 && sscanf(fi(&f, 2), "%d:%d:%d", &h, &mi, &s) == 3;
    lfree(&f);
    if (ok) {
        m.tm_year = (y < 100 ? 2000 + y : y) - 1900; m.tm_mon = mo - 1; m.tm_mday = d;
        m.tm_hour = h; m.tm_min = mi; m.tm_sec = s; m.tm_isdst = -1;
        time_t t = mktime(&m);
        ok = m.tm_mon == mo - 1 && m.tm_mday == d && h < 24 && mi < 60 && s < 60 && t != (time_t)-1;
        if (ok) mseti("clock_offset", (long)(t - time(NULL)));
    }
    return ok ? 0 : err(c, 0x0C, 0, "data %s", c->dat.v[0]);
}
static u8 op_OTypUrz(ctx *c) { rep(c, "%d\t%s", devtype(), mget("name")); return 0; }
static u8 op_ONrParag(ctx *c) { rep(c, "%ld", mgeti("receipt")); return 0; }
static u8 op_ONrRap(ctx *c) { rep(c, "%ld", mgeti("report")); return 0; }
static u8 op_ONrRekor(ctx *c) { rep(c, "%ld", mgeti("record")); return 0; }
static u8 op_OStatus(ctx *c) { for (int i = 0; i < 168; i++) rep(c, "%d\t%d", i, status_bit(i)); return 0; }
static u8 op_ok(ctx *c) { (void)c; return 0; }
/* switching off: status bit 66 "device switching off" stays set */
static u8 op_WylKasy(ctx *c)
{
    (void)c; if (status_bit(66)) return 0;
    char *s; if (asprintf(&s, "%s%s66", mget("status"), *mget("status") ? "," : "") > 0) { mset("status", s); free(s); }
    return 0;
}

/* ---------- sales store ---------- */
static int nonzero(const char *s) { char *t = strdup(s); for (char *p = t; *p; p++) if (*p == ',') *p = '.'; double v = atof(t); free(t); return v != 0; }
/* reply "$<no> TAB qty TAB value" for every sales line of kind k */
static void sales_rep(ctx *c, char k)
{
    list t; tload("sales.txt", &t);
    for (int i = 0; i < t.n; i++) {
        if (t.v[i][0] != k || t.v[i][1] != '\t') continue;
        list f; split(t.v[i], '\t', &f);
        rep(c, "%s\t%s\t%s", fi(&f, 1), fi(&f, 2), fi(&f, 3)); lfree(&f);
    }
    lfree(&t);
}
static void sales_clear(const char *kinds)
{
    list t; tload("sales.txt", &t);
    for (int i = t.n - 1; i >= 0; i--) if (strchr(kinds, t.v[i][0]) && t.v[i][1] == '\t') ldel(&t, i);
    tsave("sales.txt", &t); lfree(&t);
}
/* 1 if the item (plu, or any when plu<0) has non-zero sales or returns */
static int has_sales(long plu)
{
    list t; tload("sales.txt", &t); int r = 0;
    for (int i = 0; i < t.n && !r; i++) {
        if ((t.v[i][0] != 'P' && t.v[i][0] != 'R') || t.v[i][1] != '\t') continue;
        list f; split(t.v[i], '\t', &f);
        if ((plu < 0 || atol(fi(&f, 1)) == plu) && (nonzero(fi(&f, 2)) || nonzero(fi(&f, 3)))) r = 1;
        lfree(&f);
    }
    lfree(&t); return r;
}
static u8 op_OTSpMax(ctx *c) { sales_rep(c, 'P'); return 0; }
static u8 op_OSpDep(ctx *c) { sales_rep(c, 'D'); return 0; }
static u8 op_OOpak(ctx *c) { sales_rep(c, 'R'); return 0; }

/* ---------- record tables ---------- */
/* check one line; return 0 or error code */
typedef u8 (*checkfn)(ctx *, const char *, list *);
static u8 put_lines(ctx *c, const char *tab, keyfn kf, checkfn chk)
{
    list t, add = {0}; tload(tab, &t);
    u8 rc = 0;
    for (int i = 0; i < c->dat.n && !rc; i++) {
        list f; split(c->dat.v[i], '\t', &f);
        rc = chk(c, c->dat.v[i], &f);
        if (!rc) {
            char *s = join(&f, '\t'); ladd(&add, s); free(s);
        }
        lfree(&f);
    }
    for (int i = 0; i < add.n; i++) ladd(&t, add.v[i]);
    lsort(&t, kf, 1);
    tsave(tab, &t); lfree(&t); lfree(&add);
    return rc;
}
static u8 chk_article(ctx *c, const char *l, list *f)
{
    long k = key0(l), max = mgeti("plu_max");
    if (k == NOKEY || k < 1 || k > max) return err(c, 0x69, 0, "PLU %s", fi(f, 0));
    if (f->n < 2) return err(c, 0x0C, 0, "%s", l);
    return 0;
}
static u8 chk_dept(ctx *c, const char *l, list *f)
{
    long k = key0(l);
    if (k == NOKEY || k < 1 || k > 99) return err(c, 0x6E, 0, "grupa %s", fi(f, 0));
    if (f->n < 2) return err(c, 0x0C, 0, "%s", l);
    return 0;
}
static int cashier_max(void) { return devtype() == 273 || devtype() == 274 ? 10 : 33; }
static u8 chk_cashier(ctx *c, const char *l, list *f)
{
    long k = key0(l);
    if (k == NOKEY || k < 1 || k > cashier_max()) return err(c, 0xCB, 0, "kasjer %s", fi(f, 0));
    if (f->n < 4) return err(c, 0x0C, 0, "%s", l);
    return 0;
}
static u8 chk_addon(ctx *c, const char *l, list *f)
{
    long k = key0(l);
    if (k == NOKEY || k < 1 || k > 6) return err(c, 0x0C, 0, "linia %s", fi(f, 0));
    while (f->n < 5) ladd(f, "0");
    while (f->n > 5) ldel(f, f->n - 1);
    char n[16]; snprintf(n, sizeof n, "%ld", k); lset(f, 0, n);
    for (int i = 2; i < 5; i++) lset(f, i, strcmp(f->v[i], "1") ? "0" : "1");
    return 0;
}
static u8 chk_cashtype(ctx *c, const char *l, list *f)
{
    (void)f; long k = keyD(l);
    return k < 1 || k > 8 ? err(c, 0x0C, 0, "rodzaj %s", l) : 0;
}
static u8 chk_key(ctx *c, const char *l, list *f) { (void)c; (void)l; (void)f; return 0; }
static long keystr(const char *s)   /* keys: field 0 as a number, else its first byte */
{
    long k = key0(s); return k != NOKEY ? k : 100000 + (u8)s[0];
}

static u8 op_ArticMax(ctx *c) { rep_table(c, "articles.txt"); return 0; }
static u8 op_ZTowar(ctx *c) { return put_lines(c, "articles.txt", key0, chk_article); }
static u8 del_articles(ctx *c, int all)
{
    list t; tload("articles.txt", &t);
    if (all) {
        if (has_sales(-1)) { lfree(&t); return err(c, 0xD1, 0, "niezerowe liczniki sprzedazy"); }
        lfree(&t); tsave("articles.txt", &t); return 0;
    }
    long *k = malloc((c->dat.n + 1) * sizeof *k); int nk = 0; u8 rc = 0;
    for (int i = 0; i < c->dat.n && !rc; i++) {
        long x = key0(c->dat.v[i]);
        if (x == NOKEY) rc = err(c, 0x69, 0, "PLU %s", c->dat.v[i]);
        else if (has_sales(x)) rc = err(c, 0xD1, 0, "PLU %ld", x);
        else k[nk++] = x;
    }
    tdelkeys(&t, key0, k, nk);
    tsave("articles.txt", &t); lfree(&t); free(k);
    return rc;
}
static u8 op_KTowar(ctx *c) { return del_articles(c, 0); }
static u8 op_KTowMax(ctx *c) { return del_articles(c, 1); }
static u8 op_RDepMax(ctx *c) { rep_table(c, "depts.txt"); return 0; }
static u8 op_WDep(ctx *c) { return put_lines(c, "depts.txt", key0, chk_dept); }
static u8 op_KGrupMax(ctx *c) { (void)c; list t = {0}; tsave("depts.txt", &t); return 0; }
static u8 op_ORKasjer(ctx *c) { rep_table(c, "cashiers.txt"); return 0; }
static u8 op_ZRKasjer(ctx *c) { return put_lines(c, "cashiers.txt", key0, chk_cashier); }
static u8 op_KRKasjer(ctx *c)
{
    list t; tload("cashiers.txt", &t);
    long *k = malloc((c->dat.n + 1) * sizeof *k); int nk = 0; u8 rc = 0;
    for (int i = 0; i < c->dat.n && !rc; i++) {
        long x = key0(c->dat.v[i]);
        if (x == NOKEY || x < 1 || x > cashier_max()) rc = err(c, 0xCB, 0, "kasjer %s", c->dat.v[i]);
        else k[nk++] = x;
    }
    tdelkeys(&t, key0, k, nk);
    tsave("cashiers.txt", &t); lfree(&t); free(k);
    return rc;
}
static u8 op_ORodzKas(ctx *c) { rep_table(c, "cashtypes.txt"); return 0; }
static u8 op_ZRodzKas(ctx *c) { return put_lines(c, "cashtypes.txt", keyD, chk_cashtype); }
static u8 op_ODodatki(ctx *c) { rep_table(c, "addons.txt"); return 0; }
static u8 op_ZDodatki(ctx *c) { return put_lines(c, "addons.txt", key0, chk_addon); }
static u8 op_ODefKlaw(ctx *c) { rep_table(c, "keys.txt"); return 0; }
static u8 op_ZDefKlaw(ctx *c) { return put_lines(c, "keys.txt", keystr, chk_key); }
static u8 op_KDefKlaw(ctx *c)
{
    list t; tload("keys.txt", &t);
    long *k = malloc((c->dat.n + 1) * sizeof *k);
    for (int i = 0; i < c->dat.n; i++) k[i] = keystr(c->dat.v[i]);
    tdelkeys(&t, keystr, k, c->dat.n);
    tsave("keys.txt", &t); lfree(&t); free(k);
    return 0;
}

/* payments: "<n>\t<name>\t<kind>\t<change>" */
static void pay_get(long n, list *f)
{
    list t; tload("payments.txt", &t); int i = tfind(&t, n, key0);
    if (i >= 0) split(t.v[i], '\t', f); else { memset(f, 0, sizeof *f); char s[16]; snprintf(s, sizeof s, "%ld", n); ladd(f, s); }
    while (f->n < 4) ladd(f, f->n == 2 ? "10" : f->n == 3 ? "0" : "");
    lfree(&t);
}
static void pay_put(list *f)
{
    list t; tload("payments.txt", &t); char *s = join(f, '\t'); ladd(&t, s); free(s);
    lsort(&t, key0, 1); tsave("payments.txt", &t); lfree(&t);
}
static u8 op_OPlat(ctx *c) { rep_table(c, "payments.txt"); return 0; }
static u8 op_ZPlat(ctx *c)      /* legacy: "$<n>\t<name>" sets names */
{
    for (int i = 0; i < c->dat.n; i++) {
        list in; split(c->dat.v[i], '\t', &in);
        long n = key0(c->dat.v[i]);
        if (n == NOKEY || n < 1 || n > 7) { lfree(&in); return err(c, 0x73, 0, "platnosc %s", fi(&in, 0)); }
        list f; pay_get(n, &f); char *nm = strdup(fi(&in, 1)); rtrim(nm); lset(&f, 1, nm); free(nm);
        pay_put(&f); lfree(&f); lfree(&in);
    }
    return 0;
}
/* currencies: "<n>\t<code>\t<rate>\t<name>" */
static void cur_get(long n, list *f)
{
    list t; tload("currencies.txt", &t); int i = tfind(&t, n, key0);
    if (i >= 0) split(t.v[i], '\t', f); else { memset(f, 0, sizeof *f); char s[16]; snprintf(s, sizeof s, "%ld", n); ladd(f, s); }
    while (f->n < 4) ladd(f, "");
    lfree(&t);
}
static void cur_put(list *f)
{
    list t; tload("currencies.txt", &t); char *s = join(f, '\t'); ladd(&t, s); free(s);
    lsort(&t, key0, 1); tsave("currencies.txt", &t); lfree(&t);
}
static u8 op_OWaluta(ctx *c) { rep_table(c, "currencies.txt"); return 0; }
static u8 op_ZWaluta(ctx *c)    /* legacy: currency.txt form "$<n>\t<rate>\t<code>\t<name>" */
{
    for (int i = 0; i < c->dat.n; i++) {
        long n = key0(c->dat.v[i]);
        if (n == NOKEY || n < 1 || n > 8) return err(c, 0x0C, 0, "waluta %s", c->dat.v[i]);
        list in, f; split(c->dat.v[i], '\t', &in); cur_get(n, &f);
        lset(&f, 1, fi(&in, 2)); lset(&f, 2, fi(&in, 1)); lset(&f, 3, fi(&in, 3));
        cur_put(&f); lfree(&f); lfree(&in);
    }
    return 0;
}
static u8 op_KWaluta(ctx *c) { (void)c; list t = {0}; tsave("currencies.txt", &t); return 0; }

/* additional barcodes "<plu>\t<code>" */
static u8 op_ODBarkod(ctx *c)
{
    list t; tload("barcodes.txt", &t); lsort(&t, key0, 0);
    for (int i = 0; i < t.n; i++) { list f; split(t.v[i], '\t', &f); rep(c, "%05ld\t%s", atol(fi(&f, 0)), fi(&f, 1)); lfree(&f); }
    lfree(&t); return 0;
}
static u8 op_KTBarkod(ctx *c)
{
    list t; tload("barcodes.txt", &t);
    long *k = malloc((c->dat.n + 1) * sizeof *k); int nk = 0;
    for (int i = 0; i < c->dat.n; i++) if (key0(c->dat.v[i]) != NOKEY) k[nk++] = key0(c->dat.v[i]);
    tdelkeys(&t, key0, k, nk);
    tsave("barcodes.txt", &t); lfree(&t); free(k);
    return 0;
}
static u8 op_KDBarMax(ctx *c) { (void)c; list t = {0}; tsave("barcodes.txt", &t); return 0; }

/* ---------- __SendCMD commands ---------- */
/* value of the first parameter starting with k (fields 1..) */
static const char *par(const list *f, char k)
{
    for (int i = 1; i < f->n; i++) if (f->v[i][0] == k) return f->v[i] + 1;
    return NULL;
}
static u8 c_XTR(ctx *c, list *f)
{
    (void)f; rep(c, "\tB%s\tC%d\tGECR\tH%s", mget("name"), devtype(), mget("subgroup")); return 0;
}
static u8 c_FNR(ctx *c, list *f) { (void)f; rep(c, "\tA%s", mget("unique")); return 0; }
static u8 c_AIR(ctx *c, list *f)
{
    (void)f; list t; tload("articles.txt", &t);
    long max = mgeti("plu_max"), n = 0, lo = 0, hi = 0;
    for (int i = 0; i < t.n; i++) {
        long k = key0(t.v[i]); if (k < 1 || k > max) continue;
        n++; if (!lo || k < lo) lo = k; if (k > hi) hi = k;
    }
    lfree(&t);
    rep(c, "\tR%ld\tS%ld\tT%ld\tU%ld", max, max - n, lo, hi); return 0;
}
static u8 c_YCR(ctx *c, list *f)
{
    const char *o = par(f, 'O');
    if (!o || !isint(o) || atol(o) < 0 || atol(o) > 8) return err(c, 0x0C, 0, "YCR O%s", o ? o : "");
    list r; cur_get(atol(o), &r);
    rep(c, "\tO%ld\tP%s\tQ%s\tN%s", atol(o), r.v[1], r.v[2], r.v[3]); lfree(&r);
    return 0;
}
static u8 c_YCW(ctx *c, list *f)
{
    const char *o = par(f, 'O');
    if (!o || !isint(o) || atol(o) < 1 || atol(o) > 8) return err(c, 0x0C, 0, "YCW O%s", o ? o : "");
    list r; cur_get(atol(o), &r);
    const char *p = par(f, 'P'), *q = par(f, 'Q'), *n = par(f, 'N');
    char k[16]; snprintf(k, sizeof k, "%ld", atol(o)); lset(&r, 0, k);
    if (p) lset(&r, 1, p);
    if (q) lset(&r, 2, q);
    if (n) lset(&r, 3, n);
    cur_put(&r); lfree(&r); rep(c, ""); return 0;
}
static u8 c_YPR(ctx *c, list *f)
{
    const char *m = par(f, 'M');
    if (!m || !isint(m) || atol(m) < 1 || atol(m) > 7) return err(c, 0x73, 0, "YPR M%s", m ? m : "");
    list r; pay_get(atol(m), &r);
    rep(c, "\tM%ld\tN%s\tX%s\tr%s", atol(m), r.v[1], r.v[2], r.v[3]); lfree(&r);
    return 0;
}
static u8 c_YPW(ctx *c, list *f)
{
    const char *m = par(f, 'M');
    if (!m || !isint(m) || atol(m) < 1 || atol(m) > 7) return err(c, 0x73, 0, "YPW M%s", m ? m : "");
    list r; pay_get(atol(m), &r);
    const char *n = par(f, 'N'), *x = par(f, 'X'), *ch = par(f, 'r');
    char k[16]; snprintf(k, sizeof k, "%ld", atol(m)); lset(&r, 0, k);
    if (n) { char *s = strdup(n); rtrim(s); lset(&r, 1, s); free(s); }
    if (x && *x) lset(&r, 2, x);
    if (ch && *ch) lset(&r, 3, ch);
    pay_put(&r); lfree(&r); rep(c, ""); return 0;
}
/* generic settings read/write; XHR repeats the letter (comm.cs:1227 drops 2 chars) */
static u8 param_rd(ctx *c, list *f, const char *tab, int twice)
{
    char L = f->n > 1 ? f->v[1][0] : 0;
    if (!L) return err(c, 0x0C, 0, "%s bez parametru", f->v[0]);
    list t; tload(tab, &t); int i = pfind(&t, L);
    if (i < 0) rep(c, "\t%c", L);
    else if (twice) rep(c, "\t%c%s", L, t.v[i]);
    else rep(c, "\t%s", t.v[i]);
    lfree(&t); return 0;
}
static u8 param_wr(ctx *c, list *f, const char *tab)
{
    for (int i = 1; i < f->n; i++) {
        if (!f->v[i][0]) continue;
        list t; tload(tab, &t); char *r = strdup(f->v[i]);
        if (!strcmp(tab, "ya.txt")) ya_filter(r);
        pmerge(&t, r); free(r); tsave(tab, &t); lfree(&t);
    }
    rep(c, ""); return 0;
}
static u8 c_YAR(ctx *c, list *f) { return param_rd(c, f, "ya.txt", 0); }
static u8 c_YAW(ctx *c, list *f) { return param_wr(c, f, "ya.txt"); }
static u8 c_YYR(ctx *c, list *f) { return param_rd(c, f, "yy.txt", 0); }
static u8 c_YYW(ctx *c, list *f) { return param_wr(c, f, "yy.txt"); }
static u8 c_XHR(ctx *c, list *f) { return param_rd(c, f, "xh.txt", 1); }
static u8 c_XHW(ctx *c, list *f) { return param_wr(c, f, "xh.txt"); }
/* online interfaces: key "A<i><RS><X>" (+digits after G) */
static size_t zkey(const char *s)
{
    if (s[0] != 'A' || !isdigit((u8)s[1])) return 0;
    size_t n = 1; while (isdigit((u8)s[n])) n++;
    if (s[n] != RS || !s[n + 1]) return 0;
    n += 2;
    if (s[n - 1] == 'G') while (isdigit((u8)s[n])) n++;
    return n;
}
static u8 c_xHR(ctx *c, list *f)
{
    const char *p = f->n > 1 ? f->v[1] : "";
    if (p[0] == 'b') { rep(c, "\tbA%s", mget("cpuid")); return 0; }
    size_t n = p[0] == 'z' ? zkey(p + 1) : 0;
    if (!n) return err(c, 0x19, 0, "xHR %s", p);
    list t; tload("online.txt", &t); const char *v = "";
    for (int i = 0; i < t.n; i++) if (zkey(t.v[i]) == n && !strncmp(t.v[i], p + 1, n)) v = t.v[i] + n;
    rep(c, "\tz%.*s%s", (int)n, p + 1, v); lfree(&t);
    return 0;
}
static u8 c_xHW(ctx *c, list *f)
{
    const char *p = f->n > 1 ? f->v[1] : "";
    size_t n = p[0] == 'z' ? zkey(p + 1) : 0;
    if (!n) return err(c, 0x0C, 0, "xHW %s", p);
    list t; tload("online.txt", &t); int i;
    for (i = 0; i < t.n; i++) if (zkey(t.v[i]) == n && !strncmp(t.v[i], p + 1, n)) break;
    if (i < t.n) lset(&t, i, p + 1); else ladd(&t, p + 1);
    tsave("online.txt", &t); lfree(&t); rep(c, ""); return 0;
}
/* communication services: "<socket>\t<context or 0>\t<fields>" */
static u8 c_YiR(ctx *c, list *f)
{
    const char *a = par(f, 'A'), *b = par(f, 'B');
    if (!a || !isint(a)) return err(c, 0x0C, 0, "YiR bez A");
    long nb = b ? atol(b) : 0;
    list t; tload("services.txt", &t); int done = 0;
    for (int i = 0; i < t.n && !done; i++) {
        list r; split(t.v[i], '\t', &r);
        if (atol(fi(&r, 0)) == atol(a) && atol(fi(&r, 1)) == nb) {
            buf o = {0}; bpf(&o, "\tA%ld", atol(a));
            if (nb) bpf(&o, "\tB%ld", nb);
            for (int k = 2; k < r.n; k++) bpf(&o, "\t%s", r.v[k]);
            rep(c, "%s", o.s); free(o.s); done = 1;
        }
        lfree(&r);
    }
    if (!done && nb) rep(c, "\tA%ld\tB%ld\tC", atol(a), nb);   /* no service */
    else if (!done) rep(c, "\tA%ld", atol(a));
    lfree(&t); return 0;
}
static u8 c_YiW(ctx *c, list *f)
{
    const char *a = par(f, 'A'), *b = par(f, 'B');
    if (!a || !isint(a) || (b && !isint(b))) return err(c, 0x0C, 0, "YiW bez A");
    long nb = b ? atol(b) : 0;
    buf o = {0}; bpf(&o, "%ld\t%ld", atol(a), nb);
    for (int i = 1; i < f->n; i++) {
        char *s = strdup(f->v[i]); rtrim(s);
        if (s[0] && s[0] != 'A' && s[0] != 'B') bpf(&o, "\t%s", s);
        free(s);
    }
    list t; tload("services.txt", &t);
    for (int i = t.n - 1; i >= 0; i--) { list r; split(t.v[i], '\t', &r); if (atol(fi(&r, 0)) == atol(a) && atol(fi(&r, 1)) == nb) ldel(&t, i); lfree(&r); }
    ladd(&t, o.s); tsave("services.txt", &t); lfree(&t); free(o.s);
    rep(c, ""); return 0;
}
/* status bytes: R2 bit0 printing (bit 33), R3 bit0 RAM cleared (bit 65),
 * R6 bit2 read/write (bit 163), bit3 training (bit 164) */
static u8 c_YSR(ctx *c, list *f)
{
    const char *r = par(f, 'R'); int n = r ? atoi(r) : 0, v = 0;
    if (n == 2) v = status_bit(33);
    if (n == 3) v = status_bit(65);
    if (n == 6) v = status_bit(163) * 4 + status_bit(164) * 8;
    rep(c, "\tB%02X", v); return 0;
}
static u8 c_ySR(ctx *c, list *f)
{
    const char *r = par(f, 'R'); char k[16]; snprintf(k, sizeof k, "ysr%d", r ? atoi(r) : 0);
    const char *v = mget(k); rep(c, "\tB%s", *v ? v : "00000000000000000000000000000000"); return 0;
}
static u8 c_SCD(ctx *c, list *f) { (void)f; sales_clear("PR"); rep(c, ""); return 0; }
static u8 c_SDD(ctx *c, list *f) { (void)f; sales_clear("D"); rep(c, ""); return 0; }
static u8 c_STR(ctx *c, list *f)
{
    (void)f; list t; tload("sales.txt", &t); buf o = {0}; bstr(&o, "");
    for (int i = 0; i < t.n; i++) {
        if (t.v[i][0] != 'V' || t.v[i][1] != '\t') continue;
        list r; split(t.v[i], '\t', &r);
        if (fi(&r, 1)[0]) bpf(&o, "%s%s%s", o.n ? "\x1e" : "", fi(&r, 1), fi(&r, 2));
        lfree(&r);
    }
    rep(c, "\tK%s", o.n ? o.s : "A0,00"); free(o.s); lfree(&t); return 0;
}

/* ---------- reports and printing ---------- */
static void print_line(const list *f, const char *title)
{
    time_t t = now_reg(); struct tm m; localtime_r(&t, &m);
    char *cmd = join(f, ' '); for (char *p = cmd; *p; p++) if (*p == RS) *p = '|';
    char *s; if (asprintf(&s, "%04d-%02d-%02d %02d:%02d:%02d\t%s\t%s", m.tm_year + 1900, m.tm_mon + 1,
                          m.tm_mday, m.tm_hour, m.tm_min, m.tm_sec, cmd, title) > 0) { tappend("printed.txt", s); free(s); }
    free(cmd);
}
static const char *art_name(const list *arts, long plu, char *o, size_t n)
{
    int i = tfind(arts, plu, key0); o[0] = 0;
    if (i >= 0) { list f; split(arts->v[i], '\t', &f); snprintf(o, n, "%s", fi(&f, 1)); rtrim(o); lfree(&f); }
    return o;
}
/* report text built from the store (CP852/ASCII, CRLF) */
static void report_text(buf *b, const char *title, const char *range, char type)
{
    time_t t = now_reg(); struct tm m; localtime_r(&t, &m);
    list s, a, g; tload("sales.txt", &s); tload("articles.txt", &a); tload("depts.txt", &g);
    bpf(b, "%s\r\n", title);
    bpf(b, "KASA NR %ld %s  NR UNIKATOWY %s\r\n", mgeti("nr"), mget("name"), mget("unique"));
    bpf(b, "DATA %04d-%02d-%02d %02d:%02d\r\n", m.tm_year + 1900, m.tm_mon + 1, m.tm_mday, m.tm_hour, m.tm_min);
    if (range) bpf(b, "ZAKRES %s\r\n", range);
    bstr(b, "----------------------------------------\r\n");
    const char *sec[] = { "V", "SPRZEDAZ WG STAWEK", "P", "SPRZEDAZ TOWAROW", "D", "SPRZEDAZ WG GRUP", "R", "ZWROTY OPAKOWAN" };
    for (int k = 0; k < 8; k += 2) {
        int any = 0;
        for (int i = 0; i < s.n; i++) {
            if (s.v[i][0] != sec[k][0] || s.v[i][1] != '\t') continue;
            if (!any++) bpf(b, "%s\r\n", sec[k + 1]);
            list r; split(s.v[i], '\t', &r); char nm[128] = "";
            if (k == 0) bpf(b, "  %s  %s\r\n", fi(&r, 1), fi(&r, 2));
            else bpf(b, "  %s %s  %s  %s\r\n", fi(&r, 1), art_name(k == 4 ? &g : &a, atol(fi(&r, 1)), nm, sizeof nm), fi(&r, 2), fi(&r, 3));
            lfree(&r);
        }
        if (!any && k == 0) bpf(b, "%s\r\n  BRAK SPRZEDAZY\r\n", sec[1]);
    }
    if (type == '2') {
        bstr(b, "TOWARY\r\n");
        for (int i = 0; i < a.n; i++) { char nm[128]; bpf(b, "  %ld %s\r\n", key0(a.v[i]), art_name(&a, key0(a.v[i]), nm, sizeof nm)); }
    }
    if (type == '3') { list d; tload("addons.txt", &d); bstr(b, "DODATKI PARAGONU\r\n"); for (int i = 0; i < d.n; i++) { list r; split(d.v[i], '\t', &r); bpf(b, "  %s %s\r\n", fi(&r, 0), fi(&r, 1)); lfree(&r); } lfree(&d); }
    if (type == '4') { bpf(b, "BITY STATUSU %s\r\n", mget("status")); }
    bstr(b, "----------------------------------------\r\n");
    bpf(b, "OSTATNI PARAGON %ld\r\nNASTEPNY RAPORT DOBOWY %ld\r\n", mgeti("receipt"), mgeti("report"));
    lfree(&s); lfree(&a); lfree(&g);
}
/* write the report into fs/ and reply P with its path */
static u8 report_file(ctx *c, const char *title, const char *range, char type)
{
    buf b = {0}; bstr(&b, ""); report_text(&b, title, range, type);
    long n = mgeti("repfile") + 1; mseti("repfile", n);
    char name[64], p[4096], fs[4096]; snprintf(name, sizeof name, "RAP%04ld.TXT", n % 10000);
    spath(fs, "fs"); mkdir(fs, 0777);
    snprintf(p, sizeof p, "%s/%s", fs, name);
    int w = writefile(p, b.s, b.n, "wb"); free(b.s);
    if (w < 0) return err(c, 0xEC, 801, "%s", name);
    rep(c, "\tP\\%s", name); return 0;
}
static const char *report_title(char t)
{
    switch (t) {
    case '1': return "RAPORT DOBOWY";              case '2': return "RAPORT ZMIAN TOWAROW";
    case '3': return "RAPORT KONTROLNY NAGLOWKA";  case '4': return "RAPORT STANU MODULU";
    case '5': return "RAPORT FINANSOWY PODATKOWY"; case '7': return "RAPORT OPISOW STALYCH";
    case '8': return "TEST DRUKARKI";              default: return "RAPORT";
    }
}
static u8 c_RRP(ctx *c, list *f)   /* RRP = print, rRP = into a file */
{
    const char *i = par(f, 'I'); char t = i ? i[0] : '1';
    char title[128]; snprintf(title, sizeof title, "%s (NIEFISKALNY)", report_title(t));
    if (f->v[0][0] == 'r') return report_file(c, title, NULL, t);
    print_line(f, title);
    if (t == '1') mseti("report", mgeti("report") + 1);
    rep(c, ""); return 0;
}
static int yymmdd(const char *s, struct tm *m)
{
    int y, mo, d;
    if (strlen(s) != 6 || sscanf(s, "%2d%2d%2d", &y, &mo, &d) != 3) return 0;
    memset(m, 0, sizeof *m); m->tm_year = 100 + y; m->tm_mon = mo - 1; m->tm_mday = d; m->tm_hour = 12; m->tm_isdst = -1;
    mktime(m);
    return m->tm_mon == mo - 1 && m->tm_mday == d;
}
/* range F: A all, B<yymm>, C<n>RS D<m>, E<yymmdd>RS F<yymmdd> */
static u8 range_check(ctx *c, const char *F, char *desc, size_t dn)
{
    list r; split(F ? F : "", RS, &r);
    const char *x = fi(&r, 0), *y = fi(&r, 1); u8 rc = 0;
    time_t now = now_reg(); struct tm nm; localtime_r(&now, &nm);
    if (x[0] == 'A') snprintf(desc, dn, "CALOSC");
    else if (x[0] == 'B') {
        int yy, mm;
        if (strlen(x) != 5 || sscanf(x + 1, "%2d%2d", &yy, &mm) != 2 || mm < 1 || mm > 12) rc = err(c, 0x4C, 0, "miesiac %s", x + 1);
        else if (2000 + yy > nm.tm_year + 1900 || (2000 + yy == nm.tm_year + 1900 && mm >= nm.tm_mon + 1)) rc = err(c, 0x48, 0, "miesiac %s", x + 1);
        else snprintf(desc, dn, "MIESIAC 20%02d-%02d", yy, mm);
    } else if (x[0] == 'C' && y[0] == 'D') {
        long a = isint(x + 1) ? atol(x + 1) : -1, b = isint(y + 1) ? atol(y + 1) : -1;
        if (a < 1 || b < a) rc = err(c, 0x46, 0, "numery %s-%s", x + 1, y + 1);
        else if (a > mgeti("report") - 1) rc = err(c, 0x47, 0, "numery %ld-%ld", a, b);
        else snprintf(desc, dn, "RAPORTY DOBOWE NR %ld - %ld", a, b);
    } else if (x[0] == 'E' && y[0] == 'F') {
        struct tm m1, m2;
        if (!yymmdd(x + 1, &m1) || !yymmdd(y + 1, &m2)) rc = err(c, 0x4C, 0, "daty %s-%s", x + 1, y + 1);
        else if (mktime(&m1) > mktime(&m2)) rc = err(c, 0x46, 0, "daty %s-%s", x + 1, y + 1);
        else snprintf(desc, dn, "OD %s DO %s", x + 1, y + 1);
    } else rc = err(c, 0x46, 0, "zakres %s", x);
    lfree(&r); return rc;
}
static u8 c_RPP(ctx *c, list *f)   /* RPP = print, rPR = preview into a file */
{
    char desc[128] = "", title[160]; const char *e = par(f, 'E');
    u8 rc = range_check(c, par(f, 'F'), desc, sizeof desc);
    if (rc) return rc;
    snprintf(title, sizeof title, "RAPORT OKRESOWY %s", e && e[0] == '3' ? "SKROCONY" : "SZCZEGOLOWY");
    if (f->v[0][0] == 'r') return report_file(c, title, desc, 'P');
    char t2[300]; snprintf(t2, sizeof t2, "%s %s", title, desc);
    print_line(f, t2); rep(c, ""); return 0;
}
static u8 c_VMT(ctx *c, list *f)
{
    const char *a = par(f, 'A');
    if (a && atoi(a) == 0) { rep(c, "\tBTEST PAMIECI OK"); return 0; }
    print_line(f, "TEST PAMIECI"); rep(c, ""); return 0;
}

/* ---------- register file system under <state>/fs ---------- */
typedef struct { FILE *f; char **names; int n, pos; char dir[4096]; } fh;
static fh H[16];
static int fspath(const char *name, char *out)
{
    char t[2048]; snprintf(t, sizeof t, "%s", name ? name : "");
    for (char *p = t; *p; p++) if (*p == '\\') *p = '/';
    char *s = t; while (*s == '/') s++;
    if (strstr(s, "..")) return -1;
    snprintf(out, 4096, "%s/fs%s%s", sdir, *s ? "/" : "", s);
    return 0;
}
static void hclose(int i)
{
    if (H[i].f) fclose(H[i].f);
    for (int k = 0; k < H[i].n; k++) free(H[i].names[k]);
    free(H[i].names); memset(&H[i], 0, sizeof H[i]);
}
static int hget(const list *f)
{
    const char *e = par(f, 'E'); int h = e ? atoi(e) : 0;
    return h >= 1 && h <= 16 && (H[h - 1].f || H[h - 1].names) ? h - 1 : -1;
}
static int hnew(void) { for (int i = 0; i < 16; i++) if (!H[i].f && !H[i].names) return i; hclose(0); return 0; }
static u8 c_fok(ctx *c, list *f) { (void)f; char p[4096]; spath(p, "fs"); mkdir(p, 0777); rep(c, ""); return 0; }
static u8 c_fUM(ctx *c, list *f) { (void)f; for (int i = 0; i < 16; i++) hclose(i); rep(c, ""); return 0; }
static u8 c_fST(ctx *c, list *f)
{
    char p[4096]; struct stat st; const char *n = par(f, 'C');
    if (fspath(n, p) < 0 || stat(p, &st) != 0) return err(c, 0xEC, 801, "%s", n ? n : "");
    rep(c, "\tK%08lX", (unsigned long)st.st_size); return 0;
}
static u8 c_fOP(ctx *c, list *f)
{
    char p[4096]; const char *n = par(f, 'C'), *d = par(f, 'D');
    unsigned mode = d ? (unsigned)strtoul(d, NULL, 16) : 1;
    if (fspath(n, p) < 0 || !n || !*n) return err(c, 0xEC, 801, "%s", n ? n : "");
    int ex = access(p, F_OK) == 0;
    if ((mode & 0x04) && ex) return err(c, 0xEC, 801, "%s istnieje", n);
    if (!ex && !(mode & 0x1C)) return err(c, 0xEC, 801, "%s", n);
    FILE *fp = fopen(p, (mode & 0x08) || !ex ? "w+b" : (mode & 0x02) ? "r+b" : "rb");
    if (!fp) return err(c, 0xEC, 801, "%s", n);
    int h = hnew(); H[h].f = fp;
    rep(c, "\tE%d", h + 1); return 0;
}
static u8 c_fRE(ctx *c, list *f)
{
    int h = hget(f); const char *k = par(f, 'F');
    if (h < 0 || !H[h].f) return err(c, 0xEC, 801, "uchwyt");
    int n = k ? atoi(k) : 450; if (n < 1 || n > 4096) n = 450;
    unsigned char b[4096]; size_t m = fread(b, 1, n, H[h].f);
    buf o = {0}; bstr(&o, "\tG");
    for (size_t i = 0; i < m; i++) bpf(&o, "%02X", b[i]);
    rep(c, "%s", o.s); free(o.s); return 0;
}
static u8 c_fWR(ctx *c, list *f)
{
    int h = hget(f); const char *g = par(f, 'G');
    if (h < 0 || !H[h].f) return err(c, 0xEC, 801, "uchwyt");
    size_t n = g ? strlen(g) / 2 : 0;
    for (size_t i = 0; i < n; i++) { unsigned v; sscanf(g + 2 * i, "%2x", &v); fputc((int)v, H[h].f); }
    rep(c, "\tF%zu", n); return 0;
}
static u8 c_fCL(ctx *c, list *f) { int h = hget(f); if (h >= 0) hclose(h); rep(c, ""); return 0; }
static u8 c_fSY(ctx *c, list *f) { int h = hget(f); if (h >= 0 && H[h].f) fflush(H[h].f); rep(c, ""); return 0; }
static u8 c_fUL(ctx *c, list *f)
{
    char p[4096]; const char *n = par(f, 'C');
    if (fspath(n, p) < 0 || (unlink(p) != 0 && rmdir(p) != 0)) return err(c, 0xEC, 801, "%s", n ? n : "");
    rep(c, ""); return 0;
}
static u8 c_fMD(ctx *c, list *f)
{
    char p[4096], r[4096]; const char *n = par(f, 'C');
    spath(r, "fs"); mkdir(r, 0777);
    if (fspath(n, p) < 0 || (mkdir(p, 0777) != 0 && errno != EEXIST)) return err(c, 0xEC, 805, "%s", n ? n : "");
    rep(c, ""); return 0;
}
static int namecmp(const void *a, const void *b) { return strcmp(*(char *const *)a, *(char *const *)b); }
static u8 c_fOD(ctx *c, list *f)
{
    char p[4096]; const char *n = par(f, 'C');
    DIR *d = fspath(n, p) < 0 ? NULL : opendir(p);
    if (!d) return err(c, 0xEC, 805, "%s", n ? n : "");
    int h = hnew(); snprintf(H[h].dir, sizeof H[h].dir, "%s", p);
    struct dirent *e; int cap = 0;
    while ((e = readdir(d))) {
        if (e->d_name[0] == '.') continue;
        if (H[h].n == cap) { cap = cap ? cap * 2 : 16; H[h].names = realloc(H[h].names, cap * sizeof(char *)); }
        H[h].names[H[h].n++] = strdup(e->d_name);
    }
    closedir(d);
    if (!H[h].names) H[h].names = calloc(1, sizeof(char *));
    qsort(H[h].names, H[h].n, sizeof(char *), namecmp);
    rep(c, "\tE%d", h + 1); return 0;
}
/* entry: size(8) DOS date(4) time(4) attr(2) 8.3 name(26) 0(8) long name + 00 */
static u8 c_fRD(ctx *c, list *f)
{
    int h = hget(f);
    if (h < 0 || !H[h].names) return err(c, 0xEC, 801, "uchwyt");
    buf o = {0}; bstr(&o, "\tK");
    if (H[h].pos >= H[h].n) { for (int i = 0; i < 52; i++) bstr(&o, "0"); }
    else {
        const char *nm = H[h].names[H[h].pos++]; char p[8192]; struct stat st;
        snprintf(p, sizeof p, "%s/%s", H[h].dir, nm);
        if (stat(p, &st) != 0) memset(&st, 0, sizeof st);
        struct tm m; localtime_r(&st.st_mtime, &m);
        unsigned dd = ((m.tm_year - 80) << 9) | ((m.tm_mon + 1) << 5) | m.tm_mday;
        unsigned tt = (m.tm_hour << 11) | (m.tm_min << 5) | (m.tm_sec / 2);
        int dir = S_ISDIR(st.st_mode);
        bpf(&o, "%08lX%04X%04X%02X", dir ? 0ul : (unsigned long)st.st_size, dd & 0xFFFF, tt & 0xFFFF, dir ? 0x10 : 0x20);
        for (int i = 0; i < 13; i++) bpf(&o, "%02X", i < 12 && i < (int)strlen(nm) ? (u8)toupper((u8)nm[i]) : 0);
        bstr(&o, "00000000");
        for (const char *q = nm; *q; q++) bpf(&o, "%02X", (u8)*q);
        bstr(&o, "00");
    }
    rep(c, "%s", o.s); free(o.s); return 0;
}

/* additional barcodes: ABW VA<plu>RS B<code> */
static u8 c_ABW(ctx *c, list *f)
{
    const char *v = par(f, 'V'); char pb[64] = "", code[256] = "";
    if (v) { list r; split(v, RS, &r); for (int i = 0; i < r.n; i++) { if (r.v[i][0] == 'A') snprintf(pb, sizeof pb, "%s", r.v[i] + 1); if (r.v[i][0] == 'B') snprintf(code, sizeof code, "%s", r.v[i] + 1); } lfree(&r); }
    rtrim(code);
    if (!isint(pb) || !code[0]) return err(c, 0x0C, 0, "ABW %s", v ? v : "");
    long plu = atol(pb);
    list a; tload("articles.txt", &a); int i = tfind(&a, plu, key0); lfree(&a);
    if (i < 0) return err(c, 0xCA, 0, "PLU %ld", plu);
    list t; tload("barcodes.txt", &t);
    for (i = 0; i < t.n; i++) {
        list r; split(t.v[i], '\t', &r); int same = !strcmp(fi(&r, 1), code); long p = atol(fi(&r, 0)); lfree(&r);
        if (same && p != plu) { lfree(&t); return err(c, 0xF3, 0, "kod %s PLU %ld", code, p); }
        if (same) break;
    }
    if (i == t.n) { char *s; if (asprintf(&s, "%ld\t%s", plu, code) > 0) { ladd(&t, s); free(s); } lsort(&t, key0, 0); tsave("barcodes.txt", &t); }
    lfree(&t); rep(c, ""); return 0;
}
static u8 c_YER(ctx *c, list *f)
{
    const char *t = par(f, 'T'); int n = t ? atoi(t) : 0; const char *s = errtext(n);
    if (s) rep(c, "\tU%s", s); else rep(c, "\tUBlad %d", n);
    return 0;
}

/* receipt header, VAT rates and units (YHR/YHW A<line> B<text> C<wide> D<high> E<centre>,
 * YVR/YVW A<rate>..G<rate>, YJR/YJW A<unit> B<name>) */
static long num_par(const list *f, long max)
{
    const char *a = par(f, 'A');
    return a && isint(a) && atol(a) >= 1 && atol(a) <= max ? atol(a) : 0;
}
static void put_line(const char *tab, char *line)
{
    list t; tload(tab, &t); ladd(&t, line); free(line);
    lsort(&t, key0, 1); tsave(tab, &t); lfree(&t);
}
static u8 c_YHR(ctx *c, list *f)
{
    long n = num_par(f, 6);
    if (!n) return err(c, 0x0C, 0, "%s A%s", f->v[0], par(f, 'A') ? par(f, 'A') : "");
    list t, r = {0}; tload("header.txt", &t); int i = tfind(&t, n, key0);
    if (i >= 0) split(t.v[i], '\t', &r);
    while (r.n < 5) ladd(&r, r.n == 4 ? "1" : r.n >= 2 ? "0" : "");
    rep(c, "\tA%ld\tB%s\tC%s\tD%s\tE%s", n, r.v[1], r.v[2], r.v[3], r.v[4]);
    lfree(&r); lfree(&t); return 0;
}
static u8 c_YHW(ctx *c, list *f)
{
    long n = num_par(f, 6); char *s;
    if (!n) return err(c, 0x0C, 0, "%s A%s", f->v[0], par(f, 'A') ? par(f, 'A') : "");
    const char *b = par(f, 'B'), *w = par(f, 'C'), *h = par(f, 'D'), *e = par(f, 'E');
    if (asprintf(&s, "%ld\t%s\t%d\t%d\t%d", n, b ? b : "", w && *w == '1', h && *h == '1', !e || *e != '0') < 0) return err(c, 0xEC, 0, "YHW");
    put_line("header.txt", s); rep(c, ""); return 0;
}
static int rate_ok(const char *v)
{
    if (!strcmp(v, "REZERWA") || !strcmp(v, "ZWOLNIONA")) return 1;
    int d = 0, i = 0;
    while (isdigit((u8)v[i])) i++;
    if (i < 1 || i > 2) return 0;
    if (v[i] == ',') { while (isdigit((u8)v[i + 1 + d])) d++; if (d < 1 || d > 2) return 0; i += 1 + d; }
    return v[i] == 0;
}
static u8 c_YVR(ctx *c, list *f)
{
    (void)f; list t; tload("vat.txt", &t); buf o = {0}; bstr(&o, "");
    for (char L = 'A'; L <= 'G'; L++) {
        const char *v = "REZERWA";
        for (int i = 0; i < t.n; i++) if (t.v[i][0] == L && t.v[i][1] == '\t') v = t.v[i] + 2;
        bpf(&o, "\t%c%s", L, v);
    }
    rep(c, "%s", o.s); free(o.s); lfree(&t); return 0;
}
static u8 c_YVW(ctx *c, list *f)
{
    for (int i = 1; i < f->n; i++)
        if (f->v[i][0] < 'A' || f->v[i][0] > 'G' || !rate_ok(f->v[i] + 1)) return err(c, 0x0C, 0, "YVW %s", f->v[i]);
    list t; tload("vat.txt", &t);
    for (int i = 1; i < f->n; i++) {
        int k; for (k = 0; k < t.n; k++) if (t.v[k][0] == f->v[i][0]) break;
        char *s; if (asprintf(&s, "%c\t%s", f->v[i][0], f->v[i] + 1) < 0) break;
        if (k < t.n) lset(&t, k, s); else ladd(&t, s);
        free(s);
    }
    tsave("vat.txt", &t); lfree(&t); rep(c, ""); return 0;
}
static u8 c_YJR(ctx *c, list *f)
{
    long n = num_par(f, 16);
    if (!n) return err(c, 0x0C, 0, "%s A%s", f->v[0], par(f, 'A') ? par(f, 'A') : "");
    list t; tload("units.txt", &t); int i = tfind(&t, n, key0);
    const char *v = i >= 0 && strchr(t.v[i], '\t') ? strchr(t.v[i], '\t') + 1 : "";
    rep(c, "\tA%ld\tB%s", n, v); lfree(&t); return 0;
}
static u8 c_YJW(ctx *c, list *f)
{
    long n = num_par(f, 16); char *s; const char *b = par(f, 'B');
    if (!n) return err(c, 0x0C, 0, "%s A%s", f->v[0], par(f, 'A') ? par(f, 'A') : "");
    if (asprintf(&s, "%ld\t%s", n, b ? b : "") < 0) return err(c, 0xEC, 0, "YJW");
    put_line("units.txt", s); rep(c, ""); return 0;
}

static const struct { const char *n; u8 (*h)(ctx *, list *); } CMDS[] = {
    {"XTR", c_XTR}, {"FNR", c_FNR}, {"AIR", c_AIR}, {"YCR", c_YCR}, {"YCW", c_YCW}, {"YPR", c_YPR},
    {"YPW", c_YPW}, {"YAR", c_YAR}, {"YAW", c_YAW}, {"YYR", c_YYR}, {"YYW", c_YYW}, {"XHR", c_XHR},
    {"XHW", c_XHW}, {"xHR", c_xHR}, {"xHW", c_xHW}, {"YiR", c_YiR}, {"YiW", c_YiW}, {"YSR", c_YSR},
    {"ySR", c_ySR}, {"SCD", c_SCD}, {"SDD", c_SDD}, {"STR", c_STR}, {"RRP", c_RRP}, {"rRP", c_RRP},
    {"RPP", c_RPP}, {"rPR", c_RPP}, {"VMT", c_VMT}, {"ABW", c_ABW}, {"YER", c_YER}, {"fMO", c_fok},
    {"fUM", c_fUM}, {"fSY", c_fSY}, {"fST", c_fST}, {"fOP", c_fOP}, {"fRE", c_fRE}, {"fWR", c_fWR},
    {"fCL", c_fCL}, {"fUL", c_fUL}, {"fOD", c_fOD}, {"fRD", c_fRD}, {"fMD", c_fMD},
    {"YHR", c_YHR}, {"YHW", c_YHW}, {"YVR", c_YVR}, {"YVW", c_YVW}, {"YJR", c_YJR}, {"YJW", c_YJW},
};
/* one reply line per command, in order; stops at the first failing command */
static u8 op_SendCMD(ctx *c)
{
    if (!c->dat.n) return err(c, 0x0B, 0, "brak rozkazu");
    for (int i = 0; i < c->dat.n; i++) {
        list f; split(c->dat.v[i], '\t', &f);
        for (int k = 0; k < f.n; k++) rtrim(f.v[k]);
        size_t j; u8 rc = 0;
        for (j = 0; j < sizeof CMDS / sizeof *CMDS; j++) if (!strcmp(CMDS[j].n, f.v[0])) break;
        if (j == sizeof CMDS / sizeof *CMDS) rc = err(c, 0x19, 0, "%s", f.v[0]);
        else rc = CMDS[j].h(c, &f);
        lfree(&f);
        if (rc) return rc;
    }
    return 0;
}

/* ---------- exports: the 56 WinIP functions ---------- */
#define F2(name, need, op) EXPORT u8 name(const char *a, const char *b) { return run(#name, a, b, need, 1, op); }
#define F1(name, op) EXPORT u8 name(const char *a) { return run(#name, a, NULL, NOOUT, 1, op); }

EXPORT u8 _UstawieniePozostawiacOtwartyPortSzeregowy(int keep) { keep_open = keep; return 0; }
EXPORT u8 __OdinicjowanieTransmisji(const char *a) { return run("__OdinicjowanieTransmisji", a, NULL, NOOUT, 0, op_ok); }
EXPORT void ___SprawdzajNumerKasy(int flag) { (void)flag; }
EXPORT u8 __OWersja(const char *a, const char *b) { return run("__OWersja", a, b, OUT, 0, op_OWersja); }
F2(__ONrKasy, OUT, op_ONrKasy)
F1(__ZNrKasy, op_ZNrKasy)
F2(__OZegar, OUT, op_OZegar)
F2(__OTypUrz, OUT, op_OTypUrz)
F2(__ArticMax, OUT, op_ArticMax)
F2(__OIlZaPLU, OUT, op_ok)
F2(__OWaluta, OUT, op_OWaluta)
F2(__OPlat, OUT, op_OPlat)
F2(__RDepMax, OUT, op_RDepMax)
F2(__ORKasjer, OUT, op_ORKasjer)
F2(__ORodzKas, OUT, op_ORodzKas)
F2(__ODefKlaw, OUT, op_ODefKlaw)
F2(__X000040X, OUT, op_ODodatki)
F2(__OStatus, OUT, op_OStatus)
F2(__OUstXH, OUT, op_OUstXH)
F2(__OUstYA, OUT, op_OUstYA)
F2(__OUstYY, OUT, op_OUstYY)
F1(__ZUstXH, op_ZUstXH)
F1(__ZUstYA, op_ZUstYA)
F1(__ZUstYY, op_ZUstYY)
F1(__ZTowar, op_ZTowar)
F2(__WCArtic, OPTOUT, op_ZTowar)
F1(__KTowar, op_KTowar)
F1(__ZDefKlaw, op_ZDefKlaw)
F1(__ZPlat, op_ZPlat)
F1(__ZWaluta, op_ZWaluta)
F1(__WDep, op_WDep)
F1(__ZRKasjer, op_ZRKasjer)
F1(__ZRodzKas, op_ZRodzKas)
F1(__X000039X, op_ZDodatki)
F1(__KTowMax, op_KTowMax)
F1(__KDefKlaw, op_KDefKlaw)
F1(__KWaluta, op_KWaluta)
F1(__KGrupMax, op_KGrupMax)
F1(__KRKasjer, op_KRKasjer)
F2(__ONrParag, OUT, op_ONrParag)
F2(__ONrRap, OUT, op_ONrRap)
F2(__ONrRekor, OUT, op_ONrRekor)
F1(__X000037X, op_UstawZegar)
F1(__WylKasy, op_WylKasy)
F2(__OSprzPod, OUT, op_ok)
F2(__SendCMD, OUT, op_SendCMD)
F2(__X000038X, OUT, op_ok)
F2(__OTSpMax, OUT, op_OTSpMax)
F2(__OSpDep, OUT, op_OSpDep)
F2(__OOpak, OUT, op_OOpak)
F2(__OPBarkod, OUT, op_OPBarkod)
F1(__ZPBarkod, op_ZPBarkod)
F2(__ODBarkod, OUT, op_ODBarkod)
F1(__KTBarkod, op_KTBarkod)
F1(__KDBarMax, op_KDBarMax)

/* text of the last error code; mode 0 as is, 1 lower, 2 upper, 3/4 first letter lower/upper.
 * Mono frees the returned string with free(). */
EXPORT char *_OpisTekstowyOstatniegoNumeruBledu(int mode)
{
    pthread_mutex_lock(&mx);
    const char *t = last_err ? errtext(last_err) : "OK"; char unk[32];
    if (!t) { snprintf(unk, sizeof unk, "Blad %d", last_err); t = unk; }
    char *s = strdup(t);
    pthread_mutex_unlock(&mx);
    for (char *p = s; *p && (mode == 1 || mode == 2); p++) *p = mode == 1 ? tolower((u8)*p) : toupper((u8)*p);
    if (mode == 3 || mode == 4) s[0] = mode == 3 ? tolower((u8)s[0]) : toupper((u8)s[0]);
    return s;
}

/* ---------- user32 stand-ins (mapped by App.config) ---------- */
EXPORT unsigned int RegisterWindowMessage(const char *name)
{
    unsigned h = 5381;
    for (const unsigned char *p = (const unsigned char *)(name ? name : ""); *p; p++) h = h * 33 + *p;
    return 0xC000u | (h & 0x3FFFu);
}
EXPORT unsigned int RegisterWindowMessageA(const char *name) { return RegisterWindowMessage(name); }
EXPORT void *SendMessage(void *hwnd, int msg, void *wp, void *lp) { (void)hwnd; (void)msg; (void)wp; (void)lp; return 0; }
EXPORT void *SendMessageA(void *hwnd, int msg, void *wp, void *lp) { return SendMessage(hwnd, msg, wp, lp); }
