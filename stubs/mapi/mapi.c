/*
 * Stand-in for the mail program: MAPISendMail of Simple MAPI, built as MAPI32.DLL. Each message
 * it is handed is written to a new file in the folder named by MAPI_OUTBOX.
 *
 *   gcc -shared -fPIC -o MAPI32.DLL mapi.c
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <time.h>
#include <unistd.h>

typedef uint32_t ULONG;
typedef char *LPSTR;

#define SUCCESS_SUCCESS 0
#define MAPI_E_FAILURE 2

typedef struct
{
    ULONG ulReserved;
    ULONG ulRecipClass;
    LPSTR lpszName;
    LPSTR lpszAddress;
    ULONG ulEIDSize;
    void *lpEntryID;
} MapiRecipDesc;

typedef struct
{
    ULONG ulReserved;
    ULONG flFlags;
    ULONG nPosition;
    LPSTR lpszPathName;
    LPSTR lpszFileName;
    void *lpFileType;
} MapiFileDesc;

typedef struct
{
    ULONG ulReserved;
    LPSTR lpszSubject;
    LPSTR lpszNoteText;
    LPSTR lpszMessageType;
    LPSTR lpszDateReceived;
    LPSTR lpszConversationID;
    ULONG flFlags;
    MapiRecipDesc *lpOriginator;
    ULONG nRecipCount;
    MapiRecipDesc *lpRecips;
    ULONG nFileCount;
    MapiFileDesc *lpFiles;
} MapiMessage;

static const char *recip_class[] = { "From", "To", "Cc", "Bcc" };

static const char *text(const char *s)
{
    return s ? s : "";
}

ULONG MAPISendMail(uintptr_t lhSession, uintptr_t ulUIParam, MapiMessage *lpMessage, ULONG flFlags, ULONG ulReserved)
{
    static unsigned count;
    const char *outbox = getenv("MAPI_OUTBOX");
    char path[4096];
    FILE *f;
    ULONG i;

    if (!outbox || !lpMessage)
        return MAPI_E_FAILURE;
    snprintf(path, sizeof path, "%s/%ld-%d-%u.eml", outbox, (long)time(NULL), (int)getpid(), ++count);
    f = fopen(path, "wx");
    if (!f)
        return MAPI_E_FAILURE;
    for (i = 0; i < lpMessage->nRecipCount; i++)
    {
        MapiRecipDesc *r = &lpMessage->lpRecips[i];
        fprintf(f, "%s: %s <%s>\n", r->ulRecipClass < 4 ? recip_class[r->ulRecipClass] : "?", text(r->lpszName), text(r->lpszAddress));
    }
    fprintf(f, "Subject: %s\n", text(lpMessage->lpszSubject));
    for (i = 0; i < lpMessage->nFileCount; i++)
        fprintf(f, "Attachment: %s\n", text(lpMessage->lpFiles[i].lpszPathName));
    fprintf(f, "\n%s\n", text(lpMessage->lpszNoteText));
    fclose(f);
    return SUCCESS_SUCCESS;
}
