/* inventor.c - a small stand-in for the Open Inventor (Coin3D) API calls made by the WinRay renderer
 * module, written for this project from its spec. Only the called members: an Inventor ASCII reader
 * for a few nodes, search/callback actions, field setters, math, C runtime shims. 64-bit layouts are
 * fixed because the C# side reads them at fixed offsets (see the _Static_asserts). */
#define _POSIX_C_SOURCE 200809L /* clock_gettime */
#include <ctype.h>
#include <math.h>
#include <setjmp.h>
#include <stddef.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

/* ---- basic types, fields (value or num @12), nodes ---- */
typedef struct { short data; } SoType;
typedef struct { float v[3]; } SbVec3f;
typedef struct { float q[4]; } SbRotation; /* x y z w */
typedef struct { float m[4][4]; } SbMatrix; /* row vectors: p' = p * M */
typedef struct { short v[2]; } SbVec2s;
typedef struct { int cap, count; void **items; } SbPList;
typedef struct { char *pointer; int bufsize; char buffer[20]; } cc_string;

typedef struct { int a, flags, b; float value; } SoSFFloat;
typedef struct { int a, flags, b; int value; } SoSFBool, SoSFEnum, SoSFInt32;
typedef struct { int a, flags, b; unsigned short value; } SoSFUShort;
typedef struct { int a, flags, b; SbVec3f value; } SoSFVec3f, SoSFColor;
typedef struct { int a, flags, b; SbRotation value; } SoSFRotation;
typedef struct { int a, flags, b; SbVec2s size; int nc; unsigned char *bytes; } SoSFImage;
typedef struct { int a, flags, b, num; int pad[2]; SbVec3f *values; } SoMFColor;
typedef struct { int a, flags, b, num; int pad[2]; float *values; } SoMFFloat, SoField; /* SoField: generic view */

typedef struct { SoType type; short pad; int refcount; } SoNode, SoBase;
typedef struct { SoNode h; SbPList children; } SoGroup, SoSeparator;
typedef struct { SoNode h; SoSFVec3f position; SoSFRotation orientation; SoSFFloat heightAngle, focalDistance; } SoPerspectiveCamera;
typedef struct { SoNode h; SoSFBool on; SoSFFloat intensity; SoSFColor color; SoSFVec3f location; } SoPointLight;
typedef struct { SoNode h; SoSFBool on; SoSFFloat intensity; SoSFColor color; SoSFVec3f direction; } SoDirectionalLight;
typedef struct { SoNode h; SoMFColor ambientColor, diffuseColor, specularColor, emissiveColor; SoMFFloat shininess, transparency; } SoMaterial;
typedef struct {
  SoNode h; SoSFVec3f translation; SoSFRotation rotation; SoSFVec3f scaleFactor; SoSFRotation scaleOrientation; SoSFVec3f center;
} SoTransform;
typedef struct { SoNode h; SoSFImage image; } SoTexture2;
typedef struct { SoNode h; SoSFFloat radius; } SoSphere;
typedef struct { SoNode h; SoSFFloat width, height, depth; } SoCube;

/* ---- reader input, paths, actions ---- */
typedef struct { char *buf; } SoInput;
typedef struct { int len; SoNode *nodes[]; } SoPath;
typedef struct { int kind; } SoAction;
typedef struct { int kind; SoType type; short pad; int derived, interest; SoPath *path; } SoSearchAction;
typedef struct { /* colors, shininess, transparency: same order as the Material fields */
  SbMatrix model; SbVec3f ambient, diffuse, specular, emissive; float shininess, transparency;
  SbVec2s size; int nc; unsigned char *bytes;
} SoState;
typedef struct SoCallbackAction SoCallbackAction;
typedef int (*SoCallbackFn)(void *data, SoCallbackAction *action, const SoNode *node);
struct SoCallbackAction { int kind, ncb; struct { SoType type; SoCallbackFn fn; void *data; } cb[8]; SoState st; };
enum { K_SEARCH = 0x5eac, K_CALLBACK = 0xcbac };

#define SA(c) _Static_assert(c, #c)
#define OFF(T, f, n) SA(offsetof(T, f) == n)
SA(sizeof(SoType) == 2); SA(sizeof(SbPList) == 16); SA(sizeof(cc_string) == 32); SA(sizeof(SoSFUShort) == 16);
OFF(SbPList, items, 8); OFF(SoNode, refcount, 4); OFF(SoGroup, children, 8); OFF(SoSFUShort, value, 12);
OFF(SoSFImage, size, 12); OFF(SoSFImage, nc, 16); OFF(SoSFImage, bytes, 24); SA(sizeof(SoSFImage) == 32);
OFF(SoMFColor, num, 12); OFF(SoMFColor, values, 24); OFF(SoMFFloat, num, 12); OFF(SoMFFloat, values, 24);
OFF(SoPerspectiveCamera, position, 8); OFF(SoPerspectiveCamera, orientation, 32);
OFF(SoPerspectiveCamera, heightAngle, 60); OFF(SoPerspectiveCamera, focalDistance, 76);
OFF(SoPointLight, on, 8); OFF(SoPointLight, intensity, 24); OFF(SoPointLight, color, 40); OFF(SoPointLight, location, 64);
OFF(SoDirectionalLight, on, 8); OFF(SoDirectionalLight, intensity, 24); OFF(SoDirectionalLight, color, 40);
OFF(SoDirectionalLight, direction, 64);
OFF(SoMaterial, ambientColor, 8); OFF(SoMaterial, diffuseColor, 40); OFF(SoMaterial, specularColor, 72);
OFF(SoMaterial, emissiveColor, 104); OFF(SoMaterial, shininess, 136); OFF(SoMaterial, transparency, 168);
OFF(SoTransform, translation, 8); OFF(SoTransform, rotation, 32); OFF(SoTransform, scaleFactor, 60);
OFF(SoTransform, scaleOrientation, 84); OFF(SoTransform, center, 112);
OFF(SoTexture2, image, 8); OFF(SoSphere, radius, 8); OFF(SoCube, width, 8); OFF(SoCube, height, 24); OFF(SoCube, depth, 40);
OFF(SoState, transparency, offsetof(SoState, ambient) + 13 * sizeof(float));
SA(sizeof(SoInput) <= 32); SA(sizeof(SoSearchAction) <= 64); SA(sizeof(SoCallbackAction) <= 512);

/* ---- type table (id = index, 0 = bad type; size 0 = abstract, not readable) ---- */
enum { T_NODE = 1, T_GROUP, T_SEP, T_CAM, T_PCAM, T_LIGHT, T_PLIGHT, T_DLIGHT, T_SHAPE, T_SPHERE, T_CUBE,
       T_MAT, T_XF, T_TEX, T_COUNT };
static const struct { const char *name; short parent, size; } types[T_COUNT] = {
  {"", 0, 0}, {"Node", 0, 0}, {"Group", T_NODE, sizeof(SoGroup)}, {"Separator", T_GROUP, sizeof(SoGroup)},
  {"Camera", T_NODE, 0}, {"PerspectiveCamera", T_CAM, sizeof(SoPerspectiveCamera)},
  {"Light", T_NODE, 0}, {"PointLight", T_LIGHT, sizeof(SoPointLight)},
  {"DirectionalLight", T_LIGHT, sizeof(SoDirectionalLight)}, {"Shape", T_NODE, 0},
  {"Sphere", T_SHAPE, sizeof(SoSphere)}, {"Cube", T_SHAPE, sizeof(SoCube)}, {"Material", T_NODE, sizeof(SoMaterial)},
  {"Transform", T_NODE, sizeof(SoTransform)}, {"Texture2", T_NODE, sizeof(SoTexture2)},
};
/* Known fields: owner type (or its direct parent), kind (f float, b bool, v vec3, r rotation, i image,
 * C MFColor, F MFFloat), offset, name, default. Other fields in a file are read and dropped. */
static const struct { char type, kind; short off; const char *name; float d[4]; } fields[] = {
  {T_PCAM, 'v', 8, "position", {0, 0, 1}}, {T_PCAM, 'r', 32, "orientation", {0, 0, 0, 1}},
  {T_PCAM, 'f', 60, "heightAngle", {0.785398f}}, {T_PCAM, 'f', 76, "focalDistance", {5}},
  {T_LIGHT, 'b', 8, "on", {1}}, {T_LIGHT, 'f', 24, "intensity", {1}}, {T_LIGHT, 'v', 40, "color", {1, 1, 1}},
  {T_PLIGHT, 'v', 64, "location", {0, 0, 1}}, {T_DLIGHT, 'v', 64, "direction", {0, 0, -1}},
  {T_MAT, 'C', 8, "ambientColor", {.2f, .2f, .2f}}, {T_MAT, 'C', 40, "diffuseColor", {.8f, .8f, .8f}},
  {T_MAT, 'C', 72, "specularColor", {0}}, {T_MAT, 'C', 104, "emissiveColor", {0}},
  {T_MAT, 'F', 136, "shininess", {.2f}}, {T_MAT, 'F', 168, "transparency", {0}},
  {T_XF, 'v', 8, "translation", {0}}, {T_XF, 'r', 32, "rotation", {0, 0, 0, 1}},
  {T_XF, 'v', 60, "scaleFactor", {1, 1, 1}}, {T_XF, 'r', 84, "scaleOrientation", {0, 0, 0, 1}},
  {T_XF, 'v', 112, "center", {0}}, {T_TEX, 'i', 8, "image", {0}}, {T_SPHERE, 'f', 8, "radius", {1}},
  {T_CUBE, 'f', 8, "width", {2}}, {T_CUBE, 'f', 24, "height", {2}}, {T_CUBE, 'f', 40, "depth", {2}},
};
#define NFIELDS (int)(sizeof fields / sizeof fields[0])
static const SbMatrix I4 = {{{1, 0, 0, 0}, {0, 1, 0, 0}, {0, 0, 1, 0}, {0, 0, 0, 1}}};

/* ---- cc_string and SbPList ---- */
void cc_string_construct(cc_string *s) { s->pointer = s->buffer, s->bufsize = sizeof s->buffer, s->buffer[0] = 0; }
void cc_string_set_string(cc_string *d, const cc_string *s) {
  size_t n = strlen(s->pointer) + 1;
  if (d == s) return;
  if (n > (size_t)d->bufsize) {
    if (d->pointer != d->buffer) free(d->pointer);
    d->pointer = malloc(n), d->bufsize = (int)n;
  }
  memmove(d->pointer, s->pointer, n);
}
SbPList *SbPList_construct(SbPList *l, int sizehint) {
  l->cap = sizehint > 4 ? sizehint : 4, l->count = 0, l->items = calloc(l->cap, sizeof(void *));
  return l;
}
SbPList *SbPList_copy(SbPList *l, const SbPList *src) {
  SbPList_construct(l, src->count);
  if ((l->count = src->count) > 0) memcpy(l->items, src->items, src->count * sizeof(void *));
  return l;
}
void SbPList_expand(SbPList *l, int size) {
  if (size > l->cap) {
    int c = l->cap * 2 > size ? l->cap * 2 : size;
    l->items = realloc(l->items, c * sizeof(void *));
    memset(l->items + l->cap, 0, (c - l->cap) * sizeof(void *));
    l->cap = c;
  }
  if (size > l->count) l->count = size;
}

/* ---- vector / matrix math (row-vector convention; pointers may alias) ---- */
SbVec3f *SbVec3f_construct(SbVec3f *v, float x, float y, float z) { v->v[0] = x, v->v[1] = y, v->v[2] = z; return v; }
SbVec3f *SbColor_construct(SbVec3f *v, float r, float g, float b) { return SbVec3f_construct(v, r, g, b); }
float SbVec3f_dot(const SbVec3f *a, const SbVec3f *b) { return a->v[0] * b->v[0] + a->v[1] * b->v[1] + a->v[2] * b->v[2]; }
static float SbVec3f_length(const SbVec3f *a) { return sqrtf(SbVec3f_dot(a, a)); }
float SbVec3f_normalize(SbVec3f *a) {
  float l = SbVec3f_length(a);
  if (l > 0) for (int i = 0; i < 3; i++) a->v[i] /= l;
  return l;
}
#define EACH(expr) for (int i = 0; i < 3; i++) r->v[i] = expr; return r /* element-wise, so aliasing is fine */
SbVec3f *SbVec3f_add(SbVec3f *r, const SbVec3f *a, const SbVec3f *b) { EACH(a->v[i] + b->v[i]); }
SbVec3f *SbVec3f_subtract(SbVec3f *r, const SbVec3f *a, const SbVec3f *b) { EACH(a->v[i] - b->v[i]); }
SbVec3f *SbVec3f_scale(SbVec3f *r, float s, const SbVec3f *v) { EACH(s * v->v[i]); }
SbVec3f *SbVec3f_multiplyAssign(SbVec3f *v, float s) { return SbVec3f_scale(v, s, v); }
SbVec3f *SbVec3f_addAssign(SbVec3f *v, const SbVec3f *a) { return SbVec3f_add(v, v, a); }
static void xform(const SbMatrix *m, const SbVec3f *s, SbVec3f *d, float w3) { /* (s, w3) * M, divided by w if w3 */
  float x = s->v[0], y = s->v[1], z = s->v[2], r[4];
  for (int j = 0; j < 4; j++) r[j] = x * m->m[0][j] + y * m->m[1][j] + z * m->m[2][j] + w3 * m->m[3][j];
  if (!w3 || !r[3]) r[3] = 1;
  SbVec3f_construct(d, r[0] / r[3], r[1] / r[3], r[2] / r[3]);
}
void SbMatrix_multVecMatrix(const SbMatrix *m, const SbVec3f *s, SbVec3f *d) { xform(m, s, d, 1); }
void SbMatrix_multDirMatrix(const SbMatrix *m, const SbVec3f *s, SbVec3f *d) { xform(m, s, d, 0); }
static void mul(const SbMatrix *a, const SbMatrix *b, SbMatrix *r) { /* r = a * b */
  SbMatrix t;
  for (int i = 0; i < 4; i++)
    for (int j = 0; j < 4; j++)
      t.m[i][j] = a->m[i][0] * b->m[0][j] + a->m[i][1] * b->m[1][j] + a->m[i][2] * b->m[2][j] + a->m[i][3] * b->m[3][j];
  *r = t;
}
static void rotmat(const SbRotation *r, int inv, SbMatrix *m) { /* matrix of r (or of its inverse) */
  float x = r->q[0], y = r->q[1], z = r->q[2], w = inv ? -r->q[3] : r->q[3], n = x * x + y * y + z * z + w * w;
  float s = n > 0 ? 2 / n : 0;
  *m = I4;
  m->m[0][0] = 1 - s * (y * y + z * z), m->m[0][1] = s * (x * y + z * w), m->m[0][2] = s * (x * z - y * w);
  m->m[1][0] = s * (x * y - z * w), m->m[1][1] = 1 - s * (x * x + z * z), m->m[1][2] = s * (y * z + x * w);
  m->m[2][0] = s * (x * z + y * w), m->m[2][1] = s * (y * z - x * w), m->m[2][2] = 1 - s * (x * x + y * y);
}
void SbRotation_multVec(const SbRotation *r, const SbVec3f *s, SbVec3f *d) {
  SbMatrix m;
  rotmat(r, 0, &m);
  xform(&m, s, d, 0);
}
SbMatrix *SbMatrix_inverse(const SbMatrix *src, SbMatrix *ret) { /* Gauss-Jordan with partial pivoting */
  double a[4][8], t, pv;
  for (int i = 0; i < 4; i++)
    for (int j = 0; j < 8; j++) a[i][j] = j < 4 ? src->m[i][j] : j - 4 == i;
  for (int c = 0, p = 0; c < 4; p = ++c) {
    for (int i = c + 1; i < 4; i++) if (fabs(a[i][c]) > fabs(a[p][c])) p = i;
    if ((pv = a[p][c]) == 0) return *ret = I4, ret; /* singular */
    for (int j = 0; j < 8; j++) t = a[p][j], a[p][j] = a[c][j], a[c][j] = t / pv;
    for (int i = 0; i < 4; i++)
      for (int j = 7; i != c && j >= c; j--) a[i][j] -= a[i][c] * a[c][j];
  }
  for (int i = 0; i < 16; i++) ret->m[i / 4][i % 4] = (float)a[i / 4][i % 4 + 4];
  return ret;
}
SbMatrix *SbMatrix_transpose(const SbMatrix *src, SbMatrix *ret) {
  SbMatrix t;
  for (int i = 0; i < 16; i++) t.m[i / 4][i % 4] = src->m[i % 4][i / 4];
  return *ret = t, ret;
}

/* ---- tokenizer: # comments, commas as blanks, { } [ ], "strings", numbers (incl. 0x hex), words ---- */
typedef struct Def { struct Def *next; SoNode *node; char name[]; } Def;
typedef struct { const char *s, *w; int n; double v; Def *defs; jmp_buf jb; } Parser;
#define DIG(c) isdigit((unsigned char)(c))
#define HEX(c) isxdigit((unsigned char)(c))

static _Noreturn void fail(Parser *p) { longjmp(p->jb, 1); }
static int number(Parser *p, const char *s) { /* locale-independent; 0 if s is not a number */
  double v = 0;
  int neg = *s == '-', digits = 0, frac = 0;
  s += *s == '+' || *s == '-';
  if (s[0] == '0' && (s[1] | 32) == 'x' && HEX(s[2])) {
    for (s += 2; HEX(*s); s++) v = v * 16 + (DIG(*s) ? *s - '0' : (*s | 32) - 'a' + 10);
  } else {
    for (; DIG(*s); s++, digits++) v = v * 10 + (*s - '0');
    if (*s == '.')
      for (s++; DIG(*s); s++, digits++, frac++) v = v * 10 + (*s - '0');
    if (!digits) return 0;
    if ((*s | 32) == 'e' && (DIG(s[1]) || ((s[1] == '+' || s[1] == '-') && DIG(s[2])))) frac -= (int)strtol(s + 1, (char **)&s, 10);
    v *= pow(10, -frac);
  }
  p->v = neg ? -v : v, p->s = s;
  return 1;
}
static int tok(Parser *p) { /* returns 0 at the end, '{' '}' '[' ']', '"' string, 'n' number, 'w' word */
  const char *s = p->s;
  for (;;) {
    while (isspace((unsigned char)*s) || *s == ',') s++;
    if (*s != '#') break;
    while (*s && *s != '\n') s++;
  }
  p->w = s, p->n = 1;
  if (!*s) return p->s = s, 0;
  if (strchr("{}[]", *s)) return p->s = s + 1, *s;
  if (*s == '"') {
    for (s++; *s != '"'; s++)
      if (!*s || (*s == '\\' && !*++s)) fail(p);
    p->w++, p->n = (int)(s - p->w), p->s = s + 1;
    return '"';
  }
  if ((DIG(*s) || strchr("+-.", *s)) && number(p, s)) return 'n';
  while (*s && !isspace((unsigned char)*s) && !strchr("{}[],\"#", *s)) s++;
  p->n = (int)(s - p->w), p->s = s;
  return 'w';
}
static int peek(Parser *p) { /* type of the next token; the current token stays */
  const char *s = p->s, *w = p->w;
  int n = p->n, t = tok(p);
  p->s = s, p->w = w, p->n = n;
  return t;
}
static int is(Parser *p, const char *w) { return (int)strlen(w) == p->n && !strncmp(p->w, w, p->n); }
static double num(Parser *p) { return tok(p) != 'n' ? fail(p), 0 : p->v; } /* a number is required */
static int name(Parser *p) { /* a DEF or USE name: a word, or +0, +1 … as a writer names the nodes it shares */
  int k = tok(p);
  return k == 'n' && *p->w == '+' ? (p->n = (int)(p->s - p->w), 'w') : k;
}

/* ---- reader: nodes with defaults, fields, DEF/USE ---- */
static int owns(int t, int ft) { return ft == t || ft == types[t].parent; }
static int isgroup(int t) { return t == T_GROUP || t == T_SEP; }
static int floatsPerValue(char kind) { return kind == 'r' ? 4 : kind == 'v' || kind == 'C' ? 3 : 1; }
static SoNode *mknode(int t) {
  SoNode *n = calloc(1, types[t].size);
  n->type.data = (short)t;
  if (isgroup(t)) SbPList_construct(&((SoGroup *)n)->children, 4);
  for (int i = 0; i < NFIELDS; i++) {
    char k = fields[i].kind, *f = (char *)n + fields[i].off;
    void *v = f + 12;
    if (!owns(t, fields[i].type) || k == 'i') continue;
    if (k == 'C' || k == 'F') ((SoField *)f)->num = 1, v = ((SoField *)f)->values = malloc(floatsPerValue(k) * sizeof(float));
    if (k == 'b') *(int *)v = (int)fields[i].d[0];
    else memcpy(v, fields[i].d, floatsPerValue(k) * sizeof(float));
  }
  return n;
}
static void readfield(Parser *p, SoNode *n) { /* current token: the field name */
  int i, k, t = n->type.data;
  for (i = 0; i < NFIELDS && !(owns(t, fields[i].type) && is(p, fields[i].name)); i++) {}
  if (i == NFIELDS) { /* not kept: skip a [ list ], a run of numbers, or one word/string */
    if ((k = peek(p)) == '[')
      for (tok(p); (k = tok(p)) != ']';) { if (!k || k == '{' || k == '}') fail(p); }
    else if (k == 'n') while (peek(p) == 'n') tok(p);
    else if (k == 'w' || k == '"') tok(p);
    else fail(p);
    return;
  }
  char *f = (char *)n + fields[i].off, kind = fields[i].kind;
  float *v = (float *)(f + 12);
  double a[4], l, s;
  if (kind == 'f' || kind == 'v')
    for (k = 0; k < floatsPerValue(kind); k++) v[k] = (float)num(p);
  else if (kind == 'b') {
    if ((k = tok(p)) == 'n') *(int *)v = p->v != 0;
    else if (k == 'w' && (is(p, "TRUE") || is(p, "FALSE"))) *(int *)v = is(p, "TRUE");
    else fail(p);
  } else if (kind == 'r') { /* axis angle -> quaternion */
    for (k = 0; k < 4; k++) a[k] = num(p);
    l = sqrt(a[0] * a[0] + a[1] * a[1] + a[2] * a[2]), s = l > 0 ? sin(a[3] / 2) / l : 0;
    for (k = 0; k < 3; k++) v[k] = (float)(a[k] * s);
    v[3] = l > 0 ? (float)cos(a[3] / 2) : 1;
  } else if (kind == 'i') { /* w h nc, then w*h pixels of nc bytes each, most significant first */
    SoSFImage *im = (SoSFImage *)f;
    for (k = 0; k < 3; k++)
      if ((a[k] = num(p)) < 0 || a[k] > (k < 2 ? 32767 : 4)) fail(p);
    long np = (long)a[0] * (long)a[1], c = (long)a[2];
    unsigned char *d = np > 0 && c > 0 ? malloc(np * c) : NULL;
    for (long j = 0; j < np; j++) {
      unsigned long long u = (unsigned long long)(long long)num(p);
      for (long b = 0; b < c; b++) d[j * c + b] = (unsigned char)(u >> (8 * (c - 1 - b)));
    }
    free(im->bytes);
    im->bytes = d, im->nc = d ? (int)c : 0; /* no bytes => size 0 0, nc 0 */
    im->size.v[0] = d ? (short)a[0] : 0, im->size.v[1] = d ? (short)a[1] : 0;
  } else { /* MF: one value or a [ list ] */
    SoField *m = (SoField *)f;
    int c = floatsPerValue(kind), cnt = 0, list = peek(p) == '[';
    float *vals = NULL;
    if (list) tok(p);
    do {
      if (list && peek(p) == ']') { tok(p); break; }
      vals = realloc(vals, (cnt + 1) * c * sizeof(float));
      for (k = 0; k < c; k++) vals[cnt * c + k] = (float)num(p);
    } while (++cnt, list);
    free(m->values);
    m->values = vals, m->num = cnt;
  }
}
static void addchild(SoNode *g, SoNode *c) {
  SbPList *l = &((SoGroup *)g)->children;
  SbPList_expand(l, l->count + 1);
  l->items[l->count - 1] = c, c->refcount++;
}
static SoNode *readnode(Parser *p) { /* current token: its first word; NULL for a skipped unknown node */
  const char *nm = NULL;
  int nl = 0, t, k;
  Def *d;
  SoNode *n = NULL;
  if (is(p, "USE")) {
    if (name(p) != 'w') fail(p);
    for (d = p->defs; d && !is(p, d->name); d = d->next) {}
    return d ? d->node : (fail(p), NULL);
  }
  if (is(p, "DEF")) {
    if (name(p) != 'w') fail(p);
    nm = p->w, nl = p->n;
    if (tok(p) != 'w') fail(p);
  }
  for (t = T_COUNT - 1; t > 0 && !(types[t].size && is(p, types[t].name)); t--) {}
  if (tok(p) != '{') fail(p);
  if (!t) /* unknown node: skip it whole, but read the DEFs in it, which a USE may name later */
    for (int depth = 1; depth; depth += (k == '{') - (k == '}')) {
      if (!(k = tok(p))) fail(p);
      if (k == 'w' && is(p, "DEF")) readnode(p), k = 0;
    }
  else
    for (n = mknode(t); (k = tok(p)) != '}';) {
      if (k != 'w') fail(p);
      if (isgroup(t) && (is(p, "DEF") || is(p, "USE") || peek(p) == '{')) {
        SoNode *c = readnode(p);
        if (c) addchild(n, c);
      } else readfield(p, n);
    }
  if (nm) {
    d = calloc(1, sizeof(Def) + nl + 1);
    memcpy(d->name, nm, nl);
    d->node = n, d->next = p->defs, p->defs = d;
  }
  return n;
}

/* ---- SoDB, SoInput, SoBase, class types ---- */
void SoDB_init(void) {}
SoInput *SoInput_construct(SoInput *in) { in->buf = NULL; return in; }
void SoInput_destruct(SoInput *in) { free(in->buf), in->buf = NULL; }
int SoInput_openFile(SoInput *in, const char *name, int okIfNotFound) {
  FILE *f = name ? fopen(name, "rb") : NULL;
  char *b = NULL;
  long n = 0, cap = 0, r;
  (void)okIfNotFound;
  if (!f) return 0;
  do {
    if (cap - n < 4096) b = realloc(b, cap = cap * 2 + 8192);
    n += r = (long)fread(b + n, 1, cap - n - 1, f);
  } while (r > 0);
  r = ferror(f);
  fclose(f);
  if (r) return free(b), 0;
  SoInput_destruct(in);
  b[n] = 0, in->buf = b;
  return 1;
}
SoSeparator *SoDB_readAll(SoInput *in) {
  const char *s = in->buf, *e = s;
  if (!s || strncmp(s, "#Inventor V2", 12)) return NULL;
  while (*e && *e != '\n' && strncmp(e, "ascii", 5)) e++;
  if (strncmp(e, "ascii", 5)) return NULL;
  Parser p = {.s = s};
  SoNode *volatile root = NULL;
  if (!setjmp(p.jb))
    for (int k = (root = mknode(T_SEP), 0); (k = tok(&p));) {
      SoNode *n = k == 'w' ? readnode(&p) : (fail(&p), NULL);
      if (n) addchild(root, n);
    }
  else root = NULL; /* malformed: what was built is leaked */
  for (Def *d; (d = p.defs); free(d)) p.defs = d->next;
  return (SoSeparator *)root;
}
void SoBase_ref(SoBase *b) { b->refcount++; }
int SoBase_isOfType(SoBase *n, SoType type) {
  for (int t = n ? n->type.data : 0; t > 0 && t < T_COUNT; t = types[t].parent)
    if (t == type.data) return 1;
  return 0;
}
#define CLASSTYPE(cls, id) SoType *cls##_getClassTypeId(SoType *ret) { ret->data = id; return ret; }
CLASSTYPE(SoPerspectiveCamera, T_PCAM) CLASSTYPE(SoShape, T_SHAPE) CLASSTYPE(SoSphere, T_SPHERE)
CLASSTYPE(SoCube, T_CUBE) CLASSTYPE(SoLight, T_LIGHT) CLASSTYPE(SoPointLight, T_PLIGHT)
CLASSTYPE(SoDirectionalLight, T_DLIGHT)

/* ---- search action ---- */
typedef struct Frame { const struct Frame *up; SoNode *n; } Frame;
static int svisit(SoSearchAction *a, SoNode *n, const Frame *up, int depth) { /* 1 = stop */
  Frame f = {up, n};
  int t = n->type.data, i = depth;
  if (a->type.data && (a->derived ? SoBase_isOfType(n, a->type) : t == a->type.data)) {
    free(a->path);
    a->path = malloc(sizeof(SoPath) + (depth + 1) * sizeof(SoNode *));
    a->path->len = depth + 1;
    for (const Frame *q = &f; q; q = q->up) a->path->nodes[i--] = q->n;
    if (a->interest != 1) return 1; /* FIRST, and ALL behaves like FIRST */
  }
  for (i = 0; isgroup(t) && i < ((SoGroup *)n)->children.count; i++)
    if (svisit(a, ((SoGroup *)n)->children.items[i], &f, depth + 1)) return 1;
  return 0;
}
SoSearchAction *SoSearchAction_construct(SoSearchAction *a) {
  *a = (SoSearchAction){.kind = K_SEARCH, .derived = 1};
  return a;
}
void SoSearchAction_setType(SoSearchAction *a, SoType type, int derivedIsOk) { a->type = type, a->derived = derivedIsOk; }
void SoSearchAction_setInterest(SoSearchAction *a, int interest) { a->interest = interest; }
SoPath *SoSearchAction_getPath(SoSearchAction *a) { return a->path; }
void SoSearchAction_destruct(SoSearchAction *a) { free(a->path); a->path = NULL; }
SoNode *SoPath_getTail(SoPath *p) { return p && p->len ? p->nodes[p->len - 1] : NULL; }

/* ---- callback action: pre-callbacks and the traversal state ---- */
static const SoState state0 = {.model = {{{1, 0, 0, 0}, {0, 1, 0, 0}, {0, 0, 1, 0}, {0, 0, 0, 1}}},
                                  .ambient = {{.2f, .2f, .2f}}, .diffuse = {{.8f, .8f, .8f}}, .shininess = .2f};
static void transform(SoState *s, const SoTransform *t) {
  /* model = (-center) * scaleOrientation^-1 * scale * scaleOrientation * rotation * center * translation * model */
  SbMatrix m = I4, a = I4;
  const float *c = t->center.value.v, *tr = t->translation.value.v;
  for (int i = 0; i < 3; i++) m.m[3][i] = -c[i], a.m[i][i] = t->scaleFactor.value.v[i];
  SbMatrix so, soi, r;
  rotmat(&t->scaleOrientation.value, 1, &soi), rotmat(&t->scaleOrientation.value, 0, &so), rotmat(&t->rotation.value, 0, &r);
  mul(&m, &soi, &m), mul(&m, &a, &m), mul(&m, &so, &m), mul(&m, &r, &m);
  for (int i = 0; i < 3; i++) m.m[3][i] += c[i] + tr[i]; /* m is affine: adding to row 3 = translating */
  mul(&m, &s->model, &s->model);
}
static int cvisit(SoCallbackAction *a, SoNode *n) { /* returns 2 on abort */
  int r = 0, t = n->type.data;
  SoState *s = &a->st;
  for (int i = 0; i < a->ncb; i++)
    if (SoBase_isOfType(n, a->cb[i].type)) {
      int x = a->cb[i].fn(a->cb[i].data, a, n);
      if (x == 2) return 2;
      if (x == 1) r = 1; /* prune: skip the children */
    }
  if (t == T_XF) transform(s, (SoTransform *)n);
  else if (t == T_MAT) { /* values[0] of the 4 colors, shininess, transparency */
    float *d = s->ambient.v;
    for (int i = 0; i < 6; d += floatsPerValue(i++ < 4 ? 'C' : 'F')) {
      SoField *f = (SoField *)((char *)n + offsetof(SoMaterial, ambientColor) + i * sizeof(SoMFColor));
      if (f->num) memcpy(d, f->values, floatsPerValue(i < 4 ? 'C' : 'F') * sizeof(float));
    }
  } else if (t == T_TEX) {
    SoSFImage *im = &((SoTexture2 *)n)->image;
    s->size = im->size, s->nc = im->nc, s->bytes = im->bytes;
  } else if (isgroup(t) && r != 1) {
    SoState save = *s;
    SbPList *l = &((SoGroup *)n)->children;
    for (int i = 0; i < l->count && r != 2; i++) r = cvisit(a, l->items[i]);
    if (t == T_SEP) *s = save;
    return r;
  }
  return 0;
}
SoCallbackAction *SoCallbackAction_construct(SoCallbackAction *a) {
  memset(a, 0, sizeof *a);
  a->kind = K_CALLBACK, a->st = state0;
  return a;
}
void SoCallbackAction_destruct(SoCallbackAction *a) { a->ncb = 0; }
void SoCallbackAction_addPreCallback(SoCallbackAction *a, SoType type, SoCallbackFn cb, void *data) {
  if (a->ncb < 8) a->cb[a->ncb].type = type, a->cb[a->ncb].fn = cb, a->cb[a->ncb++].data = data;
}
SbMatrix *SoCallbackAction_getModelMatrix(SoCallbackAction *a) { return &a->st.model; }
unsigned char *SoCallbackAction_getTextureImage(SoCallbackAction *a, SbVec2s *size, int *nc) {
  if (size) *size = a->st.size; /* the reader keeps size 0 0 and nc 0 when there are no bytes */
  if (nc) *nc = a->st.nc;
  return a->st.bytes;
}
SoState *SoAction_getState(SoAction *a) { return a->kind == K_CALLBACK ? &((SoCallbackAction *)a)->st : NULL; }
void SoAction_apply(SoAction *a, SoNode *root) {
  if (a->kind == K_SEARCH) {
    SoSearchAction_destruct((SoSearchAction *)a);
    if (root) svisit((SoSearchAction *)a, root, NULL, 0);
  } else if (a->kind == K_CALLBACK) {
    ((SoCallbackAction *)a)->st = state0;
    if (root) cvisit((SoCallbackAction *)a, root);
  }
}
float SoLazyElement_getTransparency(SoState *s, int index) { (void)index; return s->transparency; }
float SoLazyElement_getShininess(SoState *s) { return s->shininess; }
SbVec3f *SoLazyElement_getAmbient(SoState *s) { return &s->ambient; }
SbVec3f *SoLazyElement_getEmissive(SoState *s) { return &s->emissive; }
SbVec3f *SoLazyElement_getDiffuse(SoState *s, int index) { (void)index; return &s->diffuse; }
SbVec3f *SoLazyElement_getSpecular(SoState *s) { return &s->specular; }

/* ---- field setters (no engines, so evaluate does nothing) ---- */
void SoField_evaluate(SoField *f) { (void)f; }
void SoSFEnum_setValue(SoSFEnum *f, int v) { f->value = v; }
void SoSFFloat_setValue(SoSFFloat *f, float v) { f->value = v; }
void SoSFUShort_setValue(SoSFUShort *f, unsigned short v) { f->value = v; }
void SoMFColor_setValue(SoMFColor *f, const SbVec3f *v) {
  SbVec3f c = *v;
  f->values = realloc(f->values, sizeof c), f->values[0] = c, f->num = 1;
}
void SoMFFloat_setValue(SoMFFloat *f, float v) { f->values = realloc(f->values, sizeof v), f->values[0] = v, f->num = 1; }

/* ---- C runtime shims ---- */
static struct timespec t0;
__attribute__((constructor)) static void clockinit(void) { clock_gettime(CLOCK_MONOTONIC, &t0); }
int crt_rand(void) { return rand() >> 16; }
int crt_clock(void) {
  struct timespec t;
  clock_gettime(CLOCK_MONOTONIC, &t);
  return (int)((t.tv_sec - t0.tv_sec) * 1000 + (t.tv_nsec - t0.tv_nsec) / 1000000);
}
void *crt_new(unsigned int size) { return calloc(1, size ? size : 1); }
void crt_delete(void *p) { free(p); }
void std_String_base_Xran(void *p) { (void)p; fputs("invalid string position\n", stderr); abort(); }
void std_String_base_Xlen(void *p) { (void)p; fputs("string too long\n", stderr); abort(); }
