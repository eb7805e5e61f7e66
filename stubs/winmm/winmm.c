/*
 * Stand-in for Windows' winmm.dll (the sound device), for 004's doSound/WaveAPI under Mono.
 * Only the waveIn/waveOut calls WaveAPI declares, with the argument types it declares.
 * One input and one output device:
 *  - input hands each queued buffer back filled with silence once its playing time has passed
 *    (a buffer queued while input is stopped comes back at once, empty);
 *  - output takes each written buffer and reports it done once its playing time has passed; when
 *    the environment variable WINMM_PLAYBACK names a file, the played samples are appended to it.
 * Callbacks (CALLBACK_FUNCTION) come from the device's own thread, as winmm's do.
 * Built by winmm.targets into libwinmm.so beside GardeLin.BFLForClient.dll, whose .dll.config
 * maps winmm.dll to it.
 */
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5
#define MMSYSERR_NOMEM 7
#define MMSYSERR_INVALFLAG 10
#define MMSYSERR_INVALPARAM 11
#define WAVERR_BADFORMAT 32
#define WAVERR_STILLPLAYING 33
#define WAVERR_UNPREPARED 34
#define WAVE_MAPPER (-1)
#define CALLBACK_FUNCTION 0x00030000
#define WHDR_DONE 0x01
#define WHDR_PREPARED 0x02
#define WHDR_INQUEUE 0x10
#define MM_WOM_DONE 0x3BD
#define MM_WIM_DATA 0x3C0

typedef struct wavehdr {
    char *lpData;
    uint32_t dwBufferLength;
    uint32_t dwBytesRecorded;
    uintptr_t dwUser;
    uint32_t dwFlags;
    uint32_t dwLoops;
    struct wavehdr *lpNext;
    uintptr_t reserved;
} WAVEHDR;

#pragma pack(push, 2)
typedef struct {
    uint16_t wFormatTag;
    uint16_t nChannels;
    uint32_t nSamplesPerSec;
    uint32_t nAvgBytesPerSec;
    uint16_t nBlockAlign;
    uint16_t wBitsPerSample;
    uint16_t cbSize;
} WAVEFORMATEX;
#pragma pack(pop)

typedef void (*WAVECALLBACK)(void *h, int32_t msg, uintptr_t instance, WAVEHDR *hdr, uintptr_t param2);

typedef struct {
    int output, running, closing;
    unsigned long resets;
    uint32_t bytes_per_sec;
    WAVECALLBACK callback;
    uintptr_t instance;
    WAVEHDR *queue;
    FILE *sink;
    pthread_mutex_t lock;
    pthread_cond_t wake;
    pthread_t thread;
} device;

static void hand_back(device *d, WAVEHDR *h)
{
    h->dwFlags = (h->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
    if (d->callback)
        d->callback(d, d->output ? MM_WOM_DONE : MM_WIM_DATA, d->instance, h, 0);
}

/* Plays/records the head of the queue in real time, one buffer after another. */
static void *device_thread(void *arg)
{
    device *d = arg;
    pthread_mutex_lock(&d->lock);
    for (;;) {
        while (!d->closing && (!d->running || !d->queue))
            pthread_cond_wait(&d->wake, &d->lock);
        if (d->closing)
            break;
        WAVEHDR *h = d->queue;
        unsigned long resets = d->resets;
        struct timespec due;
        clock_gettime(CLOCK_REALTIME, &due);
        long long ns = due.tv_nsec + (long long)h->dwBufferLength * 1000000000LL / d->bytes_per_sec;
        due.tv_sec += ns / 1000000000LL;
        due.tv_nsec = ns % 1000000000LL;
        int rc = 0;
        while (!d->closing && d->resets == resets && rc != ETIMEDOUT)
            rc = pthread_cond_timedwait(&d->wake, &d->lock, &due);
        if (d->closing)
            break;
        if (d->resets != resets || d->queue != h)
            continue;
        d->queue = h->lpNext;
        if (d->output) {
            if (d->sink) {
                fwrite(h->lpData, 1, h->dwBufferLength, d->sink);
                fflush(d->sink);
            }
        } else {
            memset(h->lpData, 0, h->dwBufferLength);
            h->dwBytesRecorded = h->dwBufferLength;
        }
        pthread_mutex_unlock(&d->lock);
        hand_back(d, h);
        pthread_mutex_lock(&d->lock);
    }
    pthread_mutex_unlock(&d->lock);
    return NULL;
}

static int device_open(int output, void **handle, int32_t id, const WAVEFORMATEX *fmt,
                       WAVECALLBACK callback, int32_t instance, int32_t flags)
{
    if (!handle || !fmt)
        return MMSYSERR_INVALPARAM;
    if (id != WAVE_MAPPER && id != 0)
        return MMSYSERR_BADDEVICEID;
    if (flags != CALLBACK_FUNCTION && flags != 0)
        return MMSYSERR_INVALFLAG;
    if (fmt->wFormatTag != 1 || fmt->nChannels < 1 || fmt->nChannels > 2
        || (fmt->wBitsPerSample != 8 && fmt->wBitsPerSample != 16) || fmt->nSamplesPerSec == 0
        || fmt->nBlockAlign != fmt->nChannels * fmt->wBitsPerSample / 8
        || fmt->nAvgBytesPerSec != fmt->nSamplesPerSec * fmt->nBlockAlign)
        return WAVERR_BADFORMAT;
    device *d = calloc(1, sizeof *d);
    if (!d)
        return MMSYSERR_NOMEM;
    d->output = output;
    d->running = output;
    d->bytes_per_sec = fmt->nAvgBytesPerSec;
    d->callback = flags == CALLBACK_FUNCTION ? callback : NULL;
    d->instance = (uintptr_t)(uint32_t)instance;
    const char *sink = output ? getenv("WINMM_PLAYBACK") : NULL;
    if (sink && *sink)
        d->sink = fopen(sink, "ab");
    pthread_mutex_init(&d->lock, NULL);
    pthread_cond_init(&d->wake, NULL);
    if (pthread_create(&d->thread, NULL, device_thread, d) != 0) {
        if (d->sink)
            fclose(d->sink);
        free(d);
        return MMSYSERR_NOMEM;
    }
    *handle = d;
    return MMSYSERR_NOERROR;
}

static int prepare(device *d, WAVEHDR *h, int32_t size)
{
    if (!d)
        return MMSYSERR_INVALHANDLE;
    if (!h || size < (int32_t)sizeof(WAVEHDR) || !h->lpData)
        return MMSYSERR_INVALPARAM;
    h->dwFlags |= WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

static int unprepare(device *d, WAVEHDR *h, int32_t size)
{
    if (!d)
        return MMSYSERR_INVALHANDLE;
    if (!h || size < (int32_t)sizeof(WAVEHDR))
        return MMSYSERR_INVALPARAM;
    if (h->dwFlags & WHDR_INQUEUE)
        return WAVERR_STILLPLAYING;
    h->dwFlags &= ~WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

static int enqueue(device *d, WAVEHDR *h, int32_t size)
{
    if (!d)
        return MMSYSERR_INVALHANDLE;
    if (!h || size < (int32_t)sizeof(WAVEHDR))
        return MMSYSERR_INVALPARAM;
    if (!(h->dwFlags & WHDR_PREPARED))
        return WAVERR_UNPREPARED;
    if (h->dwFlags & WHDR_INQUEUE)
        return WAVERR_STILLPLAYING;
    h->dwFlags = (h->dwFlags & ~WHDR_DONE) | WHDR_INQUEUE;
    h->dwBytesRecorded = 0;
    h->lpNext = NULL;
    pthread_mutex_lock(&d->lock);
    if (!d->running) {
        pthread_mutex_unlock(&d->lock);
        hand_back(d, h);
        return MMSYSERR_NOERROR;
    }
    WAVEHDR **tail = &d->queue;
    while (*tail)
        tail = &(*tail)->lpNext;
    *tail = h;
    pthread_cond_broadcast(&d->wake);
    pthread_mutex_unlock(&d->lock);
    return MMSYSERR_NOERROR;
}

static int device_close(device *d)
{
    if (!d)
        return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&d->lock);
    if (d->queue) {
        pthread_mutex_unlock(&d->lock);
        return WAVERR_STILLPLAYING;
    }
    d->closing = 1;
    pthread_cond_broadcast(&d->wake);
    pthread_mutex_unlock(&d->lock);
    pthread_join(d->thread, NULL);
    if (d->sink)
        fclose(d->sink);
    pthread_cond_destroy(&d->wake);
    pthread_mutex_destroy(&d->lock);
    free(d);
    return MMSYSERR_NOERROR;
}

int32_t waveInGetNumDevs(void)
{
    return 1;
}

int32_t waveInOpen(void **phwi, int32_t id, const WAVEFORMATEX *fmt, WAVECALLBACK callback,
                   int32_t instance, int32_t flags)
{
    return device_open(0, phwi, id, fmt, callback, instance, flags);
}

int32_t waveInPrepareHeader(device *d, WAVEHDR *h, int32_t size)
{
    return prepare(d, h, size);
}

int32_t waveInUnprepareHeader(device *d, WAVEHDR *h, int32_t size)
{
    return unprepare(d, h, size);
}

int32_t waveInAddBuffer(device *d, WAVEHDR *h, int32_t size)
{
    return enqueue(d, h, size);
}

int32_t waveInStart(device *d)
{
    if (!d)
        return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&d->lock);
    d->running = 1;
    pthread_cond_broadcast(&d->wake);
    pthread_mutex_unlock(&d->lock);
    return MMSYSERR_NOERROR;
}

/* Stops input and hands every queued buffer back. */
int32_t waveInReset(device *d)
{
    if (!d)
        return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&d->lock);
    WAVEHDR *h = d->queue;
    d->queue = NULL;
    d->running = 0;
    d->resets++;
    pthread_cond_broadcast(&d->wake);
    pthread_mutex_unlock(&d->lock);
    while (h) {
        WAVEHDR *next = h->lpNext;
        hand_back(d, h);
        h = next;
    }
    return MMSYSERR_NOERROR;
}

int32_t waveInClose(device *d)
{
    return device_close(d);
}

int32_t waveOutOpen(void **phwo, int32_t id, const WAVEFORMATEX *fmt, WAVECALLBACK callback,
                    int32_t instance, int32_t flags)
{
    return device_open(1, phwo, id, fmt, callback, instance, flags);
}

int32_t waveOutPrepareHeader(device *d, WAVEHDR *h, int32_t size)
{
    return prepare(d, h, size);
}

int32_t waveOutUnprepareHeader(device *d, WAVEHDR *h, int32_t size)
{
    return unprepare(d, h, size);
}

int32_t waveOutWrite(device *d, WAVEHDR *h, int32_t size)
{
    return enqueue(d, h, size);
}

int32_t waveOutClose(device *d)
{
    return device_close(d);
}
