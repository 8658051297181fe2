/* Stand-in for libusbK.dll, the USB device-list library: the devices are the ones named in the
   environment variable LIBUSBK_DEVICES, "vid:pid" pairs in hex separated by commas (for example
   "abcd:0870,abcd:09b0"), read each time a list is made. Only what the camera code calls:
   LstK_Init, LstK_Count, LstK_MoveNext, LstK_Free. Entries are laid out as src/Win32.cs
   _KLST_DEVINFO (Vid, Pid, MI). */
#include <stdlib.h>
#include <string.h>

typedef struct { int Vid; int Pid; int MI; } KLST_DEVINFO;

typedef struct {
	KLST_DEVINFO *items;
	unsigned count;
	long cursor; /* -1 before the first MoveNext */
} KLST_LIST;

/* Parses one "vid:pid" entry of length len; returns 0 when it is not two hex numbers. */
static int parse_entry(const char *s, size_t len, KLST_DEVINFO *out)
{
	char buf[64], *colon, *end;
	if (len == 0 || len >= sizeof buf)
		return 0;
	memcpy(buf, s, len);
	buf[len] = 0;
	colon = strchr(buf, ':');
	if (!colon || colon == buf || colon[1] == 0)
		return 0;
	*colon = 0;
	out->Vid = (int)strtoul(buf, &end, 16);
	if (*end)
		return 0;
	out->Pid = (int)strtoul(colon + 1, &end, 16);
	if (*end)
		return 0;
	out->MI = -1; /* not an interface of a composite device */
	return 1;
}

/* Makes a list of the devices now named; fails (0, *list left null) on a malformed entry. */
int LstK_Init(void **list, int flags)
{
	const char *env = getenv("LIBUSBK_DEVICES"), *p;
	KLST_LIST *l;
	(void)flags;
	*list = NULL;
	l = calloc(1, sizeof *l);
	if (!l)
		return 0;
	l->cursor = -1;
	for (p = env; p && *p; ) {
		const char *comma = strchr(p, ',');
		size_t len = comma ? (size_t)(comma - p) : strlen(p);
		KLST_DEVINFO d, *grown;
		if (!parse_entry(p, len, &d)) {
			free(l->items);
			free(l);
			return 0;
		}
		grown = realloc(l->items, (l->count + 1) * sizeof *grown);
		if (!grown) {
			free(l->items);
			free(l);
			return 0;
		}
		l->items = grown;
		l->items[l->count++] = d;
		p = comma ? comma + 1 : p + len;
	}
	*list = l;
	return 1;
}

int LstK_Count(void *list, unsigned *count)
{
	if (!list || !count)
		return 0;
	*count = ((KLST_LIST *)list)->count;
	return 1;
}

/* Steps to the next entry; 0 once the list is exhausted. */
int LstK_MoveNext(void *list, KLST_DEVINFO **info)
{
	KLST_LIST *l = list;
	if (!l)
		return 0;
	if (l->cursor + 1 >= (long)l->count) {
		l->cursor = l->count;
		if (info)
			*info = NULL;
		return 0;
	}
	l->cursor++;
	if (info)
		*info = &l->items[l->cursor];
	return 1;
}

int LstK_Free(void *list)
{
	KLST_LIST *l = list;
	if (!l)
		return 0;
	free(l->items);
	free(l);
	return 1;
}
