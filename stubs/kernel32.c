/*
 * Stand-in for the one function of Windows' kernel32.dll that src/SystemErrorMgr.cs calls,
 * FormatMessage, for Linux and other systems without kernel32. The build compiles it into
 * kernel32.dll.so beside whatever runs the library (see stubs/kernel32.targets).
 * With FORMAT_MESSAGE_FROM_SYSTEM the system's message table is the C library's error text
 * for the errno; a code the C library has no name for gets no message.
 * These texts hold no inserts, so FORMAT_MESSAGE_IGNORE_INSERTS changes nothing here.
 */
#define _GNU_SOURCE
#include <stdint.h>
#include <string.h>

#define FORMAT_MESSAGE_FROM_SYSTEM 0x1000

uint32_t FormatMessage(uint32_t dwFlags, const void *lpSource, uint32_t dwMessageId, uint32_t dwLanguageId,
                       char *lpBuffer, int32_t nSize, void *Arguments)
{
    (void)lpSource; (void)dwLanguageId; (void)Arguments;
    if (!(dwFlags & FORMAT_MESSAGE_FROM_SYSTEM) || nSize <= 0 || strerrorname_np((int)dwMessageId) == NULL)
        return 0;
    const char *text = strerror((int)dwMessageId);
    size_t written = strnlen(text, (size_t)nSize - 1);
    memcpy(lpBuffer, text, written);
    lpBuffer[written] = '\0';
    return (uint32_t)written;
}
