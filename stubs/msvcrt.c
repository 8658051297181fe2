/* Stands in for msvcrt.dll, the Microsoft C runtime, as src/Module1.cs imports it: the UTF-16
 * string functions (Windows' wchar_t is 2 bytes, glibc's wcs* work on 4-byte units, so these are
 * defined here on 16-bit units), the allocation entry points under their hidden names (fgb
 * allocates, fge frees) and as C++ operator new/delete, the hidden strstr/strpbrk/wcsstr (gbw, gbx,
 * gby), and _com_issue_error. The rest of the C runtime that the code calls (strlen, malloc, free,
 * memcpy, powf, logf ...) behaves the same in glibc/libm, which this library depends on, so the
 * runtime finds those there.
 *
 * Inside this file the UTF-16 helpers are static: a call to an exported name such as wcslen would
 * bind to glibc's 4-byte version, which is loaded globally before this library. */
#include <errno.h>
#include <stddef.h>
#include <stdlib.h>
#include <string.h>

typedef unsigned short wch; /* one UTF-16 unit */

static size_t u16len(const wch *s)
{
	const wch *p = s;
	while (*p)
		p++;
	return (size_t)(p - s);
}

static wch *u16cpy(wch *dst, const wch *src)
{
	wch *d = dst;
	while ((*d++ = *src++) != 0)
		;
	return dst;
}

size_t wcslen(const wch *s)
{
	return u16len(s);
}

wch *wcscpy(wch *dst, const wch *src)
{
	return u16cpy(dst, src);
}

wch *wcscat(wch *dst, const wch *src)
{
	u16cpy(dst + u16len(dst), src);
	return dst;
}

/* Compares unit by unit as unsigned 16-bit values: negative, zero or positive. */
int wcscmp(const wch *a, const wch *b)
{
	while (*a && *a == *b) {
		a++;
		b++;
	}
	return (*a > *b) - (*a < *b);
}

/* A malloc'ed copy (freed with free), or NULL for a NULL source or when memory runs out. */
wch *_wcsdup(const wch *s)
{
	if (s == NULL)
		return NULL;
	size_t n = (u16len(s) + 1) * sizeof(wch);
	wch *copy = malloc(n);
	if (copy != NULL)
		memcpy(copy, s, n);
	return copy;
}

/* wcsstr: the first place where sub occurs in s, s itself for an empty sub, else NULL. */
wch *gby(const wch *s, const wch *sub)
{
	if (*sub == 0)
		return (wch *)s;
	for (; *s; s++) {
		const wch *a = s, *b = sub;
		while (*a && *a == *b) {
			a++;
			b++;
		}
		if (*b == 0)
			return (wch *)s;
	}
	return NULL;
}

/* strstr and strpbrk under their hidden names: glibc's do the same on bytes. */
char *gbw(const char *s, const char *sub)
{
	return strstr(s, sub);
}

char *gbx(const char *s, const char *accept)
{
	return strpbrk(s, accept);
}

/* Allocation as operator new does it: a request for 0 bytes still gets its own block. fgb and
 * new return NULL where operator new would throw, since nothing here can throw into .NET. Blocks
 * are not cleared, as on Windows. */
void *fgb(size_t n)
{
	return malloc(n ? n : 1);
}

void fge(void *p)
{
	free(p);
}

void *new(size_t n)
{
	return malloc(n ? n : 1);
}

void delete(void *p)
{
	free(p);
}

/* _com_issue_error raises a C++ exception for a failed HRESULT on Windows; an exception cannot be
 * thrown from here into .NET, so it reports the HRESULT instead: it sets errno to it. The import
 * has SetLastError=true, so the runtime captures errno after the call and
 * Marshal.GetLastPInvokeError() returns the HRESULT (as an int, e.g. -2147024882 for
 * E_OUTOFMEMORY). The caller's code then goes on after the call. */
void _com_issue_error(int hr)
{
	errno = hr;
}
