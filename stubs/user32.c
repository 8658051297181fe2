/* Stands in for user32.dll in what src/ calls of it, window classes and messages, as far as they
 * reach a window procedure: RegisterClassW keeps a class name with its procedure, CreateWindowExW
 * makes a window bound to its class's procedure, SendMessageW and DispatchMessageW call that
 * procedure with the message and return what it returns. There is no screen: windows have no
 * size, position or parent, and CreateWindowExW sends no creation messages (WM_NCCREATE,
 * WM_CREATE). Windows live until the process ends (DestroyWindow is not called).
 *
 * Errors: where Windows sets its last-error code these set errno to it; the imports have
 * SetLastError=true, so Marshal.GetLastPInvokeError() returns it. */
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define ERROR_INVALID_PARAMETER 87
#define ERROR_INVALID_WINDOW_HANDLE 1400
#define ERROR_CANNOT_FIND_WND_CLASS 1407
#define ERROR_CLASS_ALREADY_EXISTS 1410

typedef unsigned short wch;
typedef long long (*wndproc)(void *hwnd, unsigned int msg, unsigned long long wparam,
			     long long lparam);

struct wndclassw { /* WNDCLASSW, x64 */
	unsigned int style;
	wndproc proc;
	int cls_extra;
	int wnd_extra;
	void *instance;
	void *icon;
	void *cursor;
	void *background;
	const wch *menu_name;
	const wch *class_name;
};

struct msg { /* MSG, x64 */
	void *hwnd;
	unsigned int message;
	unsigned long long wparam;
	long long lparam;
	unsigned int time;
	int x, y;
};

struct wclass {
	struct wclass *next;
	unsigned short atom;
	wndproc proc;
	wch name[]; /* zero-terminated */
};

struct window {
	struct window *next;
	wndproc proc;
};

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static struct wclass *classes;
static struct window *windows;
static unsigned short next_atom = 0xC000; /* class atoms live in 0xC000..0xFFFF */

static size_t u16len(const wch *s)
{
	size_t n = 0;
	while (s[n])
		n++;
	return n;
}

static int u16eq(const wch *a, const wch *b)
{
	while (*a && *a == *b) {
		a++;
		b++;
	}
	return *a == *b;
}

/* A class by name, or by atom when the "name" is an atom (a value below 0x10000). Call locked. */
static struct wclass *find_class(const wch *name)
{
	struct wclass *c;
	for (c = classes; c != NULL; c = c->next)
		if ((uintptr_t)name < 0x10000 ? c->atom == (uintptr_t)name : u16eq(c->name, name))
			break;
	return c;
}

/* The window's procedure, or NULL (errno set) when hwnd is no live window. */
static wndproc proc_of(void *hwnd)
{
	struct window *w;
	pthread_mutex_lock(&lock);
	for (w = windows; w != NULL && w != hwnd; w = w->next)
		;
	wndproc proc = w != NULL ? w->proc : NULL;
	pthread_mutex_unlock(&lock);
	if (proc == NULL)
		errno = ERROR_INVALID_WINDOW_HANDLE;
	return proc;
}

/* Returns the class atom, or 0 when the name is missing or already registered. */
unsigned short RegisterClassW(const struct wndclassw *wc)
{
	if (wc == NULL || wc->proc == NULL || (uintptr_t)wc->class_name < 0x10000) {
		errno = ERROR_INVALID_PARAMETER;
		return 0;
	}
	size_t n = u16len(wc->class_name);
	unsigned short atom = 0;
	pthread_mutex_lock(&lock);
	if (find_class(wc->class_name) != NULL) {
		errno = ERROR_CLASS_ALREADY_EXISTS;
	} else if (next_atom != 0) {
		struct wclass *c = malloc(sizeof *c + (n + 1) * sizeof(wch));
		if (c != NULL) {
			memcpy(c->name, wc->class_name, (n + 1) * sizeof(wch));
			c->proc = wc->proc;
			c->atom = atom = next_atom++;
			c->next = classes;
			classes = c;
		}
	}
	pthread_mutex_unlock(&lock);
	return atom;
}

/* A new window of the class named (or given by atom); NULL when no such class is registered. */
void *CreateWindowExW(unsigned int exstyle, const wch *class_name, const wch *window_name,
		      unsigned int style, int x, int y, int width, int height, void *parent,
		      void *menu, void *instance, void *param)
{
	(void)exstyle, (void)window_name, (void)style, (void)x, (void)y, (void)width;
	(void)height, (void)parent, (void)menu, (void)instance, (void)param;
	struct window *w = NULL;
	pthread_mutex_lock(&lock);
	struct wclass *c = class_name != NULL ? find_class(class_name) : NULL;
	if (c == NULL) {
		errno = ERROR_CANNOT_FIND_WND_CLASS;
	} else if ((w = malloc(sizeof *w)) != NULL) {
		w->proc = c->proc;
		w->next = windows;
		windows = w;
	}
	pthread_mutex_unlock(&lock);
	return w;
}

/* Calls the window's procedure and returns its result; 0 for no live window. */
long long SendMessageW(void *hwnd, unsigned int msg, unsigned long long wparam, long long lparam)
{
	wndproc proc = proc_of(hwnd);
	return proc != NULL ? proc(hwnd, msg, wparam, lparam) : 0;
}

/* Hands a message taken from the queue to its window's procedure; returns what that returns. */
long long DispatchMessageW(const struct msg *m)
{
	wndproc proc = proc_of(m->hwnd);
	return proc != NULL ? proc(m->hwnd, m->message, m->wparam, m->lparam) : 0;
}
