/*
 * Stand-in for the host application's native node-editor core, which the library reaches through
 * DllImport("SlateCore"). It is not the host: it keeps a plain view of nodes (position and
 * selection) so that the library's calls have an effect that can be read back, and it answers only
 * the imports the library calls, plus the host-side calls (slate_*) that the example and the tests
 * use to play the host's part.
 */
#include <stdlib.h>
#include <string.h>

#define MAX_NODES 16
#define VIEWPORT 800.0f /* zoom extents fits the nodes' bounding box into a square this wide */
#define SPACING 150.0f  /* auto layout puts the nodes in a row this far apart */

typedef struct { float x, y; int selected; } Node;

/* Lives at the start of each Native.Controller; Slate.NodeViewController is sizeof(View) = 212. */
typedef struct {
    float zoom, offset_x, offset_y;
    int shown, count;
    Node nodes[MAX_NODES];
} View;

typedef struct { View *view; } Layouter; /* within NodeLayouter's 56 bytes */
typedef struct { int direction; } Model;
typedef struct { char *text; } String;   /* Slate.String's 8 bytes */
typedef struct { int releases; } Widget;
typedef struct { int type; } Event;
typedef struct { int events; } SlotController; /* within Slate.SlotController's 8 bytes */

View *awh(View *v)
{
    memset(v, 0, sizeof *v);
    v->zoom = 1.0f;
    return v;
}

View *asy(View *controller) { return controller; }

void azj(View *v) { v->count = 0; }

void azk(View *v)
{
    float min_x, min_y, max_x, max_y, size;
    int i;
    if (v->count == 0)
        return;
    min_x = max_x = v->nodes[0].x;
    min_y = max_y = v->nodes[0].y;
    for (i = 1; i < v->count; i++) {
        if (v->nodes[i].x < min_x) min_x = v->nodes[i].x;
        if (v->nodes[i].x > max_x) max_x = v->nodes[i].x;
        if (v->nodes[i].y < min_y) min_y = v->nodes[i].y;
        if (v->nodes[i].y > max_y) max_y = v->nodes[i].y;
    }
    size = (max_x - min_x > max_y - min_y) ? max_x - min_x : max_y - min_y;
    v->offset_x = -min_x;
    v->offset_y = -min_y;
    v->zoom = size > 0.0f ? VIEWPORT / size : 1.0f;
}

void azl(View *v, float offset_x, float offset_y, float zoom)
{
    v->offset_x = offset_x;
    v->offset_y = offset_y;
    v->zoom = zoom;
}

void azm(View *v, unsigned char show) { v->shown = show != 0; }

static void select_all(View *v, int selected)
{
    int i;
    for (i = 0; i < v->count; i++)
        v->nodes[i].selected = selected;
}

void azn(View *v) { select_all(v, 1); }

void azo(View *v) { select_all(v, 0); }

Layouter *avr(Layouter *l, View *v)
{
    l->view = v;
    return l;
}

void avu(Layouter *l, void *nodes)
{
    int i;
    (void)nodes; /* the stand-in always lays out every node */
    for (i = 0; i < l->view->count; i++) {
        l->view->nodes[i].x = i * SPACING;
        l->view->nodes[i].y = 0.0f;
    }
}

void avs(Layouter *l) { l->view = NULL; }

String *auh(String *s, const String *other)
{
    s->text = other->text ? strdup(other->text) : NULL;
    return s;
}

void aui(String *s)
{
    free(s->text);
    s->text = NULL;
}

void awc(Event *e) { e->type = 0; }

int atj(const Model *m) { return m->direction; }

void azp(Model *m, int direction) { m->direction = direction; }

void azq(Widget *w) { w->releases++; }

void ayw(SlotController *s, Event *e)
{
    (void)e; /* the stand-in only counts the events it takes */
    s->events++;
}

void ayv(SlotController *s) { s->events = 0; }

/* Host-side calls. */

int slate_add_node(View *v, float x, float y)
{
    if (v->count == MAX_NODES)
        return -1;
    v->nodes[v->count].x = x;
    v->nodes[v->count].y = y;
    v->nodes[v->count].selected = 0;
    return v->count++;
}

/* out: zoom, offset x, offset y, shown, node count. */
void slate_view_state(const View *v, float out[5])
{
    out[0] = v->zoom;
    out[1] = v->offset_x;
    out[2] = v->offset_y;
    out[3] = (float)v->shown;
    out[4] = (float)v->count;
}

/* out: x, y, selected; returns 0 when the view has no node i. */
int slate_node_state(const View *v, int i, float out[3])
{
    if (i < 0 || i >= v->count)
        return 0;
    out[0] = v->nodes[i].x;
    out[1] = v->nodes[i].y;
    out[2] = (float)v->nodes[i].selected;
    return 1;
}

String *slate_string_make(String *s, const char *text)
{
    s->text = strdup(text);
    return s;
}

const char *slate_string_text(const String *s) { return s->text; }

Widget *slate_widget_new(void) { return calloc(1, sizeof(Widget)); }

int slate_widget_releases(const Widget *w) { return w->releases; }

int slate_slot_events(const SlotController *s) { return s->events; }
