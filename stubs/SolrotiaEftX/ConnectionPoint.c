/* Stands in for the SolrotiaEftX control: the native COM connection point through which the
   stand-in control advises the library's event sinks. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t Data1; uint16_t Data2, Data3; uint8_t Data4[8]; } GUID;

#define S_OK ((HRESULT)0)
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define CONNECT_E_NOCONNECTION ((HRESULT)0x80040200)

static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IConnectionPoint = { 0xB196B286, 0xBAB4, 0x101A, { 0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07 } };

typedef struct Unknown { const struct UnknownVtbl *vtbl; } Unknown;
typedef struct UnknownVtbl {
    HRESULT (*QueryInterface)(Unknown *self, const GUID *iid, void **object);
    uint32_t (*AddRef)(Unknown *self);
    uint32_t (*Release)(Unknown *self);
} UnknownVtbl;

typedef struct Sink { uint32_t cookie; Unknown *unknown; } Sink;

typedef struct ConnectionPoint {
    const struct ConnectionPointVtbl *vtbl;
    uint32_t refs;
    uint32_t lastCookie;
    int count;
    Sink *sinks;
} ConnectionPoint;

typedef struct ConnectionPointVtbl {
    HRESULT (*QueryInterface)(ConnectionPoint *self, const GUID *iid, void **object);
    uint32_t (*AddRef)(ConnectionPoint *self);
    uint32_t (*Release)(ConnectionPoint *self);
    HRESULT (*GetConnectionInterface)(ConnectionPoint *self, GUID *iid);
    HRESULT (*GetConnectionPointContainer)(ConnectionPoint *self, void **container);
    HRESULT (*Advise)(ConnectionPoint *self, Unknown *sink, uint32_t *cookie);
    HRESULT (*Unadvise)(ConnectionPoint *self, uint32_t cookie);
    HRESULT (*EnumConnections)(ConnectionPoint *self, void **connections);
} ConnectionPointVtbl;

static uint32_t AddRef(ConnectionPoint *self)
{
    return ++self->refs;
}

static uint32_t Release(ConnectionPoint *self)
{
    uint32_t refs = --self->refs;
    if (refs == 0) {
        for (int i = 0; i < self->count; i++)
            self->sinks[i].unknown->vtbl->Release(self->sinks[i].unknown);
        free(self->sinks);
        free(self);
    }
    return refs;
}

static HRESULT QueryInterface(ConnectionPoint *self, const GUID *iid, void **object)
{
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) != 0 && memcmp(iid, &IID_IConnectionPoint, sizeof(GUID)) != 0) {
        *object = NULL;
        return E_NOINTERFACE;
    }
    AddRef(self);
    *object = self;
    return S_OK;
}

static HRESULT GetConnectionInterface(ConnectionPoint *self, GUID *iid)
{
    return E_NOTIMPL;
}

static HRESULT GetConnectionPointContainer(ConnectionPoint *self, void **container)
{
    return E_NOTIMPL;
}

static HRESULT Advise(ConnectionPoint *self, Unknown *sink, uint32_t *cookie)
{
    Sink *sinks = realloc(self->sinks, (self->count + 1) * sizeof(Sink));
    if (sinks == NULL)
        return E_OUTOFMEMORY;
    sink->vtbl->AddRef(sink);
    self->sinks = sinks;
    self->sinks[self->count].cookie = ++self->lastCookie;
    self->sinks[self->count].unknown = sink;
    self->count++;
    *cookie = self->lastCookie;
    return S_OK;
}

static HRESULT Unadvise(ConnectionPoint *self, uint32_t cookie)
{
    for (int i = 0; i < self->count; i++) {
        if (self->sinks[i].cookie == cookie) {
            Unknown *sink = self->sinks[i].unknown;
            memmove(&self->sinks[i], &self->sinks[i + 1], (self->count - i - 1) * sizeof(Sink));
            self->count--;
            sink->vtbl->Release(sink);
            return S_OK;
        }
    }
    return CONNECT_E_NOCONNECTION;
}

static HRESULT EnumConnections(ConnectionPoint *self, void **connections)
{
    return E_NOTIMPL;
}

static const ConnectionPointVtbl vtbl = {
    QueryInterface, AddRef, Release, GetConnectionInterface, GetConnectionPointContainer, Advise, Unadvise, EnumConnections
};

ConnectionPoint *ConnectionPoint_Create(void)
{
    ConnectionPoint *self = calloc(1, sizeof(ConnectionPoint));
    if (self != NULL) {
        self->vtbl = &vtbl;
        self->refs = 1;
    }
    return self;
}

/* Copies up to max of the sinks advised now into sinks and returns how many there are. */
int ConnectionPoint_Sinks(ConnectionPoint *self, Unknown **sinks, int max)
{
    for (int i = 0; i < self->count && i < max; i++)
        sinks[i] = self->sinks[i].unknown;
    return self->count;
}
