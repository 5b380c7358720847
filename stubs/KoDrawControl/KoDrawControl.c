/*
 * Stand-in for the drawing ActiveX control, a Windows program that can't be had here: a native COM
 * object with only what the library and the runtime call. The control answers
 * IConnectionPointContainer::FindConnectionPoint for _DKoDrawEvents with its connection point, a
 * COM object of its own that keeps the advised sinks. kodraw_raise calls one event's method on
 * every advised sink, as the control does while it is used. Slots that nobody calls return
 * E_NOTIMPL.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;
#define S_OK ((HRESULT)0)
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define CONNECT_E_NOCONNECTION ((HRESULT)0x80040200)

static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IConnectionPointContainer = { 0xB196B284, 0xBAB4, 0x101A, { 0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07 } };
static const GUID IID_IConnectionPoint = { 0xB196B286, 0xBAB4, 0x101A, { 0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07 } };
static const GUID DIID__DKoDrawEvents = { 0xAD52FE3F, 0xF7F2, 0x45CC, { 0xA4, 0x3E, 0x96, 0xEC, 0x4A, 0x0D, 0xEC, 0x50 } };

/* Any COM object: its first field points at its table of functions. */
typedef struct { void **vtbl; } Unknown;
typedef HRESULT (*QueryInterfaceFn)(void *self, const GUID *iid, void **out);
typedef uint32_t (*ReleaseFn)(void *self);
/* An event method of a sink: slots 0 to 6 are IUnknown and IDispatch, the events follow. */
#define FIRST_EVENT_SLOT 7
#define MAX_EVENT_ARGS 11
typedef HRESULT (*EventFn)(void *self, intptr_t, intptr_t, intptr_t, intptr_t, intptr_t, intptr_t,
	intptr_t, intptr_t, intptr_t, intptr_t, intptr_t);

typedef struct {
	void **vtbl;
	uint32_t refs;
	Unknown **sinks; /* the sink of cookie n at n - 1; NULL once unadvised */
	uint32_t count;
} Point;

typedef struct {
	void **vtbl;
	uint32_t refs;
	Point *point;
} Control;

static int same(const GUID *a, const GUID *b) { return memcmp(a, b, sizeof(GUID)) == 0; }
static HRESULT not_implemented(void) { return E_NOTIMPL; }

static uint32_t point_add_ref(Point *self) { return ++self->refs; }

static uint32_t point_release(Point *self)
{
	uint32_t refs = --self->refs;
	if (refs == 0) {
		for (uint32_t i = 0; i < self->count; i++)
			if (self->sinks[i])
				((ReleaseFn)self->sinks[i]->vtbl[2])(self->sinks[i]);
		free(self->sinks);
		free(self);
	}
	return refs;
}

static HRESULT point_query_interface(Point *self, const GUID *iid, void **out)
{
	if (!same(iid, &IID_IUnknown) && !same(iid, &IID_IConnectionPoint)) {
		*out = NULL;
		return E_NOINTERFACE;
	}
	*out = self;
	point_add_ref(self);
	return S_OK;
}

static HRESULT point_advise(Point *self, Unknown *sink, uint32_t *cookie)
{
	Unknown *events;
	HRESULT hr = ((QueryInterfaceFn)sink->vtbl[0])(sink, &DIID__DKoDrawEvents, (void **)&events);
	if (hr != S_OK)
		return hr;
	self->sinks = realloc(self->sinks, (self->count + 1) * sizeof(Unknown *));
	self->sinks[self->count++] = events;
	*cookie = self->count;
	return S_OK;
}

static HRESULT point_unadvise(Point *self, uint32_t cookie)
{
	if (cookie == 0 || cookie > self->count || !self->sinks[cookie - 1])
		return CONNECT_E_NOCONNECTION;
	Unknown *sink = self->sinks[cookie - 1];
	self->sinks[cookie - 1] = NULL;
	((ReleaseFn)sink->vtbl[2])(sink);
	return S_OK;
}

/* IUnknown, then IConnectionPoint: GetConnectionInterface, GetConnectionPointContainer, Advise,
   Unadvise, EnumConnections. */
static void *point_vtbl[] = {
	point_query_interface, point_add_ref, point_release,
	not_implemented, not_implemented, point_advise, point_unadvise, not_implemented,
};

static uint32_t control_add_ref(Control *self) { return ++self->refs; }

static uint32_t control_release(Control *self)
{
	uint32_t refs = --self->refs;
	if (refs == 0) {
		point_release(self->point);
		free(self);
	}
	return refs;
}

static HRESULT control_query_interface(Control *self, const GUID *iid, void **out)
{
	if (!same(iid, &IID_IUnknown) && !same(iid, &IID_IConnectionPointContainer)) {
		*out = NULL;
		return E_NOINTERFACE;
	}
	*out = self;
	control_add_ref(self);
	return S_OK;
}

static HRESULT control_find_connection_point(Control *self, const GUID *iid, Point **out)
{
	if (!same(iid, &DIID__DKoDrawEvents)) {
		*out = NULL;
		return CONNECT_E_NOCONNECTION;
	}
	*out = self->point;
	point_add_ref(self->point);
	return S_OK;
}

/* IUnknown, then IConnectionPointContainer: EnumConnectionPoints, FindConnectionPoint. */
static void *control_vtbl[] = {
	control_query_interface, control_add_ref, control_release,
	not_implemented, control_find_connection_point,
};

/* A new control with one reference, which the caller owns. */
Control *kodraw_create(void)
{
	Control *control = calloc(1, sizeof(Control));
	control->vtbl = control_vtbl;
	control->refs = 1;
	control->point = calloc(1, sizeof(Point));
	control->point->vtbl = point_vtbl;
	control->point->refs = 1;
	return control;
}

/* Calls the event method of the given index (from 0) on every advised sink with argc arguments,
   each an int or a BSTR, and gives back how many sinks it called. Every argument goes as one
   machine word; the callee reads an int from the low half, and the words past argc are zeros that
   it never reads. */
int kodraw_raise(Control *control, int index, const intptr_t *args, int argc)
{
	intptr_t a[MAX_EVENT_ARGS] = { 0 };
	memcpy(a, args, argc * sizeof(intptr_t));
	Point *point = control->point;
	int called = 0;
	for (uint32_t i = 0; i < point->count; i++) {
		Unknown *sink = point->sinks[i];
		if (!sink)
			continue;
		((EventFn)sink->vtbl[FIRST_EVENT_SLOT + index])(sink, a[0], a[1], a[2], a[3], a[4], a[5],
			a[6], a[7], a[8], a[9], a[10]);
		called++;
	}
	return called;
}
