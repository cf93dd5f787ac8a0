/* Stand-in for the FacePaintSDK engine (a renderer): the SWIG C entry points of IFacePaint,
 * IFacePaintInternal, its frames and its director callbacks. Frames pass through unpainted: an
 * input image becomes BGRA and is put out as both the source and the painted image. Calibration,
 * asset loading, trigger and log callbacks fire as the calls ask. The licence string is neither
 * checked nor decoded, and IsLicensed answers false. */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>
#include "FacePaintSDK.h"

typedef void (*Callback0)(void);
typedef void (*CallbackInt)(int);
typedef void (*CallbackString)(const char *);

typedef struct { Callback0 started, finished; } AssetLoadingCallback;
typedef struct { Callback0 reset, started, finished; } CalibrationCallback;
typedef struct { CallbackInt finished; } CalibrationObjectCallback;
typedef struct { CallbackString info, warning, error; } LoggingCallback;
typedef struct { Callback0 available; } OutputCallback;
typedef struct { CallbackString fire; } TriggerFireCallback;

typedef struct { Image image; long long timestamp; } InputFrame;
typedef struct { Image image, source; long long timestamp; } OutputFrame;

#define MAX_CALLBACKS 8
typedef struct { void *items[MAX_CALLBACKS]; int count; } List;

typedef struct {
    pthread_mutex_t lock;
    List logging, output, calibrationObject, calibration, assetLoading, triggerFire;
    char *trackingModel, *masks, *dataCollectionConfig, *lastEffect;
    float failureThreshold;
    int started, calibrating, calibrated, searchingCalibrationObject, calibrationObjectVisible;
    int assetLoaded, loadingInBackground, lowPower, paintHalf;
    int processingMode, trackingQuality, numStarts, cameraType, cameraName;
    int nodesEnabled[5];
    double headSizeCM;
    OutputFrame latest;
    long long frames;
    double lastInput, lastOutput, videoFps, outputFps;
} Engine;

/* The callers hold each callback, so the engine keeps only the pointers. */
#define FOR_EACH(list, Type, var) for (int i_ = 0; i_ < (list).count; i_++) for (Type *var = (list).items[i_]; var; var = NULL)

static void list_add(List *list, void *item)
{
    if (item && list->count < MAX_CALLBACKS)
        list->items[list->count++] = item;
}

static void list_remove(List *list, void *item)
{
    for (int i = 0; i < list->count; i++)
        if (list->items[i] == item) {
            memmove(&list->items[i], &list->items[i + 1], (list->count - i - 1) * sizeof(void *));
            list->count--;
            return;
        }
}

static void set_string(char **field, const char *value)
{
    free(*field);
    *field = value ? strdup(value) : NULL;
}

/* A returned string is freed by the managed marshaller, so each answer is a fresh copy. */
static char *answer(const char *value) { return strdup(value ? value : ""); }

static double now_seconds(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

static void log_info(Engine *e, const char *message) { FOR_EACH(e->logging, LoggingCallback, cb) if (cb->info) cb->info(message); }
static void log_warning(Engine *e, const char *message) { FOR_EACH(e->logging, LoggingCallback, cb) if (cb->warning) cb->warning(message); }

/* ---- factory ----------------------------------------------------------------------------- */

void *CSharp_CreateFacePaintInternal(const char *licenseFile)
{
    Engine *e = calloc(1, sizeof(Engine));
    pthread_mutex_init(&e->lock, NULL);
    e->failureThreshold = 0.5f;
    e->headSizeCM = 0;
    for (int i = 0; i < 5; i++)
        e->nodesEnabled[i] = 1;
    return e;
}

void *CSharp_CreateFacePaint(const char *licenseKey) { return CSharp_CreateFacePaintInternal(licenseKey); }

static void image_free(Image *image) { free(image->data); memset(image, 0, sizeof(Image)); }

void CSharp_delete_IFacePaint(Engine *e)
{
    if (!e)
        return;
    image_free(&e->latest.image);
    image_free(&e->latest.source);
    free(e->trackingModel); free(e->masks); free(e->dataCollectionConfig); free(e->lastEffect);
    pthread_mutex_destroy(&e->lock);
    free(e);
}

void CSharp_delete_IFacePaintInternal(Engine *e) { CSharp_delete_IFacePaint(e); }
void CSharp_DestroyFacePaint(Engine *e) { CSharp_delete_IFacePaint(e); }
void *CSharp_IFacePaintInternal_SWIGUpcast(void *e) { return e; }
void *CSharp_IOutputFrameFacePaintInternal_SWIGUpcast(void *frame) { return frame; }

/* ---- director callbacks ------------------------------------------------------------------ */

#define DIRECTOR(Name, Type)                                             \
    void *CSharp_new_##Name(void) { return calloc(1, sizeof(Type)); }    \
    void CSharp_delete_##Name(Type *cb) { free(cb); }

DIRECTOR(IAssetLoadingCallback, AssetLoadingCallback)
DIRECTOR(ICalibrationCallback, CalibrationCallback)
DIRECTOR(ICalibrationObjectCallback, CalibrationObjectCallback)
DIRECTOR(ILoggingCallback, LoggingCallback)
DIRECTOR(IOutputCallback, OutputCallback)
DIRECTOR(ITriggerFireCallback, TriggerFireCallback)

void CSharp_IAssetLoadingCallback_director_connect(AssetLoadingCallback *cb, Callback0 started, Callback0 finished) { cb->started = started; cb->finished = finished; }
void CSharp_ICalibrationCallback_director_connect(CalibrationCallback *cb, Callback0 reset, Callback0 started, Callback0 finished) { cb->reset = reset; cb->started = started; cb->finished = finished; }
void CSharp_ICalibrationObjectCallback_director_connect(CalibrationObjectCallback *cb, CallbackInt finished) { cb->finished = finished; }
void CSharp_ILoggingCallback_director_connect(LoggingCallback *cb, CallbackString info, CallbackString warning, CallbackString error) { cb->info = info; cb->warning = warning; cb->error = error; }
void CSharp_IOutputCallback_director_connect(OutputCallback *cb, Callback0 available) { cb->available = available; }
void CSharp_ITriggerFireCallback_director_connect(TriggerFireCallback *cb, CallbackString fire) { cb->fire = fire; }

/* The base classes' own methods: the SDK's defaults do nothing. */
void CSharp_IAssetLoadingCallback_OnAssetLoadingStarted(void *cb) { }
void CSharp_IAssetLoadingCallback_OnAssetLoadingFinished(void *cb) { }
void CSharp_ICalibrationCallback_OnCalibrationReset(void *cb) { }
void CSharp_ICalibrationCallback_OnCalibrationStarted(void *cb) { }
void CSharp_ICalibrationCallback_OnCalibrationFinished(void *cb) { }
void CSharp_ICalibrationObjectCallback_OnCalibrationObjectFinished(void *cb, int state) { }
void CSharp_ILoggingCallback_OnLogInfo(void *cb, const char *message) { }
void CSharp_ILoggingCallback_OnLogWarning(void *cb, const char *message) { }
void CSharp_ILoggingCallback_OnLogError(void *cb, const char *message) { }
void CSharp_IOutputCallback_OnOutputAvailable(void *cb) { }
void CSharp_ITriggerFireCallback_OnTriggerFire(void *cb, const char *triggerName) { }

#define CALLBACK_LIST(Name, field)                                                              \
    void CSharp_IFacePaint_Add##Name(Engine *e, void *cb) { pthread_mutex_lock(&e->lock); list_add(&e->field, cb); pthread_mutex_unlock(&e->lock); } \
    void CSharp_IFacePaint_Remove##Name(Engine *e, void *cb) { pthread_mutex_lock(&e->lock); list_remove(&e->field, cb); pthread_mutex_unlock(&e->lock); } \
    void CSharp_IFacePaint_Clear##Name##s(Engine *e) { pthread_mutex_lock(&e->lock); e->field.count = 0; pthread_mutex_unlock(&e->lock); }

CALLBACK_LIST(LoggingCallback, logging)
CALLBACK_LIST(OutputCallback, output)
CALLBACK_LIST(CalibrationObjectCallback, calibrationObject)
CALLBACK_LIST(CalibrationCallback, calibration)
CALLBACK_LIST(AssetLoadingCallback, assetLoading)
CALLBACK_LIST(TriggerFireCallback, triggerFire)

/* ---- frames ------------------------------------------------------------------------------ */

void *CSharp_IFacePaint_CreateInputFrame(Engine *e) { return calloc(1, sizeof(InputFrame)); }

void CSharp_delete_IInputFrameFacePaint(InputFrame *frame)
{
    if (frame) {
        image_free(&frame->image);
        free(frame);
    }
}

void CSharp_IFacePaint_DestroyInputFrame(Engine *e, InputFrame *frame) { CSharp_delete_IInputFrameFacePaint(frame); }

void CSharp_IInputFrameFacePaint_SetImage(InputFrame *frame, const unsigned char *data, int format, int width, int height)
{
    image_resize(&frame->image, width, height, format);
    memcpy(frame->image.data, data, frame->image.size);
}

void CSharp_IInputFrameFacePaint_SetTimestamp(InputFrame *frame, long long timestamp) { frame->timestamp = timestamp; }

void *CSharp_IFacePaint_CreateOutputFrame(Engine *e) { return calloc(1, sizeof(OutputFrame)); }

void CSharp_delete_IOutputFrameFacePaint(OutputFrame *frame)
{
    if (frame) {
        image_free(&frame->image);
        image_free(&frame->source);
        free(frame);
    }
}

void CSharp_delete_IOutputFrameFacePaintInternal(OutputFrame *frame) { CSharp_delete_IOutputFrameFacePaint(frame); }
void CSharp_IFacePaint_DestroyOutputFrame(Engine *e, OutputFrame *frame) { CSharp_delete_IOutputFrameFacePaint(frame); }
Image *CSharp_IOutputFrameFacePaint_GetImage(OutputFrame *frame) { return frame->image.data ? &frame->image : NULL; }
Image *CSharp_IOutputFrameFacePaint_GetSourceImage(OutputFrame *frame) { return frame->source.data ? &frame->source : NULL; }
long long CSharp_IOutputFrameFacePaint_GetTimestamp(OutputFrame *frame) { return frame->timestamp; }

static void copy_image(Image *to, const Image *from)
{
    image_resize(to, from->width, from->height, from->format);
    memcpy(to->data, from->data, from->size);
}

void CSharp_IFacePaint_GetLatestOutput(Engine *e, OutputFrame *out)
{
    pthread_mutex_lock(&e->lock);
    if (e->latest.image.data) {
        copy_image(&out->image, &e->latest.image);
        copy_image(&out->source, &e->latest.source);
        out->timestamp = e->latest.timestamp;
    }
    pthread_mutex_unlock(&e->lock);
}

static double rate(double *last, double now, double previous)
{
    double fps = *last > 0 && now > *last ? 1.0 / (now - *last) : previous;
    *last = now;
    return fps;
}

/* Converts the input to BGRA as the output's source image and puts the same pixels out as the
 * painted one. A started engine answers the frame's number and then tells its output callbacks;
 * a stopped one takes nothing and answers -1. A pending calibration or calibration object search
 * ends on the frame. */
long long CSharp_IFacePaint_Process(Engine *e, InputFrame *in)
{
    pthread_mutex_lock(&e->lock);
    if (!e->started || !in->image.data) {
        pthread_mutex_unlock(&e->lock);
        return -1;
    }
    double now = now_seconds();
    e->videoFps = rate(&e->lastInput, now, e->videoFps);
    Image *source = &e->latest.source;
    image_resize(source, in->image.width, in->image.height, IMAGE_BGRA);
    if (in->image.format == IMAGE_BGRA)
        memcpy(source->data, in->image.data, source->size);
    else
        convertI420ToBGRA(in->image.data, source->data, in->image.width, in->image.height);
    copy_image(&e->latest.image, source);
    e->latest.timestamp = in->timestamp;
    long long number = ++e->frames;
    e->outputFps = rate(&e->lastOutput, now_seconds(), e->outputFps);
    int calibrationDone = e->calibrating, objectSearchDone = e->searchingCalibrationObject;
    e->calibrating = 0;
    e->calibrated |= calibrationDone;
    e->searchingCalibrationObject = 0;
    pthread_mutex_unlock(&e->lock);

    if (calibrationDone)
        FOR_EACH(e->calibration, CalibrationCallback, cb) if (cb->finished) cb->finished();
    /* The stand-in sees no calibration object, so the search ends with state 0. */
    if (objectSearchDone)
        FOR_EACH(e->calibrationObject, CalibrationObjectCallback, cb) if (cb->finished) cb->finished(0);
    FOR_EACH(e->output, OutputCallback, cb) if (cb->available) cb->available();
    return number;
}

void CSharp_IFacePaint_ProcessAndWait(Engine *e, InputFrame *in, OutputFrame *out)
{
    if (CSharp_IFacePaint_Process(e, in) >= 0)
        CSharp_IFacePaint_GetLatestOutput(e, out);
}

/* ---- engine state ------------------------------------------------------------------------ */

int CSharp_IFacePaint_Start(Engine *e)
{
    e->started = 1;
    e->numStarts++;
    log_info(e, "FacePaint engine started");
    log_warning(e, "FacePaint engine is not licensed");
    return 1;
}

int CSharp_IFacePaint_Stop(Engine *e)
{
    int wasStarted = e->started;
    e->started = 0;
    return wasStarted;
}

int CSharp_IFacePaint_ResetTracking(Engine *e)
{
    e->calibrated = 0;
    e->calibrating = 0;
    FOR_EACH(e->calibration, CalibrationCallback, cb) if (cb->reset) cb->reset();
    return 1;
}

int CSharp_IFacePaint_Calibrate(Engine *e)
{
    e->calibrating = 1;
    e->calibrated = 0;
    FOR_EACH(e->calibration, CalibrationCallback, cb) if (cb->started) cb->started();
    return 1;
}

int CSharp_IFacePaint_IsCalibrating(Engine *e) { return e->calibrating; }
int CSharp_IFacePaint_IsCalibrated(Engine *e) { return e->calibrated; }
int CSharp_IFacePaint_IsAssetLoading(Engine *e) { return 0; }
int CSharp_IFacePaint_IsAssetLoaded(Engine *e) { return e->assetLoaded; }
double CSharp_IFacePaint_GetVideoFps(Engine *e) { return e->videoFps; }
double CSharp_IFacePaint_GetOutputFps(Engine *e) { return e->outputFps; }
char *CSharp_IFacePaint_GetVersion(Engine *e) { return answer("0.0.0-standin"); }
void CSharp_IFacePaint_SetCurrentTrackingModel(Engine *e, const char *file) { set_string(&e->trackingModel, file); }
char *CSharp_IFacePaint_GetCurrentTrackingModel(Engine *e) { return answer(e->trackingModel); }
void CSharp_IFacePaint_SetMasks(Engine *e, const char *json) { set_string(&e->masks, json); }
void CSharp_IFacePaint_ClearMasks(Engine *e) { set_string(&e->masks, NULL); }
void CSharp_IFacePaint_SetLoadingAssetInBackground(Engine *e, int background) { e->loadingInBackground = background; }
void CSharp_IFacePaint_SetFailureThreshold(Engine *e, float value) { e->failureThreshold = value; }
float CSharp_IFacePaint_GetFailureThreshold(Engine *e) { return e->failureThreshold; }
void CSharp_IFacePaint_SetOptimizeForLowPowerDevices(Engine *e, int optimize) { e->lowPower = optimize; }
/* Effects are shaders the renderer would run; the stand-in paints nothing, so it keeps the last name. */
void CSharp_IFacePaint_AddEffect(Engine *e, const char *name) { set_string(&e->lastEffect, name); }
void CSharp_IFacePaint_AddEffectWithSource(Engine *e, const char *vertex, const char *fragment) { set_string(&e->lastEffect, fragment); }
void CSharp_IFacePaint_AddEffectWithFile(Engine *e, const char *path) { set_string(&e->lastEffect, path); }

/* ---- IFacePaintInternal ------------------------------------------------------------------ */

int CSharp_IFacePaintInternal_IsLicensed(Engine *e) { return 0; }
void CSharp_IFacePaintInternal_SetCalibrationObjectTargetIsVisible(Engine *e, int visible) { e->calibrationObjectVisible = visible; }
int CSharp_IFacePaintInternal_GetCalibrationObjectTargetIsVisible(Engine *e) { return e->calibrationObjectVisible; }
void CSharp_IFacePaintInternal_SearchForCalibrationObject(Engine *e) { e->searchingCalibrationObject = 1; }
void CSharp_IFacePaintInternal_SetHeadSizeCM(Engine *e, double size) { e->headSizeCM = size; }
double CSharp_IFacePaintInternal_GetHeadSizeCM(Engine *e) { return e->headSizeCM; }

/* The segment height comes from a tracked face; the stand-in tracks none. */
int CSharp_IFacePaintInternal_GetSegHeight(Engine *e, double *height)
{
    *height = 0;
    return 0;
}

int CSharp_IFacePaintInternal_GetProcessingMode(Engine *e) { return e->processingMode; }
void CSharp_IFacePaintInternal_SetProcessingMode(Engine *e, int mode) { e->processingMode = mode; }
void CSharp_IFacePaintInternal_SetTrackingQuality(Engine *e, int value) { e->trackingQuality = value; }
int CSharp_IFacePaintInternal_GetTrackingQuality(Engine *e) { return e->trackingQuality; }
void CSharp_IFacePaintInternal_SetDataCollectionConfig(Engine *e, const char *config) { set_string(&e->dataCollectionConfig, config); }
void CSharp_IFacePaintInternal_SetCameraType(Engine *e, int type, int name) { e->cameraType = type; e->cameraName = name; }
void CSharp_IFacePaintInternal_SetNumStarts(Engine *e, int value) { e->numStarts = value; }
int CSharp_IFacePaintInternal_GetNumStarts(Engine *e) { return e->numStarts; }

/* Every node is the one pass-through, so a node's rate is the output rate while it is enabled. */
static double node_fps(Engine *e, int node) { return e->nodesEnabled[node] ? e->outputFps : 0; }
double CSharp_IFacePaintInternal_GetFaceDetectionNodeFps(Engine *e) { return node_fps(e, 0); }
double CSharp_IFacePaintInternal_GetImageConvNodeFps(Engine *e) { return node_fps(e, 1); }
double CSharp_IFacePaintInternal_GetIntegralImageNodeFps(Engine *e) { return node_fps(e, 2); }
double CSharp_IFacePaintInternal_GetTrackingNodeFps(Engine *e) { return node_fps(e, 3); }
double CSharp_IFacePaintInternal_GetPaintingNodeFps(Engine *e) { return node_fps(e, 4); }
double CSharp_IFacePaintInternal_GetAnimationNodeFps(Engine *e) { return e->outputFps; }
void CSharp_IFacePaintInternal_SetFaceDetectionEnabled(Engine *e, int enabled) { e->nodesEnabled[0] = enabled; }
void CSharp_IFacePaintInternal_SetImageConvNodeEnabled(Engine *e, int enabled) { e->nodesEnabled[1] = enabled; }
void CSharp_IFacePaintInternal_SetIntegralImageNodeEnabled(Engine *e, int enabled) { e->nodesEnabled[2] = enabled; }
void CSharp_IFacePaintInternal_SetTrackingNodeEnabled(Engine *e, int enabled) { e->nodesEnabled[3] = enabled; }
void CSharp_IFacePaintInternal_SetPaintingNodeEnabled(Engine *e, int enabled) { e->nodesEnabled[4] = enabled; }
void CSharp_IFacePaintInternal_AddEffect(Engine *e, const char *name) { CSharp_IFacePaint_AddEffect(e, name); }
void CSharp_IFacePaintInternal_AddEffectWithSource(Engine *e, const char *vertex, const char *fragment) { CSharp_IFacePaint_AddEffectWithSource(e, vertex, fragment); }
int CSharp_IFacePaintInternal_GetPaintHalf(Engine *e) { return e->paintHalf; }
void CSharp_IFacePaintInternal_SetPaintHalf(Engine *e, int paintHalf) { e->paintHalf = paintHalf; }

static int is_folder(const char *path) { return path && access(path, R_OK) == 0; }
static int has_text(const char *text) { return text && *text; }

/* Loading a look or product definitions tells the asset loading callbacks it started and ended. */
static int load_assets(Engine *e, int ok)
{
    FOR_EACH(e->assetLoading, AssetLoadingCallback, cb) if (cb->started) cb->started();
    e->assetLoaded |= ok;
    FOR_EACH(e->assetLoading, AssetLoadingCallback, cb) if (cb->finished) cb->finished();
    return ok;
}

int CSharp_IFacePaintInternal_AddProductDefinitions(Engine *e, const char *json) { return load_assets(e, has_text(json)); }
int CSharp_IFacePaintInternal_AddRegionAssets(Engine *e, const char *folder) { return is_folder(folder); }
int CSharp_IFacePaintInternal_AddDeviceProfile(Engine *e, const char *folder) { return is_folder(folder); }
int CSharp_IFacePaintInternal_AddTextureAssets(Engine *e, const char *folder) { return is_folder(folder); }
/* The string value of "key" in text (up to end), copied into out; empty when there is none. */
static void json_string(const char *text, const char *end, const char *key, char *out, size_t size)
{
    const char *at = strstr(text, key), *close;
    *out = 0;
    if (!at || at >= end || !(at = strchr(at + strlen(key), ':')) || !(at = strchr(at, '"')) || at >= end || !(close = strchr(++at, '"')))
        return;
    size_t n = (size_t)(close - at) < size - 1 ? (size_t)(close - at) : size - 1;
    memcpy(out, at, n);
    out[n] = 0;
}

/* The renderer would paint the look's products on their regions; the stand-in paints nothing and
 * tells its log callbacks the product/region pairs it was given. */
int CSharp_IFacePaintInternal_ApplyLookToModel(Engine *e, const char *json)
{
    char message[1024] = "Look applied:", product[128], region[128];
    const char *at = json ? strstr(json, "\"productRegionPairs\"") : NULL, *end;
    int pairs = 0;
    while (at && (at = strchr(at, '{')) && (end = strchr(at, '}'))) {
        json_string(at, end, "\"productID\"", product, sizeof product);
        json_string(at, end, "\"regionID\"", region, sizeof region);
        size_t used = strlen(message);
        snprintf(message + used, sizeof message - used, "%s %s on %s", pairs++ ? "," : "", product, *region ? region : "its own region");
        at = end;
    }
    log_info(e, message);
    return load_assets(e, has_text(json));
}
void CSharp_IFacePaintInternal_PurgeTextureCache(Engine *e) { }
void CSharp_IFacePaintInternal_StartRecordingInputImages(Engine *e, const char *folder) { }
void CSharp_IFacePaintInternal_StopRecordingInputImages(Engine *e) { }
void CSharp_IFacePaintInternal_StartRecordingOutputImages(Engine *e, const char *folder) { }
void CSharp_IFacePaintInternal_StopRecordingOutputImages(Engine *e) { }
int CSharp_IFacePaintInternal_Nails_ApplyLook(Engine *e, const char *json) { return load_assets(e, has_text(json)); }
int CSharp_IFacePaintInternal_Nails_UpdateProductDefinitions(Engine *e, const char *json) { return load_assets(e, has_text(json)); }
void CSharp_IFacePaintInternal_Nails_SetAssetDir(Engine *e, const char *folder) { }

void CSharp_IFacePaintInternal_TriggerEvent(Engine *e, const char *name)
{
    FOR_EACH(e->triggerFire, TriggerFireCallback, cb) if (cb->fire) cb->fire(name);
}

void CSharp_IFacePaintInternal_SetProductOpacityMultiplier(Engine *e, const char *productID, double multiplier) { }
