/*
 * Stand-in for the kernel32.dll functions BrameRex imports (TalmeFen/BarcodeReader.cs): LoadLibrary,
 * LoadLibraryEx, GetProcAddress and FreeLibrary, done with dlopen/dlsym/dlclose. Mono reaches it
 * through a <dllmap dll="i:kernel32.dll" target="libkernel32.so"/> in the program's .config.
 * A relative name such as "bin\Name.dll" is looked for beside this library (which sits beside the
 * program), first as given and then by its file name alone, before the usual dlopen search.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ERROR_MOD_NOT_FOUND 126
#define ERROR_PROC_NOT_FOUND 127

/* LoadLibrary gets the name as a managed byte[] ending in a NUL. On 64-bit Mono the array's
   32-bit length sits 8 bytes before its first element and also bounds the copy. */
static char *instr(const char *p)
{
	size_t n = strlen(p);
	uint32_t len = *(const uint32_t *)(p - 8);
	return strndup(p, len < n ? len : n);
}

static void *try_open(const char *dir, const char *name)
{
	char path[4096];
	snprintf(path, sizeof path, "%s/%s", dir, name);
	return dlopen(path, RTLD_NOW);
}

static void *load(const char *name)
{
	char *n = strdup(name), *c, *base;
	void *h = NULL;
	Dl_info info;

	for (c = n; *c; c++)
		if (*c == '\\')
			*c = '/';
	base = strrchr(n, '/') ? strrchr(n, '/') + 1 : n;
	if (n[0] != '/' && dladdr((void *)load, &info) && info.dli_fname) {
		char *dir = strdup(info.dli_fname);
		*(strrchr(dir, '/') ? strrchr(dir, '/') : dir) = 0;
		if (!(h = try_open(*dir ? dir : ".", n)) && base != n)
			h = try_open(*dir ? dir : ".", base);
		free(dir);
	}
	if (!h)
		h = dlopen(n, RTLD_NOW);
	if (!h)
		errno = ERROR_MOD_NOT_FOUND;
	free(n);
	return h;
}

void *LoadLibrary(const char *path)
{
	char *s = instr(path);
	void *h = load(s);
	free(s);
	return h;
}

/* The string overload arrives NUL-terminated; the flags only steer the Windows search order. */
void *LoadLibraryEx(const char *path, void *file, uint32_t flags)
{
	(void)file; (void)flags;
	return load(path);
}

void *GetProcAddress(void *module, const char *name)
{
	void *p = module ? dlsym(module, name) : NULL;
	if (!p)
		errno = ERROR_PROC_NOT_FOUND;
	return p;
}

int FreeLibrary(void *module)
{
	return module && dlclose(module) == 0;
}
