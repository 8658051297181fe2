/* Stands in for oleaut32.dll in what src/ calls of it: BSTR strings (SysAllocStringByteLen,
 * SysStringByteLen, SysFreeString) and VARIANT copies (VariantInit, VariantCopy).
 *
 * A BSTR is a pointer to UTF-16 characters that follow a 4-byte count of their bytes and are
 * followed by a zero unit; the block (count + characters + terminator) comes from malloc. A NULL
 * BSTR counts as empty.
 *
 * A VARIANT (24 bytes, src/Win32.cs tagVARIANT) holds its type tag vt @0 and the value @8. Copies
 * are deep for a BSTR (VT_BSTR, 8), whose string is duplicated, and take a reference to an
 * interface pointer (VT_UNKNOWN 13, VT_DISPATCH 9) through its AddRef; every other value is copied
 * as it is. The copy first clears its destination: it frees the BSTR there or releases the
 * interface. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define S_OK 0
#define E_OUTOFMEMORY ((int)0x8007000E)
#define VT_EMPTY 0
#define VT_DISPATCH 9
#define VT_BSTR 8
#define VT_UNKNOWN 13

typedef unsigned short wch;

/* A BSTR of len bytes, copied from src when it is not NULL (else left as it comes), with a zero
 * unit after them. */
static wch *alloc_bstr(const void *src, uint32_t len)
{
	char *block = malloc(sizeof(uint32_t) + len + sizeof(wch));
	if (block == NULL)
		return NULL;
	memcpy(block, &len, sizeof len);
	if (src != NULL)
		memcpy(block + sizeof len, src, len);
	memset(block + sizeof len + len, 0, sizeof(wch));
	return (wch *)(block + sizeof len);
}

/* len counts bytes; a NULL source leaves them uninitialised. */
wch *SysAllocStringByteLen(const char *src, unsigned int len)
{
	return alloc_bstr(src, len);
}

unsigned int SysStringByteLen(const wch *b)
{
	return b == NULL ? 0 : ((const uint32_t *)b)[-1];
}

void SysFreeString(wch *b)
{
	if (b != NULL)
		free((uint32_t *)b - 1);
}

struct variant {
	unsigned short vt;
	unsigned short reserved[3];
	union {
		long long llval;
		wch *bstrval;
		void ***punkval; /* an interface: a pointer to its vtable pointer */
	} v;
	void *record;
};

/* The interface's vtable slots 1 and 2 are AddRef and Release, as for every COM interface. */
static void interface_call(void ***unk, int slot)
{
	if (unk != NULL)
		((unsigned long (*)(void *))(*unk)[slot])(unk);
}

static int is_interface(unsigned short vt)
{
	return vt == VT_UNKNOWN || vt == VT_DISPATCH;
}

void VariantInit(struct variant *v)
{
	v->vt = VT_EMPTY;
}

/* VariantClear's work, done by VariantCopy on its destination. */
static void clear(struct variant *v)
{
	if (v->vt == VT_BSTR)
		SysFreeString(v->v.bstrval);
	else if (is_interface(v->vt))
		interface_call(v->v.punkval, 2);
	v->vt = VT_EMPTY;
}

/* Clears dst, then makes it a copy of src. */
int VariantCopy(struct variant *dst, const struct variant *src)
{
	if (dst == src)
		return S_OK;
	clear(dst);
	if (src->vt == VT_BSTR && src->v.bstrval != NULL) {
		wch *copy = alloc_bstr(src->v.bstrval, SysStringByteLen(src->v.bstrval));
		if (copy == NULL)
			return E_OUTOFMEMORY;
		*dst = *src;
		dst->v.bstrval = copy;
		return S_OK;
	}
	*dst = *src;
	if (is_interface(src->vt))
		interface_call(src->v.punkval, 1);
	return S_OK;
}
