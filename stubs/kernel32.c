/* Stand-in for the Windows kernel32 functions that InstZaruky imports, where the OS is not Windows.
   Built with gcc into libkernel32.so beside InstZaruky.exe, where Mono looks for "kernel32". */
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>

#define LOCALE_SENGLANGUAGE 0x1001

/* The English name of the language of the user's locale (LC_ALL, LC_MESSAGES or LANG); the length with the
   terminating zero, or 0 where the buffer is too small */
int GetLocaleInfoA(int Locale, int LCType, char *lpLCData, int cchData)
{
    const char *names[] = { "LC_ALL", "LC_MESSAGES", "LANG" };
    const char *lang = NULL;
    const char *name;
    int i, len;

    if ((LCType & 0xFFFF) != LOCALE_SENGLANGUAGE)
        return 0;
    for (i = 0; i < 3 && (lang == NULL || *lang == '\0'); i++)
        lang = getenv(names[i]);
    name = (lang != NULL && strncmp(lang, "cs", 2) == 0) ? "Czech" : "English";
    len = (int)strlen(name) + 1;
    if (cchData == 0)
        return len;
    if (cchData < len)
        return 0;
    memcpy(lpLCData, name, len);
    return len;
}

/* Windows takes both separators in a path */
void *LoadLibraryA(const char *lpLibFileName)
{
    char *path = strdup(lpLibFileName);
    char *c;
    void *hLib;

    for (c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    hLib = dlopen(path, RTLD_NOW);
    free(path);
    return hLib;
}

void *GetProcAddress(void *hModule, const char *lpProcName)
{
    return dlsym(hModule, lpProcName);
}

int FreeLibrary(void *hLibModule)
{
    return dlclose(hLibModule) == 0;
}
