/* Stand-in for the FacePaintSDK library's pixel work (ImCore images, YUV rotation, colour
 * conversion, watermark): done for real on the caller's buffers. */
#include <stdlib.h>
#include <string.h>
#include "FacePaintSDK.h"

/* ---- ImCore::IImage ---------------------------------------------------------------------- */

void image_resize(Image *image, int width, int height, int format)
{
    size_t size = format == IMAGE_BGRA ? (size_t)width * height * 4 : (size_t)width * height * 3 / 2;
    if (size > image->capacity) {
        image->data = realloc(image->data, size);
        image->capacity = size;
    }
    image->width = width;
    image->height = height;
    image->format = format;
    image->size = size;
}

void CSharp_delete_IImage(Image *image)
{
    if (image) {
        free(image->data);
        free(image);
    }
}

int CSharp_IImage_GetWidth(Image *image) { return image->width; }

int CSharp_IImage_GetHeight(Image *image) { return image->height; }

unsigned char *CSharp_IImage_GetData(Image *image) { return image->data; }

void CSharp_IImage_GetBufferCopy(Image *image, unsigned char *destination)
{
    memcpy(destination, image->data, image->size);
}

/* ---- colour conversion ------------------------------------------------------------------- */

static unsigned char clamp(int value) { return value < 0 ? 0 : value > 255 ? 255 : (unsigned char)value; }

/* Planar 4:2:0 (Y plane, then U, then V, each chroma plane a quarter of Y) to four bytes a pixel
 * in B, G, R, A order, with the full-range BT.601 matrix camera frames use. */
void convertI420ToBGRA(const unsigned char *yuv, unsigned char *bgra, int width, int height)
{
    const unsigned char *uPlane = yuv + width * height;
    const unsigned char *vPlane = uPlane + (width / 2) * (height / 2);
    for (int y = 0; y < height; y++) {
        for (int x = 0; x < width; x++) {
            int luma = yuv[y * width + x];
            int u = uPlane[(y / 2) * (width / 2) + x / 2] - 128;
            int v = vPlane[(y / 2) * (width / 2) + x / 2] - 128;
            unsigned char *pixel = bgra + 4 * (y * width + x);
            pixel[0] = clamp(luma + (1772 * u) / 1000);
            pixel[1] = clamp(luma - (344 * u + 714 * v) / 1000);
            pixel[2] = clamp(luma + (1402 * v) / 1000);
            pixel[3] = 255;
        }
    }
}

/* ---- YUV rotation -------------------------------------------------------------------------
 * The camera delivers NV21 (Y plane, then interleaved V/U pairs). Each function below rewrites
 * the buffer in place as I420 (planar Y, U, V), turned clockwise by the given angle and, for the
 * front camera, mirrored left to right afterwards; 0 degrees only changes the layout. A turn of
 * 90 or 270 degrees swaps width and height. */

static void nv21ToI420(unsigned char *buffer, int width, int height, int rotation, int flip)
{
    size_t size = (size_t)width * height * 3 / 2;
    unsigned char *source = malloc(size);
    memcpy(source, buffer, size);
    int swap = rotation == 90 || rotation == 270;
    int outWidth = swap ? height : width;
    int outHeight = swap ? width : height;

    for (int plane = 0; plane < 3; plane++) {
        int shift = plane == 0 ? 0 : 1;
        int w = width >> shift, h = height >> shift, ow = outWidth >> shift, oh = outHeight >> shift;
        unsigned char *out = plane == 0 ? buffer : buffer + outWidth * outHeight + (plane - 1) * ow * oh;
        for (int oy = 0; oy < oh; oy++) {
            for (int ox = 0; ox < ow; ox++) {
                int fx = flip ? ow - 1 - ox : ox;
                int sx, sy;
                switch (rotation) {
                case 90:  sx = oy;         sy = h - 1 - fx; break;
                case 180: sx = w - 1 - fx; sy = h - 1 - oy; break;
                case 270: sx = w - 1 - oy; sy = fx;         break;
                default:  sx = fx;         sy = oy;         break;
                }
                /* NV21 keeps V first in each chroma pair: plane 1 (U) reads byte 1, plane 2 (V) byte 0. */
                out[oy * ow + ox] = plane == 0 ? source[sy * width + sx]
                                  : source[width * height + (sy * w + sx) * 2 + (plane == 1 ? 1 : 0)];
            }
        }
    }
    free(source);
}

void copyYUVBufferNative(unsigned char *buffer, int width, int height) { nv21ToI420(buffer, width, height, 0, 0); }
void rotateYUVBuffer2ReversePortraitNative(unsigned char *buffer, int width, int height) { nv21ToI420(buffer, width, height, 90, 0); }
void rotateYUVBuffer2ReverseLandscapeNative(unsigned char *buffer, int width, int height) { nv21ToI420(buffer, width, height, 180, 0); }
void rotateYUVBuffer2PortraitNative(unsigned char *buffer, int width, int height) { nv21ToI420(buffer, width, height, 270, 0); }
void flipYUVBufferHorizontalNative(unsigned char *buffer, int width, int height) { nv21ToI420(buffer, width, height, 0, 1); }
void rotateYUVBuffer2ReversePortraitFlipHorizontalNative(unsigned char *buffer, int width, int height) { nv21ToI420(buffer, width, height, 90, 1); }
void rotateYUVBuffer2ReverseLandscapeFlipHorizontalNative(unsigned char *buffer, int width, int height) { nv21ToI420(buffer, width, height, 180, 1); }
void rotateYUVBuffer2PortraitFlipHorizontalNative(unsigned char *buffer, int width, int height) { nv21ToI420(buffer, width, height, 270, 1); }

/* ---- watermark ----------------------------------------------------------------------------
 * Blends a BGRA watermark with premultiplied alpha (as Android bitmaps hold it) into the
 * bottom-right corner of a BGRA image; the part that does not fit is left out. */
void addWatermarkNative(unsigned char *image, const unsigned char *watermark, int imageWidth, int imageHeight,
                        int watermarkWidth, int watermarkHeight)
{
    int left = imageWidth - watermarkWidth, top = imageHeight - watermarkHeight;
    for (int y = 0; y < watermarkHeight; y++) {
        for (int x = 0; x < watermarkWidth; x++) {
            int ix = left + x, iy = top + y;
            if (ix < 0 || iy < 0)
                continue;
            const unsigned char *src = watermark + 4 * (y * watermarkWidth + x);
            unsigned char *dst = image + 4 * (iy * imageWidth + ix);
            for (int c = 0; c < 4; c++)
                dst[c] = clamp(src[c] + dst[c] * (255 - src[3]) / 255);
        }
    }
}
