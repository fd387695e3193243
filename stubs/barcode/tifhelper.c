/*
 * Stand-in for the native TIFF helper BarFiler calls through Helper_x64 (InputProcessDialog.cs):
 * stGetTIFPageCount and brameRexHelperC, done with libtiff. Mono reaches it through a <dllmap> of
 * the helper's DLL name to libbramerexhelper.so in the program's .config. Paths arrive as
 * NUL-terminated UTF-8, with backslashes as folder separators where the program builds them.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <tiffio.h>

/* A copy of a path with backslashes turned into slashes. */
static char *unixpath(const char *path)
{
	char *p = strdup(path), *c;

	for (c = p; *c; c++)
		if (*c == '\\')
			*c = '/';
	return p;
}

/* Opens a TIFF by a path that may use backslashes. */
static TIFF *open_tiff(const char *path, const char *mode)
{
	char *p = unixpath(path);
	TIFF *t = TIFFOpen(p, mode);

	free(p);
	return t;
}

/* Number of pages (directories) in the TIFF, or -1 when it cannot be opened. */
int stGetTIFPageCount(const char *path)
{
	TIFF *t = open_tiff(path, "r");
	int n;

	if (!t)
		return -1;
	n = TIFFNumberOfDirectories(t);
	TIFFClose(t);
	return n;
}

/* Writes the current page of in as a new page of out, with its compression and resolution. */
static int copy_page(TIFF *in, TIFF *out)
{
	static const uint32_t shorts[] = { TIFFTAG_BITSPERSAMPLE, TIFFTAG_SAMPLESPERPIXEL, TIFFTAG_COMPRESSION,
		TIFFTAG_PHOTOMETRIC, TIFFTAG_PLANARCONFIG, TIFFTAG_FILLORDER, TIFFTAG_ORIENTATION,
		TIFFTAG_RESOLUTIONUNIT, TIFFTAG_PREDICTOR, TIFFTAG_SAMPLEFORMAT };
	static const uint32_t longs[] = { TIFFTAG_IMAGEWIDTH, TIFFTAG_IMAGELENGTH, TIFFTAG_TILEWIDTH,
		TIFFTAG_TILELENGTH, TIFFTAG_GROUP3OPTIONS, TIFFTAG_GROUP4OPTIONS };
	uint16_t s, s2, *a, *a2, *a3;
	uint32_t l;
	float f;
	int tiled = TIFFIsTiled(in), ok = 1;
	tmsize_t size = tiled ? TIFFTileSize(in) : TIFFStripSize(in), n;
	uint32_t count = tiled ? TIFFNumberOfTiles(in) : TIFFNumberOfStrips(in);
	void *buf;

	for (size_t i = 0; i < sizeof shorts / sizeof *shorts; i++)
		if (TIFFGetField(in, shorts[i], &s))
			TIFFSetField(out, shorts[i], s);
	for (size_t i = 0; i < sizeof longs / sizeof *longs; i++)
		if (TIFFGetField(in, longs[i], &l))
			TIFFSetField(out, longs[i], l);
	if (TIFFGetField(in, TIFFTAG_XRESOLUTION, &f))
		TIFFSetField(out, TIFFTAG_XRESOLUTION, f);
	if (TIFFGetField(in, TIFFTAG_YRESOLUTION, &f))
		TIFFSetField(out, TIFFTAG_YRESOLUTION, f);
	if (TIFFGetField(in, TIFFTAG_COLORMAP, &a, &a2, &a3))
		TIFFSetField(out, TIFFTAG_COLORMAP, a, a2, a3);
	if (TIFFGetField(in, TIFFTAG_EXTRASAMPLES, &s, &a))
		TIFFSetField(out, TIFFTAG_EXTRASAMPLES, s, a);
	if (TIFFGetField(in, TIFFTAG_YCBCRSUBSAMPLING, &s, &s2))
		TIFFSetField(out, TIFFTAG_YCBCRSUBSAMPLING, s, s2);
	if (!tiled && TIFFGetFieldDefaulted(in, TIFFTAG_ROWSPERSTRIP, &l))
		TIFFSetField(out, TIFFTAG_ROWSPERSTRIP, l);
	if (!(buf = _TIFFmalloc(size)))
		return -1;
	for (uint32_t i = 0; ok && i < count; i++) {
		n = tiled ? TIFFReadEncodedTile(in, i, buf, size) : TIFFReadEncodedStrip(in, i, buf, size);
		ok = n >= 0 && (tiled ? TIFFWriteEncodedTile(out, i, buf, n) : TIFFWriteEncodedStrip(out, i, buf, n)) >= 0;
	}
	_TIFFfree(buf);
	return ok && TIFFWriteDirectory(out) ? 0 : -1;
}

/* Copies pages start..end (0-based, end -1 = the last page) of in into out, after out's own pages
   when append is 1 and out is not empty. Returns the number of pages copied, or -1. */
int brameRexHelperC(const char *in, const char *out, int start, int end, int append)
{
	struct stat st;
	TIFF *src = open_tiff(in, "r"), *dst;
	int n, done = 0;

	if (!src)
		return -1;
	n = TIFFNumberOfDirectories(src);
	if (end < 0 || end >= n)
		end = n - 1;
	if (start < 0 || start > end) {
		TIFFClose(src);
		return -1;
	}
	char *o = unixpath(out);
	dst = TIFFOpen(o, append == 1 && stat(o, &st) == 0 && st.st_size > 0 ? "a" : "w");
	free(o);
	if (!dst) {
		TIFFClose(src);
		return -1;
	}
	for (int p = start; p <= end && TIFFSetDirectory(src, p) && copy_page(src, dst) == 0; p++)
		done++;
	TIFFClose(src);
	TIFFClose(dst);
	return done == end - start + 1 ? done : -1;
}
