/*
 * Stand-in for the TTSObj text-to-speech engine (the Windows COM server behind
 * Interop.TTSObj) and for COM's CoCreateInstance, so that the library runs under
 * Mono on Linux: Mono loads this file as libole32.so for "ole32.dll". Speech is
 * made by libespeak-ng, audio files and SWF files by ffmpeg.
 *
 * Left out: there is no sound device, so the audio of Speak is discarded;
 * OnTTSPhoneme and OnTTSViseme are not raised (espeak gives no such ids); the loop
 * flag of Mp3ToSWF has no effect; the tags of TF_WITHTAG are espeak's SSML.
 */
#define _GNU_SOURCE
#include <espeak-ng/speak_lib.h>
#include <fcntl.h>
#include <iconv.h>
#include <pthread.h>
#include <signal.h>
#include <spawn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/wait.h>
#include <unistd.h>
#include <wchar.h>

extern char **environ;

typedef int32_t HRESULT;
typedef uint16_t *BSTR; /* as Mono makes it: UTF-16 after a 32-bit byte length */
typedef struct { uint32_t a; uint16_t b, c; uint8_t d[8]; } GUID;
typedef struct com { void **vtbl; } com; /* a COM object of the caller's */

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_FAIL ((HRESULT)0x80004005)
#define E_ACCESSDENIED ((HRESULT)0x80070005)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define CONNECT_E_NOCONNECTION ((HRESULT)0x80040200)

#define TF_ASYNC 1
#define TF_WITHTAG 2

/* the vtable slots of _ITextToSpeechEvents, after IUnknown and IDispatch */
enum { ON_START = 7, ON_END, ON_WORD, ON_SENTENCE, ON_PROGRESS, ON_BOOKMARK, ON_PHONEME, ON_VISEME, ON_AUDIO_LEVEL, ON_VOICE_CHANGE };

static const GUID CLSID_CTextToSpeech = { 0xA5584957, 0xEF07, 0x419C, { 0xBA, 0xCD, 0x99, 0x31, 0xF1, 0x25, 0x6D, 0x92 } };
static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 } };
static const GUID IID_IDispatch = { 0x00020400, 0x0000, 0x0000, { 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 } };
static const GUID IID_ITextToSpeech = { 0x3FFB694E, 0x7A37, 0x4C40, { 0x82, 0x7B, 0x14, 0xEB, 0x25, 0xF1, 0xC0, 0x7C } };
static const GUID IID_IConnectionPointContainer = { 0xB196B284, 0xBAB4, 0x101A, { 0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07 } };
static const GUID IID_IConnectionPoint = { 0xB196B286, 0xBAB4, 0x101A, { 0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07 } };
static const GUID DIID__ITextToSpeechEvents = { 0xC1D378DB, 0xD1AA, 0x4D74, { 0x8D, 0xA4, 0x4E, 0x73, 0x49, 0x5C, 0x3B, 0xB8 } };

typedef struct engine engine;
struct face { void **vtbl; engine *e; }; /* one interface of the engine */
struct sink { uint32_t cookie; com *events; };

struct engine {
    struct face tts, cpc, cp;
    uint32_t refs;
    char *voice;
    struct sink *sinks;
    int sinks_count;
    uint32_t last_cookie;
    int stop, paused;
    pthread_t thread;
    int has_thread;
    /* the speech in progress: the text widened, its length, the caller's index
     * of each character and of the end, the flags and the audio file */
    wchar_t *text;
    int *index;
    int length;
    int flag;
    char *file;
    int out;
};

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER; /* the engines' state */
static pthread_cond_t changed = PTHREAD_COND_INITIALIZER;
static pthread_mutex_t synth = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP; /* espeak */
static pthread_once_t started = PTHREAD_ONCE_INIT;
static int sample_rate;
static const espeak_VOICE **voices;
static engine *speaking;

static int is(const GUID *a, const GUID *b)
{
    return memcmp(a, b, sizeof *a) == 0;
}

static size_t recode(const char *to, const char *from, const void *text, size_t size, void *out)
{
    char *in = (char *)text, *at = out;
    size_t room = 2 * size + 4;
    iconv_t cd = iconv_open(to, from);
    iconv(cd, &in, &size, &at, &room);
    iconv_close(cd);
    return at - (char *)out;
}

static char *utf8(BSTR s)
{
    size_t size = s ? ((uint32_t *)s)[-1] : 0;
    char *u = calloc(2 * size + 1, 1);
    recode("UTF-8", "UTF-16LE", s, size, u);
    return u;
}

static BSTR bstr(const char *u)
{
    size_t size = strlen(u);
    uint32_t *p = calloc(2 * size + 6, 1);
    *p = recode("UTF-16LE", "UTF-8", u, size, p + 1);
    return (BSTR)(p + 1);
}

static void free_bstr(BSTR s)
{
    free((uint32_t *)s - 1);
}

static void release_sink(com *sink)
{
    ((uint32_t (*)(com *))sink->vtbl[2])(sink);
}

static void fire(engine *e, int slot, intptr_t a, intptr_t b)
{
    pthread_mutex_lock(&lock);
    int count = e->sinks_count;
    com **to = malloc(count * sizeof *to + 1);
    for (int i = 0; i < count; i++) {
        to[i] = e->sinks[i].events;
        ((uint32_t (*)(com *))to[i]->vtbl[1])(to[i]);
    }
    pthread_mutex_unlock(&lock);
    for (int i = 0; i < count; i++) {
        ((HRESULT (*)(com *, intptr_t, intptr_t))to[i]->vtbl[slot])(to[i], a, b);
        release_sink(to[i]);
    }
    free(to);
}

static pid_t spawn(char **argv, int *in)
{
    posix_spawn_file_actions_t actions;
    int fd[2];
    pid_t pid;
    posix_spawn_file_actions_init(&actions);
    if (in) {
        pipe2(fd, O_CLOEXEC);
        posix_spawn_file_actions_adddup2(&actions, fd[0], 0);
        *in = fd[1];
    }
    if (posix_spawnp(&pid, argv[0], &actions, NULL, argv, environ))
        pid = -1;
    posix_spawn_file_actions_destroy(&actions);
    if (in)
        close(fd[0]);
    return pid;
}

static HRESULT finish(pid_t pid)
{
    int status;
    if (pid > 0 && waitpid(pid, &status, 0) == pid && WIFEXITED(status) && WEXITSTATUS(status) == 0)
        return S_OK;
    return E_FAIL;
}

static int on_synth(short *wav, int count, espeak_EVENT *event)
{
    engine *e = speaking;
    for (; event->type != espeakEVENT_LIST_TERMINATED; event++) {
        int at = event->text_position - 1, end;
        if (event->type == espeakEVENT_WORD) {
            end = e->index[at + event->length < e->length ? at + event->length : e->length];
            fire(e, ON_WORD, e->index[at], end - e->index[at]);
            fire(e, ON_PROGRESS, end * 100 / e->index[e->length], 0);
        } else if (event->type == espeakEVENT_SENTENCE) {
            wchar_t *last = wcspbrk(e->text + at, L".!?");
            end = e->index[last ? last - e->text + 1 : e->length];
            fire(e, ON_SENTENCE, e->index[at], end - e->index[at]);
        } else if (event->type == espeakEVENT_MARK) {
            BSTR name = bstr(event->id.name);
            fire(e, ON_BOOKMARK, (intptr_t)name, 0);
            free_bstr(name);
        }
    }
    if (count > 0) {
        int peak = 0;
        for (int i = 0; i < count; i++)
            peak = abs(wav[i]) > peak ? abs(wav[i]) : peak;
        fire(e, ON_AUDIO_LEVEL, peak * 100 / 32768, 0);
        if (e->out >= 0)
            write(e->out, wav, count * sizeof *wav);
    }
    pthread_mutex_lock(&lock);
    while (e->paused && (e->flag & TF_ASYNC) && !e->stop)
        pthread_cond_wait(&changed, &lock);
    int stop = e->stop;
    pthread_mutex_unlock(&lock);
    return stop;
}

static HRESULT change(int *state, int value)
{
    pthread_mutex_lock(&lock);
    *state = value;
    pthread_cond_broadcast(&changed);
    pthread_mutex_unlock(&lock);
    return S_OK;
}

static HRESULT run(engine *e)
{
    HRESULT hr = S_OK;
    pid_t pid = 0;
    sigset_t pipe_signal, mask;
    sigemptyset(&pipe_signal);
    sigaddset(&pipe_signal, SIGPIPE);
    pthread_mutex_lock(&synth);
    e->out = -1;
    if (e->file) {
        char rate[16];
        snprintf(rate, sizeof rate, "%d", sample_rate);
        char *argv[] = { "ffmpeg", "-y", "-loglevel", "error", "-f", "s16le", "-ar", rate, "-ac", "1", "-i", "-", e->file, NULL };
        pid = spawn(argv, &e->out);
        pthread_sigmask(SIG_BLOCK, &pipe_signal, &mask);
    }
    speaking = e;
    espeak_SetVoiceByName(e->voice);
    fire(e, ON_START, 0, 0);
    espeak_Synth(e->text, (e->length + 1) * sizeof *e->text, 0, POS_CHARACTER, 0,
                 espeakCHARS_WCHAR | (e->flag & TF_WITHTAG ? espeakSSML : 0), NULL, NULL);
    if (e->file) {
        close(e->out);
        hr = finish(pid);
        sigtimedwait(&pipe_signal, NULL, &(struct timespec){ 0, 0 });
        pthread_sigmask(SIG_SETMASK, &mask, NULL);
    }
    if (!e->stop)
        fire(e, ON_PROGRESS, 100, 0);
    fire(e, ON_END, 0, 0);
    pthread_mutex_unlock(&synth);
    return hr;
}

static void *run_async(void *e)
{
    run(e);
    return NULL;
}

static void join(engine *e)
{
    if (e->has_thread && !pthread_equal(e->thread, pthread_self()))
        pthread_join(e->thread, NULL);
    e->has_thread = 0;
}

static HRESULT speak(engine *e, BSTR text, char *file, int flag)
{
    int length = text ? ((uint32_t *)text)[-1] / 2 : 0, n = 0;
    join(e);
    free(e->text);
    free(e->index);
    free(e->file);
    e->text = malloc((length + 1) * sizeof *e->text);
    e->index = malloc((length + 1) * sizeof *e->index);
    for (int i = 0; i < length; i++, n++) {
        e->index[n] = i;
        e->text[n] = text[i];
        if (text[i] >= 0xD800 && text[i] < 0xDC00 && i + 1 < length && text[i + 1] >= 0xDC00 && text[i + 1] < 0xE000) {
            e->text[n] = 0x10000 + ((text[i] - 0xD800) << 10) + (text[i + 1] - 0xDC00);
            i++;
        }
    }
    e->index[n] = length;
    e->text[n] = 0;
    e->length = n;
    e->file = file;
    e->flag = flag;
    e->stop = 0;
    if (!(flag & TF_ASYNC))
        return run(e);
    e->has_thread = 1;
    pthread_create(&e->thread, NULL, run_async, e);
    return S_OK;
}

static uint32_t add_ref(struct face *f)
{
    return __atomic_add_fetch(&f->e->refs, 1, __ATOMIC_SEQ_CST);
}

static uint32_t release(struct face *f)
{
    engine *e = f->e;
    uint32_t refs = __atomic_sub_fetch(&e->refs, 1, __ATOMIC_SEQ_CST);
    if (refs)
        return refs;
    change(&e->stop, 1);
    join(e);
    for (int i = 0; i < e->sinks_count; i++)
        release_sink(e->sinks[i].events);
    free(e->sinks);
    free(e->voice);
    free(e->text);
    free(e->index);
    free(e->file);
    free(e);
    return 0;
}

static HRESULT query_interface(struct face *f, const GUID *iid, void **out)
{
    engine *e = f->e;
    if (is(iid, &IID_IUnknown) || is(iid, &IID_IDispatch) || is(iid, &IID_ITextToSpeech))
        *out = &e->tts;
    else if (is(iid, &IID_IConnectionPointContainer))
        *out = &e->cpc;
    else if (is(iid, &IID_IConnectionPoint))
        *out = &e->cp;
    else {
        *out = NULL;
        return E_NOINTERFACE;
    }
    add_ref(f);
    return S_OK;
}

static HRESULT not_implemented(void)
{
    return E_NOTIMPL;
}

static HRESULT Speak(struct face *f, BSTR text, int32_t flag)
{
    return speak(f->e, text, NULL, flag);
}

static HRESULT SpeakToFile(struct face *f, BSTR text, BSTR file, int32_t flag)
{
    return speak(f->e, text, utf8(file), flag);
}

static HRESULT StopTTS(struct face *f)
{
    return change(&f->e->stop, 1);
}

static HRESULT Pause(struct face *f)
{
    return change(&f->e->paused, 1);
}

static HRESULT Resume(struct face *f)
{
    return change(&f->e->paused, 0);
}

static HRESULT GetVoiceName(struct face *f, int32_t index, BSTR *name)
{
    int count = 0;
    while (voices[count])
        count++;
    if (index < 0 || index >= count)
        return E_INVALIDARG;
    *name = bstr(voices[index]->name);
    return S_OK;
}

/* Registration stays in force: the stand-in holds no valid code. */
static HRESULT SetCode(struct face *f, BSTR code)
{
    return E_ACCESSDENIED;
}

static HRESULT Mp3ToSWF(struct face *f, BSTR mp3, BSTR swf, int16_t loop)
{
    char *from = utf8(mp3), *to = utf8(swf);
    char *argv[] = { "ffmpeg", "-y", "-loglevel", "error", "-i", from, "-c:a", "copy", "-f", "swf", to, NULL };
    HRESULT hr = finish(spawn(argv, NULL));
    free(from);
    free(to);
    return hr;
}

static HRESULT SetVoiceByName(struct face *f, BSTR name)
{
    char *voice = utf8(name);
    pthread_mutex_lock(&synth);
    int known = espeak_SetVoiceByName(voice) == EE_OK;
    pthread_mutex_unlock(&synth);
    if (!known) {
        free(voice);
        return E_INVALIDARG;
    }
    free(f->e->voice);
    f->e->voice = voice;
    fire(f->e, ON_VOICE_CHANGE, 0, 0);
    return S_OK;
}

static HRESULT FindConnectionPoint(struct face *f, const GUID *iid, void **point)
{
    if (!is(iid, &DIID__ITextToSpeechEvents)) {
        *point = NULL;
        return CONNECT_E_NOCONNECTION;
    }
    return query_interface(f, &IID_IConnectionPoint, point);
}

static HRESULT Advise(struct face *f, com *sink, uint32_t *cookie)
{
    engine *e = f->e;
    com *events;
    HRESULT hr = ((HRESULT (*)(com *, const GUID *, void **))sink->vtbl[0])(sink, &DIID__ITextToSpeechEvents, (void **)&events);
    if (hr != S_OK)
        return hr;
    pthread_mutex_lock(&lock);
    e->sinks = realloc(e->sinks, (e->sinks_count + 1) * sizeof *e->sinks);
    e->sinks[e->sinks_count++] = (struct sink){ *cookie = ++e->last_cookie, events };
    pthread_mutex_unlock(&lock);
    return S_OK;
}

static HRESULT Unadvise(struct face *f, uint32_t cookie)
{
    engine *e = f->e;
    com *events = NULL;
    pthread_mutex_lock(&lock);
    for (int i = 0; i < e->sinks_count; i++)
        if (e->sinks[i].cookie == cookie) {
            events = e->sinks[i].events;
            memmove(e->sinks + i, e->sinks + i + 1, (--e->sinks_count - i) * sizeof *e->sinks);
            break;
        }
    pthread_mutex_unlock(&lock);
    if (!events)
        return CONNECT_E_NOCONNECTION;
    release_sink(events);
    return S_OK;
}

static void *tts_vtbl[] = {
    query_interface, add_ref, release,
    not_implemented, not_implemented, not_implemented, not_implemented,
    Speak, SpeakToFile, StopTTS, Pause, Resume, GetVoiceName, SetCode, Mp3ToSWF, SetVoiceByName,
};
static void *cpc_vtbl[] = { query_interface, add_ref, release, not_implemented, FindConnectionPoint };
static void *cp_vtbl[] = { query_interface, add_ref, release, not_implemented, not_implemented, Advise, Unadvise, not_implemented };

static void start(void)
{
    sample_rate = espeak_Initialize(AUDIO_OUTPUT_SYNCHRONOUS, 0, NULL, 0);
    espeak_SetSynthCallback(on_synth);
    voices = espeak_ListVoices(NULL);
}

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    if (!is(clsid, &CLSID_CTextToSpeech)) {
        *out = NULL;
        return REGDB_E_CLASSNOTREG;
    }
    pthread_once(&started, start);
    engine *e = calloc(1, sizeof *e);
    e->tts = (struct face){ tts_vtbl, e };
    e->cpc = (struct face){ cpc_vtbl, e };
    e->cp = (struct face){ cp_vtbl, e };
    e->voice = strdup("en");
    e->refs = 1;
    HRESULT hr = query_interface(&e->tts, iid, out);
    release(&e->tts);
    return hr;
}
