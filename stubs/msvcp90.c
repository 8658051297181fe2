/* Stands in for msvcp90.dll, the C++ standard library, in the members that src/ calls:
 * std::string (std.dj), std::wstring (std.ej) and std::ios_base's format flags, on the layouts
 * of src/Std.cs.
 *
 * A string is 40 bytes: the aux link @0, _Bx @8 (16 bytes: the characters themselves while they
 * fit with their terminator - 15 chars or 7 UTF-16 units - else the address of a heap block),
 * _Mysize @24 (characters held), _Myres @32 (capacity: the heap block is in use when _Myres >= 16
 * for std::string, >= 8 for std::wstring). As with checked iterators, each string built here owns
 * a heap-allocated aux link (_Aux_cont, one pointer) whose _Mycont points back at the string, so
 * that iterators built from it can reach their string; the destructor frees it and swap exchanges
 * the links together with the contents. A string built elsewhere with a NULL link is handled too.
 * Heap blocks come from malloc, like everything the msvcrt stand-in allocates.
 *
 * Entry points: where src/ calls more than one overload of a name, src/Module1.cs gives each
 * called overload after the first called one an entry point of its own, and the first called one
 * keeps the plain name. So a plain name here is the lowest-declared overload that src/ calls:
 * StdStringConstruct is the copy constructor (its third declaration, the only one called),
 * StdStringAssign assigns a C string (its second); IosBaseSetFlags and IosBaseSetFlagsMasked are
 * setf's two forms. StdWStringConstruct (its first declaration: from a pointer and a length) is
 * how a caller makes the wstrings that CompareStrings and DeviceInfoSetName take. */
#include <stddef.h>
#include <stdlib.h>
#include <string.h>

typedef unsigned short wch;

struct aux {
	void *mycont;
};

struct bstr { /* std::string or std::wstring, told apart by the element size es */
	struct aux *aux;
	union {
		unsigned char buf[16];
		void *ptr;
	} bx;
	size_t size;
	size_t res;
};

struct ios_base {
	void *vfptr;
	size_t stdstr;
	int mystate;
	int except;
	int fmtfl;
	long long prec;
	long long wide;
};

/* The largest capacity that still fits in _Bx: 15 chars or 7 UTF-16 units. */
static size_t inline_cap(size_t es)
{
	return 16 / es - 1;
}

static void *data(struct bstr *s, size_t es)
{
	return s->res > inline_cap(es) ? s->bx.ptr : (void *)s->bx.buf;
}

static void set_size(struct bstr *s, size_t es, size_t n)
{
	s->size = n;
	memset((char *)data(s, es) + n * es, 0, es);
}

/* An empty string with its own aux link. */
static void init(struct bstr *s, size_t es)
{
	s->aux = malloc(sizeof(struct aux));
	if (s->aux != NULL)
		s->aux->mycont = s;
	s->res = inline_cap(es);
	set_size(s, es, 0);
}

/* Makes room for n characters plus terminator, keeping what the string holds. Grows by half at
 * least, so that appending one by one does not copy on every step. Returns 0 when memory runs out. */
static int reserve(struct bstr *s, size_t es, size_t n)
{
	if (n <= s->res)
		return 1;
	size_t cap = n | inline_cap(es);
	if (cap < s->res + s->res / 2)
		cap = s->res + s->res / 2;
	void *block = malloc((cap + 1) * es);
	if (block == NULL)
		return 0;
	memcpy(block, data(s, es), (s->size + 1) * es);
	if (s->res > inline_cap(es))
		free(s->bx.ptr);
	s->bx.ptr = block;
	s->res = cap;
	return 1;
}

/* Replaces the contents with n characters at src; src may lie inside the string itself. */
static void assign(struct bstr *s, size_t es, const void *src, size_t n)
{
	char *own = data(s, es);
	if ((const char *)src >= own && (const char *)src <= own + s->size * es) {
		memmove(own, src, n * es);
	} else {
		if (!reserve(s, es, n))
			return;
		memcpy(data(s, es), src, n * es);
	}
	set_size(s, es, n);
}

static void destroy(struct bstr *s, size_t es)
{
	if (s->res > inline_cap(es))
		free(s->bx.ptr);
	free(s->aux);
	s->aux = NULL;
	s->res = inline_cap(es);
	set_size(s, es, 0);
}

/* ---- std::string (std.dj) ---- */

/* StdStringConstruct: string(const string &), the copy constructor. */
struct bstr *StdStringConstruct(struct bstr *s, struct bstr *other)
{
	init(s, 1);
	assign(s, 1, data(other, 1), other->size);
	return s;
}

/* StdStringDestruct: ~string() */
void StdStringDestruct(struct bstr *s)
{
	destroy(s, 1);
}

/* StdStringAssign: operator=(const char *) */
struct bstr *StdStringAssign(struct bstr *s, const char *p)
{
	assign(s, 1, p, strlen(p));
	return s;
}

/* StdStringCStr: c_str() */
const char *StdStringCStr(struct bstr *s)
{
	return data(s, 1);
}

/* StdStringSwap: swap(string &) - contents and aux links change places, so each link still
 * names the string that holds its characters. */
void StdStringSwap(struct bstr *a, struct bstr *b)
{
	if (a == b)
		return;
	struct bstr t = *a;
	*a = *b;
	*b = t;
	if (a->aux != NULL)
		a->aux->mycont = a;
	if (b->aux != NULL)
		b->aux->mycont = b;
}

/* ---- std::wstring (std.ej) ---- */

/* StdWStringConstruct: wstring(const wchar_t *, size_type): the first n units of p. */
struct bstr *StdWStringConstruct(struct bstr *s, const wch *p, size_t n)
{
	init(s, 2);
	assign(s, 2, p, n);
	return s;
}

/* StdWStringDestruct: ~wstring() */
void StdWStringDestruct(struct bstr *s)
{
	destroy(s, 2);
}

/* StdWStringCStr: c_str() */
const wch *StdWStringCStr(struct bstr *s)
{
	return data(s, 2);
}

/* StdWStringSize: size() */
size_t StdWStringSize(struct bstr *s)
{
	return s->size;
}

/* ---- std::ios_base format flags ---- */

/* IosBaseSetFlags: setf(flags) ORs them in; returns the flags as they were. */
int IosBaseSetFlags(struct ios_base *io, int flags)
{
	int old = io->fmtfl;
	io->fmtfl |= flags;
	return old;
}

/* IosBaseSetFlagsMasked: setf(flags, mask) clears the bits under mask, then sets those of
 * flags that lie under it; returns the flags as they were. */
int IosBaseSetFlagsMasked(struct ios_base *io, int flags, int mask)
{
	int old = io->fmtfl;
	io->fmtfl = (old & ~mask) | (flags & mask);
	return old;
}
