/*
 * mapi32.c - a STAND-IN for the mail client that Simple MAPI (mapi32.dll) hands
 * messages to.  It is NOT a mail client and sends nothing: MAPISendMail writes
 * each message it is given as a text file into an outbox folder, where the
 * user or a test can look at it.  Build: gcc -shared -fPIC -O2
 * -o libmapi32.so mapi32.c.  Mono finds libmapi32.so next to the .exe for
 * DllImport("mapi32.dll").
 *
 * Environment
 *   MAPI_OUTBOX   the outbox folder (default ./outbox, relative to the current
 *                 directory; resolved at every call and created when missing).
 *
 * One file per message, <outbox>/message_<n>.txt (n = 1, 2, ... the first free):
 *   To: <address>        one line per recipient (Cc:, Bcc: likewise); the
 *                        address without "SMTP:", or the name when none
 *   Subject: <subject>
 *   Attachment: <path>   one line per file, the path as the program gave it
 *   <empty line>
 *   <body>
 * Returns 0 (SUCCESS_SUCCESS), 2 (MAPI_E_FAILURE) when the file cannot be
 * written, 11 (MAPI_E_ATTACHMENT_NOT_FOUND) for an attachment with no path.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <fcntl.h>
#include <unistd.h>
#include <errno.h>
#include <sys/stat.h>

#define EXPORT __attribute__((visibility("default")))
typedef uint32_t ULONG;

typedef struct {
    ULONG ulReserved, ulRecipClass;
    char *lpszName, *lpszAddress;
    ULONG ulEIDSize;
    void *lpEntryID;
} MapiRecipDesc;

typedef struct {
    ULONG ulReserved, flFlags, nPosition;
    char *lpszPathName, *lpszFileName;
    void *lpFileType;
} MapiFileDesc;

typedef struct {
    ULONG ulReserved;
    char *lpszSubject, *lpszNoteText, *lpszMessageType, *lpszDateReceived, *lpszConversationID;
    ULONG flFlags;
    MapiRecipDesc *lpOriginator;
    ULONG nRecipCount;
    MapiRecipDesc *lpRecips;
    ULONG nFileCount;
    MapiFileDesc *lpFiles;
} MapiMessage;

static const char *s(const char *p) { return p ? p : ""; }

EXPORT ULONG MAPISendMail(uintptr_t session, uintptr_t ui, MapiMessage *m, ULONG flags, ULONG reserved)
{
    (void)session; (void)ui; (void)flags; (void)reserved;
    if (!m) return 2;
    for (ULONG i = 0; i < m->nFileCount; i++)
        if (!m->lpFiles || !m->lpFiles[i].lpszPathName || !*m->lpFiles[i].lpszPathName) return 11;
    const char *dir = getenv("MAPI_OUTBOX");
    if (!dir || !*dir) dir = "outbox";
    if (mkdir(dir, 0777) != 0 && errno != EEXIST) return 2;
    char path[4096]; int fd = -1;
    for (int n = 1; n < 100000 && fd < 0; n++) {
        snprintf(path, sizeof path, "%s/message_%d.txt", dir, n);
        fd = open(path, O_WRONLY | O_CREAT | O_EXCL, 0666);
        if (fd < 0 && errno != EEXIST) return 2;
    }
    FILE *f = fd < 0 ? NULL : fdopen(fd, "wb");
    if (!f) return 2;
    for (ULONG i = 0; i < m->nRecipCount; i++) {
        const MapiRecipDesc *r = &m->lpRecips[i];
        const char *kind = r->ulRecipClass == 2 ? "Cc" : r->ulRecipClass == 3 ? "Bcc" : "To";
        const char *a = s(r->lpszAddress);
        if (!strncmp(a, "SMTP:", 5)) a += 5;
        fprintf(f, "%s: %s\n", kind, *a ? a : s(r->lpszName));
    }
    fprintf(f, "Subject: %s\n", s(m->lpszSubject));
    for (ULONG i = 0; i < m->nFileCount; i++)
        fprintf(f, "Attachment: %s\n", m->lpFiles[i].lpszPathName);
    fprintf(f, "\n%s", s(m->lpszNoteText));
    return fclose(f) == 0 ? 0 : 2;
}
