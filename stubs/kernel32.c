/* Stands in for kernel32.dll in what src/ calls of it: Sleep, the code-page conversions
 * MultiByteToWideChar / WideCharToMultiByte, and the critical sections.
 *
 * Code pages: 0 (CP_ACP) and 1 (CP_OEMCP) are both taken as Latin-1 here: byte 0xNN is U+00NN
 * and back; a UTF-16 unit above U+00FF has no byte and becomes the default character ('?' unless
 * the caller gives one). Other code pages fail with ERROR_INVALID_PARAMETER.
 *
 * Errors: where Windows sets its last-error code these set errno to it; the imports have
 * SetLastError=true, so the runtime captures errno and Marshal.GetLastPInvokeError() returns it.
 *
 * Critical sections: the 40-byte CRITICAL_SECTION gets a heap-allocated recursive pthread mutex,
 * kept in its LockSemaphore field, and LockCount -1 as a free section has; the code only deletes
 * them, so Initialize is here to give Delete something to free. */
#include <errno.h>
#include <pthread.h>
#include <stdlib.h>
#include <time.h>

#define ERROR_INVALID_PARAMETER 87
#define ERROR_INSUFFICIENT_BUFFER 122

typedef unsigned short wch;

void Sleep(unsigned int ms)
{
	struct timespec t = { ms / 1000, (long)(ms % 1000) * 1000000L };
	while (nanosleep(&t, &t) == -1 && errno == EINTR)
		;
}

static int known_code_page(unsigned int cp)
{
	return cp == 0 || cp == 1;
}

/* Converts srclen bytes (-1: up to and including the terminator) to UTF-16. With dstlen 0 it
 * only counts; else it returns the units written, or 0 when dst is too small. */
int MultiByteToWideChar(unsigned int cp, unsigned int flags, const char *src, int srclen,
			wch *dst, int dstlen)
{
	(void)flags;
	if (!known_code_page(cp) || src == NULL || srclen == 0 || dstlen < 0) {
		errno = ERROR_INVALID_PARAMETER;
		return 0;
	}
	int n = srclen;
	if (n < 0)
		for (n = 0; src[n++] != 0;)
			;
	if (dstlen == 0)
		return n;
	if (dstlen < n) {
		errno = ERROR_INSUFFICIENT_BUFFER;
		return 0;
	}
	for (int i = 0; i < n; i++)
		dst[i] = (unsigned char)src[i];
	return n;
}

/* Converts srclen UTF-16 units (-1: up to and including the terminator) to bytes. A unit with
 * no byte in the code page becomes *defchar (or '?'), and *useddef tells whether that happened.
 * With dstlen 0 it only counts; else it returns the bytes written, or 0 when dst is too small. */
int WideCharToMultiByte(unsigned int cp, unsigned int flags, const wch *src, int srclen,
			char *dst, int dstlen, const char *defchar, int *useddef)
{
	(void)flags;
	if (!known_code_page(cp) || src == NULL || srclen == 0 || dstlen < 0) {
		errno = ERROR_INVALID_PARAMETER;
		return 0;
	}
	int n = srclen;
	if (n < 0)
		for (n = 0; src[n++] != 0;)
			;
	if (useddef != NULL)
		*useddef = 0;
	if (dstlen == 0)
		return n;
	if (dstlen < n) {
		errno = ERROR_INSUFFICIENT_BUFFER;
		return 0;
	}
	for (int i = 0; i < n; i++) {
		if (src[i] <= 0xFF) {
			dst[i] = (char)src[i];
		} else {
			dst[i] = defchar != NULL ? *defchar : '?';
			if (useddef != NULL)
				*useddef = 1;
		}
	}
	return n;
}

struct critical_section { /* RTL_CRITICAL_SECTION, 40 bytes */
	void *debug_info;
	int lock_count;
	int recursion_count;
	void *owning_thread;
	pthread_mutex_t *lock_semaphore;
	unsigned long long spin_count;
};

void InitializeCriticalSection(struct critical_section *cs)
{
	pthread_mutexattr_t attr;
	cs->debug_info = NULL;
	cs->lock_count = -1;
	cs->recursion_count = 0;
	cs->owning_thread = NULL;
	cs->spin_count = 0;
	cs->lock_semaphore = malloc(sizeof(pthread_mutex_t));
	if (cs->lock_semaphore == NULL)
		return;
	pthread_mutexattr_init(&attr);
	pthread_mutexattr_settype(&attr, PTHREAD_MUTEX_RECURSIVE);
	pthread_mutex_init(cs->lock_semaphore, &attr);
	pthread_mutexattr_destroy(&attr);
}

/* Frees the mutex; a section never initialised (LockSemaphore NULL) has nothing to free. */
void DeleteCriticalSection(struct critical_section *cs)
{
	if (cs->lock_semaphore != NULL) {
		pthread_mutex_destroy(cs->lock_semaphore);
		free(cs->lock_semaphore);
		cs->lock_semaphore = NULL;
	}
}
