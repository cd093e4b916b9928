/* Stand-in for Windows' Shlwapi.dll: StrFormatByteSize only, for running under Mono.
   Sizes under 1000 bytes read "532 bytes"; larger ones take three significant digits of
   the largest unit that keeps them under 1000, cut off, not rounded: "1.52 KB", "2.43 MB". */
#include <stdio.h>

char *StrFormatByteSize(long long size, char *buffer, unsigned int bufferSize)
{
    static const char *units[] = { "KB", "MB", "GB", "TB", "PB", "EB" };
    if (size < 1000) {
        snprintf(buffer, bufferSize, "%lld bytes", size);
        return buffer;
    }
    long double value = size;
    int unit = -1;
    while (value >= 1000 && unit < 5) {
        value /= 1024;
        unit++;
    }
    long long hundredths = (long long)(value * 100);
    if (value < 10)
        snprintf(buffer, bufferSize, "%lld.%02lld %s", hundredths / 100, hundredths % 100, units[unit]);
    else if (value < 100)
        snprintf(buffer, bufferSize, "%lld.%lld %s", hundredths / 100, hundredths / 10 % 10, units[unit]);
    else
        snprintf(buffer, bufferSize, "%lld %s", hundredths / 100, units[unit]);
    return buffer;
}
