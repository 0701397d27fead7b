/* A stand-in for the TaskDialog export of Windows' comctl32.dll, which Mono on Linux lacks. It
   draws no window: it writes the dialog as text on standard error, then takes the pressed button's
   name from the environment variable TASKDIALOG_PRESS, else from one line of standard input. Built
   by src/TaskDialogWrapper.csproj into libcomctl32.so, beside TaskDialogWrapper.dll. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define S_OK ((int32_t)0)
#define E_FAIL ((int32_t)0x80004005)

static const struct { int flag; int id; const char *name; } buttons[] = {
    { 0x01, 1, "OK" }, { 0x02, 6, "Yes" }, { 0x04, 7, "No" },
    { 0x08, 2, "Cancel" }, { 0x10, 4, "Retry" }, { 0x20, 8, "Close" } };

/* Writes a label and a NUL-terminated UTF-16 text, as UTF-8; NULL is an empty text. */
static void put_text(const char *label, const uint16_t *text)
{
    fprintf(stderr, "%s: ", label);
    while (text && *text) {
        uint32_t c = *text++;
        if (c >= 0xD800 && c < 0xDC00 && *text >= 0xDC00 && *text < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*text++ - 0xDC00);
        if (c < 0x80)
            fputc((int)c, stderr);
        else if (c < 0x800)
            fprintf(stderr, "%c%c", 0xC0 | c >> 6, 0x80 | (c & 0x3F));
        else if (c < 0x10000)
            fprintf(stderr, "%c%c%c", 0xE0 | c >> 12, 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
        else
            fprintf(stderr, "%c%c%c%c", 0xF0 | c >> 18, 0x80 | (c >> 12 & 0x3F),
                    0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
    }
    fputc('\n', stderr);
}

int32_t TaskDialog(void *owner, void *instance, const uint16_t *title, const uint16_t *main_instruction,
                   const uint16_t *content, intptr_t flags, intptr_t icon, int *pressed)
{
    static const char *icons[] = { "shield", "information", "error", "warning" };
    char line[256];
    const char *press = getenv("TASKDIALOG_PRESS");
    size_t i;

    (void)instance;
    if (flags == 0)
        flags = 0x01;
    put_text("title", title);
    if (icon >= 0xFFFC && icon <= 0xFFFF)
        fprintf(stderr, "icon: %s\n", icons[icon - 0xFFFC]);
    else if (icon != 0)
        fprintf(stderr, "icon: %ld\n", (long)icon);
    if (owner)
        fprintf(stderr, "owner: %p\n", owner);
    put_text("instruction", main_instruction);
    put_text("content", content);
    fputs("buttons:", stderr);
    for (i = 0; i < sizeof buttons / sizeof buttons[0]; i++)
        if (flags & buttons[i].flag)
            fprintf(stderr, " %s", buttons[i].name);
    fputc('\n', stderr);

    if (!press) {
        if (!fgets(line, sizeof line, stdin))
            return E_FAIL;
        line[strcspn(line, "\r\n")] = '\0';
        press = line;
    }
    for (i = 0; i < sizeof buttons / sizeof buttons[0]; i++)
        if ((flags & buttons[i].flag) && strcasecmp(press, buttons[i].name) == 0) {
            *pressed = buttons[i].id;
            return S_OK;
        }
    return E_FAIL;
}
