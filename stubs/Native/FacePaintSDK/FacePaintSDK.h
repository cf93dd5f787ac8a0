/* Stand-in for the FacePaintSDK native library: the types its C entry points share. */
#ifndef FACEPAINTSDK_STANDIN_H
#define FACEPAINTSDK_STANDIN_H

#include <stddef.h>

/* ImCore::IImage::Format values as the managed enum numbers them. */
enum { IMAGE_YUV_IYUV = 0, IMAGE_BGRA = 1 };

typedef struct {
    int width, height, format;
    size_t size, capacity;
    unsigned char *data;
} Image;

void image_resize(Image *image, int width, int height, int format);
void convertI420ToBGRA(const unsigned char *yuv, unsigned char *bgra, int width, int height);

#endif
