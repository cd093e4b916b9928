/* Stand-in for Windows' wininet.dll (URL cache functions only), for running under Mono.
   The cache is the text file urlcache.tsv in $WINSTUB_DIR (else ~/.winstub), one entry a line:
   URL, local file path (may be empty), last accessed, last modified, expires, tab-separated,
   times as "yyyy-MM-dd HH:mm:ss" in UTC (empty for none). The size is the local file's length.
   Errors are reported through errno, which Mono reads for SetLastError = true. */
#define _GNU_SOURCE
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <time.h>

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_NO_MORE_ITEMS 259

typedef struct { uint32_t dwLowDateTime, dwHighDateTime; } FILETIME;

typedef struct {
    uint32_t dwStructSize;
    char *lpszSourceUrlName;
    char *lpszLocalFileName;
    uint32_t CacheEntryType, dwUseCount, dwHitRate, dwSizeLow, dwSizeHigh;
    FILETIME LastModifiedTime, ExpireTime, LastAccessTime, LastSyncTime;
    char *lpHeaderInfo;
    uint32_t dwHeaderInfoSize;
    char *lpszFileExtension;
    uint32_t dwExemptDelta;
} INTERNET_CACHE_ENTRY_INFOA;

typedef struct { char *fields[5]; } Entry;
typedef struct { Entry *entries; int count, next; } Finder;

static void store_path(char *path, size_t size)
{
    const char *dir = getenv("WINSTUB_DIR");
    if (dir && *dir)
        snprintf(path, size, "%s/urlcache.tsv", dir);
    else
        snprintf(path, size, "%s/.winstub/urlcache.tsv", getenv("HOME") ? getenv("HOME") : ".");
}

/* Reads every entry of the store; lines keep their order. */
static int load(Entry **out)
{
    char path[4096], *line = NULL;
    size_t cap = 0;
    int count = 0, alloc = 0;
    Entry *entries = NULL;
    store_path(path, sizeof path);
    FILE *f = fopen(path, "r");
    if (f) {
        while (getline(&line, &cap, f) != -1) {
            line[strcspn(line, "\r\n")] = 0;
            if (!*line) continue;
            if (count == alloc) entries = realloc(entries, sizeof(Entry) * (alloc = alloc * 2 + 16));
            char *rest = line;
            for (int i = 0; i < 5; i++)
                entries[count].fields[i] = strdup(rest ? strsep(&rest, "\t") : "");
            count++;
        }
        free(line);
        fclose(f);
    }
    *out = entries;
    return count;
}

static void release(Entry *entries, int count)
{
    for (int i = 0; i < count; i++)
        for (int j = 0; j < 5; j++) free(entries[i].fields[j]);
    free(entries);
}

static FILETIME to_filetime(const char *text)
{
    FILETIME ft = {0, 0};
    struct tm tm = {0};
    if (*text && strptime(text, "%Y-%m-%d %H:%M:%S", &tm)) {
        uint64_t ticks = ((uint64_t)(timegm(&tm) + 11644473600LL)) * 10000000ULL;
        ft.dwLowDateTime = (uint32_t)ticks;
        ft.dwHighDateTime = (uint32_t)(ticks >> 32);
    }
    return ft;
}

/* Writes the entry into the caller's buffer, its strings after the structure. */
static int fill(Entry *e, INTERNET_CACHE_ENTRY_INFOA *info, uint32_t *size)
{
    const char *url = e->fields[0], *local = e->fields[1];
    uint32_t needed = sizeof(INTERNET_CACHE_ENTRY_INFOA) + strlen(url) + 1 + strlen(local) + 1;
    if (!info || *size < needed) {
        *size = needed;
        errno = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    memset(info, 0, sizeof *info);
    info->dwStructSize = sizeof *info;
    char *strings = (char *)(info + 1);
    info->lpszSourceUrlName = strcpy(strings, url);
    if (*local) {
        info->lpszLocalFileName = strcpy(strings + strlen(url) + 1, local);
        struct stat st;
        if (stat(local, &st) == 0) {
            info->dwSizeLow = (uint32_t)st.st_size;
            info->dwSizeHigh = (uint32_t)((uint64_t)st.st_size >> 32);
        }
    }
    info->CacheEntryType = strncasecmp(url, "Cookie:", 7) == 0 ? 0x00100000 : 1;
    info->LastAccessTime = to_filetime(e->fields[2]);
    info->LastModifiedTime = to_filetime(e->fields[3]);
    info->ExpireTime = to_filetime(e->fields[4]);
    *size = needed;
    return 1;
}

static int next_entry(Finder *finder, INTERNET_CACHE_ENTRY_INFOA *info, uint32_t *size)
{
    if (finder->next >= finder->count) {
        errno = ERROR_NO_MORE_ITEMS;
        return 0;
    }
    if (!fill(&finder->entries[finder->next], info, size)) return 0;
    finder->next++;
    return 1;
}

int FindCloseUrlCache(void *handle)
{
    Finder *finder = handle;
    if (!finder) return 0;
    release(finder->entries, finder->count);
    free(finder);
    return 1;
}

/* A pattern other than NULL or "*.*" (such as "cookie:") keeps the URLs that begin with it. */
void *FindFirstUrlCacheEntryA(const char *pattern, INTERNET_CACHE_ENTRY_INFOA *info, uint32_t *size)
{
    Finder *finder = calloc(1, sizeof *finder);
    finder->count = load(&finder->entries);
    if (pattern && *pattern && strcmp(pattern, "*.*") != 0) {
        int kept = 0;
        for (int i = 0; i < finder->count; i++) {
            if (strncasecmp(finder->entries[i].fields[0], pattern, strlen(pattern)) == 0)
                finder->entries[kept++] = finder->entries[i];
            else
                for (int j = 0; j < 5; j++) free(finder->entries[i].fields[j]);
        }
        finder->count = kept;
    }
    if (!next_entry(finder, info, size)) {
        int error = errno;
        FindCloseUrlCache(finder);
        errno = error;
        return NULL;
    }
    return finder;
}

int FindNextUrlCacheEntryA(void *handle, INTERNET_CACHE_ENTRY_INFOA *info, uint32_t *size)
{
    return next_entry(handle, info, size);
}

int GetUrlCacheEntryInfoA(const char *url, INTERNET_CACHE_ENTRY_INFOA *info, uint32_t *size)
{
    Entry *entries;
    int count = load(&entries), result = 0;
    errno = ERROR_FILE_NOT_FOUND;
    for (int i = 0; i < count; i++)
        if (strcmp(entries[i].fields[0], url) == 0) {
            result = fill(&entries[i], info, size);
            break;
        }
    int error = errno;
    release(entries, count);
    errno = error;
    return result;
}

/* Removes the entry from the store; its local file stays where it is. */
int DeleteUrlCacheEntryA(const char *url)
{
    Entry *entries;
    int count = load(&entries), found = 0;
    char path[4096], temp[4200];
    store_path(path, sizeof path);
    snprintf(temp, sizeof temp, "%s.tmp", path);
    for (int i = 0; i < count; i++)
        if (strcmp(entries[i].fields[0], url) == 0) found = 1;
    if (found) {
        FILE *f = fopen(temp, "w");
        for (int i = 0; f && i < count; i++)
            if (strcmp(entries[i].fields[0], url) != 0)
                fprintf(f, "%s\t%s\t%s\t%s\t%s\n", entries[i].fields[0], entries[i].fields[1],
                        entries[i].fields[2], entries[i].fields[3], entries[i].fields[4]);
        if (f) fclose(f);
        rename(temp, path);
    }
    release(entries, count);
    errno = found ? 0 : ERROR_FILE_NOT_FOUND;
    return found;
}
