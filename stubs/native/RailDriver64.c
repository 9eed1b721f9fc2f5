/*
 * Stand-in for the train simulator's RailDriver64.dll, with the five calls the program makes.
 * It simulates one loco kept in a text file named by the environment variable RAILDRIVER_LOCO,
 * read again on every call, so an edit to the file (or a new loco) is seen at once:
 *
 *   first line:  the loco name as the simulator gives it, e.g. "Provider.:.Pack.:.Loco Name"
 *   other lines: id<TAB>name<TAB>min<TAB>max<TAB>value, one controller each (lines not in this
 *                form are ignored, and dropped when the file is written)
 *
 * Ids below 400 are the loco's controllers: GetControllerList joins the names of ids 0 to the
 * highest one with "::" (an empty name for a missing id). Ids from 400 up are the simulator's own
 * readings (406, 407, 408: the clock's hours, minutes, seconds) and are not in the list.
 * GetControllerValue(id, 0/1/2) gives value/min/max, and -99 for an id the file lacks.
 * SetControllerValue stores the value in the file, adding the id (no name, range 0..0) when new.
 * Without RAILDRIVER_LOCO or its file there is no loco: an empty name, an empty list, -99.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_CONTROLLERS 1000

struct controller { int id; char name[100]; float min, max, value; };

static char loco[256];
static struct controller controllers[MAX_CONTROLLERS];
static int count;
static char list[MAX_CONTROLLERS * 100];

/* Reads the loco file into loco and controllers; returns 0 when there is none. */
static int load(void)
{
    const char *path = getenv("RAILDRIVER_LOCO");
    FILE *f = path ? fopen(path, "r") : NULL;
    char line[512], *p, *tab;

    loco[0] = 0;
    count = 0;
    if (!f)
        return 0;
    if (fgets(loco, sizeof loco, f))
        loco[strcspn(loco, "\r\n")] = 0;
    while (count < MAX_CONTROLLERS && fgets(line, sizeof line, f)) {
        struct controller *c = &controllers[count];
        c->id = strtol(line, &p, 10);
        if (p == line || *p != '\t' || !(tab = strchr(p + 1, '\t')))
            continue;
        *tab = 0;
        snprintf(c->name, sizeof c->name, "%s", p + 1);
        if (sscanf(tab + 1, "%f %f %f", &c->min, &c->max, &c->value) == 3)
            count++;
    }
    fclose(f);
    return 1;
}

static struct controller *find(int id)
{
    for (int i = 0; i < count; i++)
        if (controllers[i].id == id)
            return &controllers[i];
    return NULL;
}

void SetRailDriverConnected(int connected)
{
    (void)connected; /* the file is always there to read: nothing to open */
}

const char *GetLocoName(void)
{
    load();
    return loco;
}

const char *GetControllerList(void)
{
    int n = 0;

    list[0] = 0;
    load();
    for (int i = 0; i < count; i++)
        if (controllers[i].id < 400 && controllers[i].id >= n)
            n = controllers[i].id + 1;
    for (int id = 0; id < n; id++) {
        struct controller *c = find(id);
        if (id > 0)
            strcat(list, "::");
        if (c)
            strcat(list, c->name);
    }
    return list;
}

float GetControllerValue(int id, int type)
{
    struct controller *c;

    load();
    c = find(id);
    if (!c)
        return -99;
    return type == 1 ? c->min : type == 2 ? c->max : c->value;
}

void SetControllerValue(int id, float value)
{
    const char *path = getenv("RAILDRIVER_LOCO");
    struct controller *c;
    FILE *f;

    if (!load() || !(f = fopen(path, "w")))
        return;
    c = find(id);
    if (!c && count < MAX_CONTROLLERS) {
        c = &controllers[count++];
        memset(c, 0, sizeof *c);
        c->id = id;
    }
    if (c)
        c->value = value;
    fprintf(f, "%s\n", loco);
    for (int i = 0; i < count; i++)
        fprintf(f, "%d\t%s\t%.7g\t%.7g\t%.7g\n", controllers[i].id, controllers[i].name,
                controllers[i].min, controllers[i].max, controllers[i].value);
    fclose(f);
}
