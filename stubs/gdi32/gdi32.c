/*
 * Stand-in for Windows' gdi32 EnumFontFamiliesExW, for Mono off Windows (libgdiplus has none).
 * It lists the font families that fontconfig knows and hands each to the callback as Windows
 * would: an ENUMLOGFONTEXW (face and full name in UTF-16, DEFAULT_CHARSET), a null TEXTMETRIC
 * and TRUETYPE_FONTTYPE. Enumeration stops when the callback returns 0. Only this one function.
 */
#include <fontconfig/fontconfig.h>
#include <stdint.h>
#include <string.h>

#define DEFAULT_CHARSET 1
#define TRUETYPE_FONTTYPE 4

typedef struct {
    int32_t lfHeight, lfWidth, lfEscapement, lfOrientation, lfWeight;
    uint8_t lfItalic, lfUnderline, lfStrikeOut, lfCharSet;
    uint8_t lfOutPrecision, lfClipPrecision, lfQuality, lfPitchAndFamily;
    uint16_t lfFaceName[32];
} LOGFONTW;

typedef struct {
    LOGFONTW elfLogFont;
    uint16_t elfFullName[64];
    uint16_t elfStyle[32];
    uint16_t elfScript[32];
} ENUMLOGFONTEXW;

typedef int32_t (*FONTENUMPROCW)(const ENUMLOGFONTEXW *, const void *, uint32_t, intptr_t);

/* UTF-8 to UTF-16, cut to fit max units with the terminating zero. */
static void to_utf16(const unsigned char *s, uint16_t *out, int max)
{
    int n = 0;
    while (*s) {
        uint32_t c = *s++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        c &= more ? 0x3F >> more : 0x7F;
        while (more-- && (*s & 0xC0) == 0x80)
            c = (c << 6) | (*s++ & 0x3F);
        if (c >= 0x10000) {
            if (n + 2 >= max)
                break;
            c -= 0x10000;
            out[n++] = 0xD800 | (c >> 10);
            out[n++] = 0xDC00 | (c & 0x3FF);
        } else {
            if (n + 1 >= max)
                break;
            out[n++] = c;
        }
    }
    out[n] = 0;
}

int32_t EnumFontFamiliesExW(void *hdc, const LOGFONTW *logfont, FONTENUMPROCW proc, intptr_t lparam, uint32_t flags)
{
    FcPattern *pattern = FcPatternCreate();
    FcObjectSet *objects = FcObjectSetBuild(FC_FAMILY, (char *)0);
    FcFontSet *set = FcFontList(NULL, pattern, objects);
    int32_t ret = 1;

    for (int i = 0; set && i < set->nfont && ret != 0; i++) {
        FcChar8 *family;
        ENUMLOGFONTEXW elf;
        if (FcPatternGetString(set->fonts[i], FC_FAMILY, 0, &family) != FcResultMatch)
            continue;
        memset(&elf, 0, sizeof elf);
        elf.elfLogFont.lfCharSet = DEFAULT_CHARSET;
        to_utf16(family, elf.elfLogFont.lfFaceName, 32);
        to_utf16(family, elf.elfFullName, 64);
        ret = proc(&elf, NULL, TRUETYPE_FONTTYPE, lparam);
    }

    if (set)
        FcFontSetDestroy(set);
    FcObjectSetDestroy(objects);
    FcPatternDestroy(pattern);
    return ret;
}
