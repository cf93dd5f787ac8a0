/* Stand-in for the FFmpegManager native recorder (software encoder and muxer): a plain file, not
 * an MP4. A text header line names the settings; then each sample is one record: 'V' or 'A', the
 * presentation time in microseconds (int64), the byte count (uint32) and the raw bytes (BGRA
 * frames, 16-bit PCM audio). Video times count from the first frame; audio times from the sample
 * count, moved earlier by the capture delay. */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>

/* One AAC frame holds this many samples a channel. */
#define AUDIO_SAMPLES_IN_FRAME 1024

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static FILE *file;
static int videoWidth, videoHeight, audioSampleRate, audioChannels, audioCaptureDelay;
static long long firstVideoTime, audioSamples;
static int haveVideo;

void init(void) { }

static void write_record(char kind, long long time, const void *data, uint32_t size)
{
    fputc(kind, file);
    fwrite(&time, sizeof time, 1, file);
    fwrite(&size, sizeof size, 1, file);
    fwrite(data, 1, size, file);
}

int setupRecording(const char *filename, int width, int height, int videoBitRate, int videoQuality,
                   int sampleRate, int channels, int audioBitRate)
{
    pthread_mutex_lock(&lock);
    if (file)
        fclose(file);
    file = fopen(filename, "wb");
    if (file) {
        videoWidth = width; videoHeight = height;
        audioSampleRate = sampleRate; audioChannels = channels;
        haveVideo = 0; audioSamples = 0;
        fprintf(file, "FFMPEG-STANDIN video %dx%d %d q%d audio %d %d %d\n", width, height, videoBitRate,
                videoQuality, sampleRate, channels, audioBitRate);
    }
    pthread_mutex_unlock(&lock);
    return file != NULL;
}

int getNumAudioSamplesInFrame(void) { return AUDIO_SAMPLES_IN_FRAME; }

void setAudioCaptureDelay(int microSeconds) { audioCaptureDelay = microSeconds; }

void writeAudioBuffer(const short *samples, int numSamples)
{
    pthread_mutex_lock(&lock);
    if (file && audioSampleRate > 0 && audioChannels > 0) {
        long long time = audioSamples * 1000000LL / audioSampleRate - audioCaptureDelay;
        write_record('A', time, samples, (uint32_t)numSamples * audioChannels * sizeof(short));
        audioSamples += numSamples;
    }
    pthread_mutex_unlock(&lock);
}

void writeVideoBuffer(const unsigned char *bgra, long long timeStamp)
{
    pthread_mutex_lock(&lock);
    if (file) {
        if (!haveVideo) {
            firstVideoTime = timeStamp;
            haveVideo = 1;
        }
        write_record('V', timeStamp - firstVideoTime, bgra, (uint32_t)videoWidth * videoHeight * 4);
    }
    pthread_mutex_unlock(&lock);
}

void finishVideo(void)
{
    pthread_mutex_lock(&lock);
    if (file)
        fclose(file);
    file = NULL;
    pthread_mutex_unlock(&lock);
}
