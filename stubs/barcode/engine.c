/*
 * Stand-in for the native barcode engine that TalmeFen.BarcodeReader loads by name through
 * LoadLibrary and binds export by export in loadDLLFuncs (BarcodeReader.cs). It keeps every property
 * the reader pushes and pulls, applies the <Name>value</...> settings LoadXMLSettings sends, and
 * really scans: TIFF pages with libtiff, PDF pages rendered with poppler at PdfDpi, other images
 * (JPG, PNG, BMP) with gdk-pixbuf, decoded with zbar. Results are 1-based, pages are 1-based and
 * rectangles are in pixels of the scanned page. The exports the project never reaches (bitmap,
 * DIB and memory scans, XML export and processing) return -1 or 0.
 */
#define _GNU_SOURCE
#include <cairo.h>
#include <gdk-pixbuf/gdk-pixbuf.h>
#include <poppler.h>
#include <pthread.h>
#include <regex.h>
#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <tiffio.h>
#include <time.h>
#include <zbar.h>

#define S16_PROPS(X) X(BitmapResolution, 0) X(BlankPageMargin, 100) X(BlankPageStandardDeviation, 7) \
	X(Code128DebugMode, 0) X(Code128SearchLevel, 0) X(Code39MaxRatioPcnt, 0) X(ColorProcessingLevel, 0) \
	X(ColorThreshold, 0) X(DataMatrixFinderGapTolerance, 0) X(DataMatrixRectangleSupport, 0) \
	X(DataMatrixSearchLevel, 0) X(DatabarOptions, 0) X(DeskewMode, 0) X(Encoding, 0) X(FastScanLineJump, 0) \
	X(GammaCorrection, 0) X(LineJumpA, 1) X(MaxBarcodesPerPage, 0) X(MaxLength, 999) X(MaxThreads, 1) \
	X(MedianFilterBias, 0) X(MinLength, 4) X(MinOccurrence, 2) X(MinSeparation, 0) X(MinSpaceBarWidth, 0) \
	X(NoiseReduction, 0) X(PageNo, 0) X(PatchCodeMinOccurrence, 0) X(Pdf417ChannelMode, 0) X(PdfBpp, 8) \
	X(PdfDpi, 300) X(PdfImageExtractOptions, 0) X(PdfImageRasterOptions, 0) X(PdfLocking, 0) \
	X(PrefOccurrence, 0) X(QRCodeAutoMedianFilter, 0) X(QuietZoneSize, 0) X(QuotedPrintableCharSet, 0) \
	X(ReportUnreadBarcodes, 0) X(Rotation, 0) X(ScanDirection, 0) X(ShortCode128MinLength, 0) \
	X(ShowCodabarStartStop, 0) X(SkewLineJump, 0) X(SkewTolerance, 0) X(TifSplitMode, 0)
#define BOOL_PROPS(X) X(AllowDuplicateValues, 1) X(BarcodesAtTopOfPage, 0) X(Code128Lenient, 0) \
	X(Code25Checksum, 0) X(Code39Checksum, 0) X(Code39NeedStartStop, 1) X(ConvertUPCEToEAN13, 0) \
	X(DataMatrixAutoUTF8, 0) X(Despeckle, 0) X(ErrorCorrection, 1) X(ExtendedCode39, 0) X(IndexBlankPages, 0) \
	X(MedianFilter, 0) X(MultipleRead, 1) X(Pdf417AutoUTF8, 0) X(Pdf417Debug, 0) X(Pdf417MacroEscapeBackslash, 0) \
	X(PdfImageOnly, 0) X(Photometric, 0) X(QRCodeAutoUTF8, 0) X(QrCodeReadInverted, 0) X(ReadCodabar, 0) \
	X(ReadCode128, 1) X(ReadCode25, 0) X(ReadCode25ni, 0) X(ReadCode39, 1) X(ReadCode93, 0) X(ReadDataMatrix, 0) \
	X(ReadDatabar, 0) X(ReadEAN13, 1) X(ReadEAN13Supplemental, 0) X(ReadEAN8, 1) X(ReadMicroPDF417, 0) \
	X(ReadNumeric, 0) X(ReadPDF417, 0) X(ReadPatchCodes, 0) X(ReadQRCode, 0) X(ReadShortCode128, 0) X(ReadUPCA, 1) \
	X(ReadUPCE, 1) X(RotateBy45IfNoBarcode, 0) X(ShowCheckDigit, 0) X(SkewedDatamatrix, 0) X(SkewedLinear, 0) \
	X(UseFastScan, 0) X(UseOldCode128Algorithm, 0) X(UseOverSampling, 0) X(UseRunCache, 0) X(WeightLongerBarcodes, 0)
#define STR_PAIRS(X) X(DebugTraceFile) X(LicenseKey) X(Pattern) X(PdfPassword) X(TifSplitPath) X(TifSplitValues)
#define STR_PROPS(X) STR_PAIRS(X) X(PDFTool)
#define DBL_PROPS(X) X(LowerRatio) X(UpperRatio)

typedef struct {
	int page, quality, dir, len;
	int32_t rect[4];
	const char *type;
	char *value;
} Hit;

typedef struct {
#define F(n, d) int16_t n;
	S16_PROPS(F)
#undef F
#define F(n, d) int32_t n;
	BOOL_PROPS(F)
#undef F
#define F(n) char *n;
	STR_PROPS(F)
#undef F
#define F(n) double n;
	DBL_PROPS(F)
#undef F
	int32_t TimeOut, zone[4];
	int16_t zoneMode;
	pthread_mutex_t mu;
	pthread_cond_t cv;
	int running, abort, progress, exitCode, lastError, lastWarning, nhits, nblank;
	Hit *hits;
	int *blank;
	char *path;
} Inst;

enum { T_S16, T_BOOL, T_STR, T_DBL };
static const struct { const char *name; int type; size_t off; } props[] = {
#define F(n, d) { #n, T_S16, offsetof(Inst, n) },
	S16_PROPS(F)
#undef F
#define F(n, d) { #n, T_BOOL, offsetof(Inst, n) },
	BOOL_PROPS(F)
#undef F
#define F(n) { #n, T_STR, offsetof(Inst, n) },
	STR_PROPS(F)
#undef F
#define F(n) { #n, T_DBL, offsetof(Inst, n) },
	DBL_PROPS(F)
#undef F
};

/* Strings come in as managed byte[] ending in a NUL. On 64-bit Mono the array's 32-bit length
   sits 8 bytes before its first element and also bounds the copy. */
static char *instr(const char *p)
{
	size_t n;
	uint32_t len;

	if (!p)
		return strdup("");
	n = strlen(p);
	len = *(const uint32_t *)(p - 8);
	return strndup(p, len < n ? len : n);
}

/* The program builds Windows paths: a backslash is a folder separator. */
static char *unixpath(char *p)
{
	for (char *c = p; *c; c++)
		if (*c == '\\')
			*c = '/';
	return p;
}

static void setstr(char **dst, const char *src)
{
	char *old = *dst;
	*dst = instr(src);
	free(old);
}

int getFunctionalityLevel(void) { return 4; }

void *mtCreateBarcodeInstance(void)
{
	Inst *b = calloc(1, sizeof *b);
#define F(n, d) b->n = d;
	S16_PROPS(F) BOOL_PROPS(F)
#undef F
#define F(n) b->n = strdup("");
	STR_PROPS(F)
#undef F
	b->TimeOut = 5000;
	b->zone[2] = b->zone[3] = 100;
	b->zoneMode = 1;
	pthread_mutex_init(&b->mu, NULL);
	pthread_cond_init(&b->cv, NULL);
	b->hits = calloc(1, sizeof *b->hits);
	b->blank = calloc(1, sizeof *b->blank);
	b->path = strdup("");
	return b;
}

static void clear_results(Inst *b)
{
	for (int i = 0; i < b->nhits; i++)
		free(b->hits[i].value);
	b->nhits = b->nblank = 0;
}

int16_t mtScanBarCodeWait(Inst *b, int32_t ms);
int16_t mtScanBarCodeAbort(Inst *b);

void *mtDestroyBarcodeInstance(Inst *b)
{
	mtScanBarCodeAbort(b);
	mtScanBarCodeWait(b, -1);
	clear_results(b);
#define F(n) free(b->n);
	STR_PROPS(F)
#undef F
	free(b->hits); free(b->blank); free(b->path);
	pthread_mutex_destroy(&b->mu);
	pthread_cond_destroy(&b->cv);
	free(b);
	return NULL;
}

/* One get/set pair per property; each setter returns the value now held. */
#define F(n, d) int16_t mtGet##n(Inst *b) { return b->n; } \
	int16_t mtSet##n(Inst *b, int16_t v) { return b->n = v; }
S16_PROPS(F)
#undef F
#define F(n, d) int32_t mtGet##n(Inst *b) { return b->n; } \
	int32_t mtSet##n(Inst *b, int32_t v) { return b->n = v; }
BOOL_PROPS(F)
#undef F
#define F(n) const char *mtGet##n(Inst *b) { return b->n; }
STR_PROPS(F)
#undef F
#define F(n) void *mtSet##n(Inst *b, const char *v) { setstr(&b->n, v); return b->n; }
STR_PAIRS(F)
#undef F
#define F(n) double mtGet##n(Inst *b) { return b->n; } \
	double mtSet##n(Inst *b, double v) { return b->n = v; }
DBL_PROPS(F)
#undef F
int32_t mtGetTimeOut(Inst *b) { return b->TimeOut; }
int32_t mtSetTimeOut(Inst *b, int32_t v) { return b->TimeOut = v; }
int16_t mtSetPDFTool(Inst *b, const char *v) { setstr(&b->PDFTool, v); return 1; }

int32_t mtSetScanRectA(Inst *b, int32_t l, int32_t t, int32_t r, int32_t bt, int16_t mode)
{
	b->zone[0] = l; b->zone[1] = t; b->zone[2] = r; b->zone[3] = bt;
	b->zoneMode = mode;
	return 1;
}

static void setprop(Inst *b, const char *name, const char *val)
{
	if (!strcasecmp(name, "LineJump"))
		name = "LineJumpA";
	if (!strcasecmp(name, "TimeOut"))
		b->TimeOut = atoi(val);
	for (size_t i = 0; i < sizeof props / sizeof *props; i++) {
		void *f = (char *)b + props[i].off;
		if (strcasecmp(name, props[i].name))
			continue;
		if (props[i].type == T_S16)
			*(int16_t *)f = atoi(val);
		else if (props[i].type == T_BOOL)
			*(int32_t *)f = !strcasecmp(val, "true") || atoi(val);
		else if (props[i].type == T_DBL)
			*(double *)f = atof(val);
		else {
			free(*(char **)f);
			*(char **)f = strdup(val);
		}
	}
}

/* Applies each <Name>value</...> whose name is a property; closing tags and other names are ignored. */
int32_t mtLoadXMLSettings(Inst *b, const char *xml, int32_t silent)
{
	char *s = instr(xml), *p = s, *name, *end, c;
	(void)silent;

	while ((p = strchr(p, '<')) && (end = strchr(name = p + 1, '>'))) {
		*end = 0;
		p = end + 1 + strcspn(end + 1, "<");
		c = *p;
		*p = 0;
		if (*name != '/')
			setprop(b, name, end + 1);
		*p = c;
	}
	free(s);
	return 1;
}

int32_t mtExportXMLSettings(Inst *b, const char *path) { (void)b; (void)path; return 0; }
int32_t mtProcessXML(Inst *b, const char *in, const char *out, int32_t silent) { (void)b; (void)in; (void)out; (void)silent; return 0; }

/* ---- scanning ---- */

typedef struct {
	Inst *b;
	zbar_image_scanner_t *sc;
	regex_t re;
	int hasre;
} Scan;

static int fail(Inst *b, int code)
{
	pthread_mutex_lock(&b->mu);
	b->lastError = code;
	pthread_mutex_unlock(&b->mu);
	return -1;
}

static void progress(Inst *b, int page, int pages)
{
	pthread_mutex_lock(&b->mu);
	b->progress = page * 100 / pages;
	pthread_mutex_unlock(&b->mu);
}

static int wanted(Inst *b, int page) { return !b->abort && (b->PageNo <= 0 || b->PageNo == page); }

/* Gray from packed 32-bit pixels, whether red is the low byte (libtiff) or the high one (cairo). */
static void gray32(uint8_t *dst, const uint32_t *src, size_t n)
{
	for (size_t i = 0; i < n; i++)
		dst[i] = ((src[i] & 0xff) + ((src[i] >> 7) & 0x1fe) + ((src[i] >> 16) & 0xff)) / 4;
}

/* Blank when the gray levels inside the margin (pixels) vary less than BlankPageStandardDeviation. */
static int is_blank(Inst *b, const uint8_t *g, int w, int h)
{
	int m = b->BlankPageMargin, sd = b->BlankPageStandardDeviation;
	double sum = 0, sq = 0, n;

	if (m < 0 || 2 * m >= w || 2 * m >= h)
		m = 0;
	for (int y = m; y < h - m; y++)
		for (int x = m; x < w - m; x++) {
			sum += g[y * w + x];
			sq += g[y * w + x] * g[y * w + x];
		}
	n = (double)(w - 2 * m) * (h - 2 * m);
	return sq / n - (sum / n) * (sum / n) < (double)sd * sd;
}

static int by_position(const void *a, const void *c)
{
	const Hit *x = a, *y = c;
	return x->rect[1] != y->rect[1] ? x->rect[1] - y->rect[1] : x->rect[0] - y->rect[0];
}

/* Reads one page: blank check, then zbar inside the scan rectangle, filtered and limited per page. */
static void scan_page(Scan *s, int page, uint8_t *g, int w, int h)
{
	Inst *b = s->b;
	int x0 = b->zone[0], y0 = b->zone[1], x1 = b->zone[2], y1 = b->zone[3], n = 0;
	int max = !b->MultipleRead ? 1 : b->MaxBarcodesPerPage > 0 ? b->MaxBarcodesPerPage : 1 << 30;
	Hit *found = NULL;

	if (b->IndexBlankPages && is_blank(b, g, w, h)) {
		pthread_mutex_lock(&b->mu);
		b->blank = realloc(b->blank, (b->nblank + 1) * sizeof *b->blank);
		b->blank[b->nblank++] = page;
		pthread_mutex_unlock(&b->mu);
	}
	if (!s->sc)
		return;
	if (b->zoneMode == 1) {
		x0 = x0 * w / 100; x1 = x1 * w / 100; y0 = y0 * h / 100; y1 = y1 * h / 100;
	}
	x0 = x0 < 0 ? 0 : x0 > w ? w : x0; x1 = x1 < 0 ? 0 : x1 > w ? w : x1;
	y0 = y0 < 0 ? 0 : y0 > h ? h : y0; y1 = y1 < 0 ? 0 : y1 > h ? h : y1;
	if (x1 <= x0 || y1 <= y0) {
		x0 = y0 = 0; x1 = w; y1 = h;
	}
	for (int y = y0; y < y1; y++)
		memmove(g + (size_t)(y - y0) * (x1 - x0), g + (size_t)y * w + x0, x1 - x0);

	zbar_image_t *img = zbar_image_create();
	zbar_image_set_format(img, zbar_fourcc('Y', '8', '0', '0'));
	zbar_image_set_size(img, x1 - x0, y1 - y0);
	zbar_image_set_data(img, g, (unsigned long)(x1 - x0) * (y1 - y0), NULL);
	zbar_scan_image(s->sc, img);
	for (const zbar_symbol_t *sym = zbar_image_first_symbol(img); sym; sym = zbar_symbol_next(sym)) {
		zbar_symbol_type_t t = zbar_symbol_get_type(sym);
		const char *d = zbar_symbol_get_data(sym);
		int len = zbar_symbol_get_data_length(sym);
		Hit *hh;

		/* Length limits apply to linear symbols; the only 2-D one read is QR Code. */
		if (t != ZBAR_QRCODE && (len < b->MinLength || (b->MaxLength > 0 && len > b->MaxLength)))
			continue;
		if (b->ReadNumeric && (len == 0 || (int)strspn(d, "0123456789") != len))
			continue;
		if (s->hasre && regexec(&s->re, d, 0, NULL, 0))
			continue;
		found = realloc(found, (n + 1) * sizeof *found);
		hh = &found[n++];
		hh->page = page;
		hh->type = zbar_get_symbol_name(t);
		hh->quality = zbar_symbol_get_quality(sym);
		hh->dir = zbar_symbol_get_orientation(sym);
		hh->len = len;
		hh->value = malloc(len + 1);
		memcpy(hh->value, d, len + 1);
		hh->rect[0] = hh->rect[1] = 1 << 30;
		hh->rect[2] = hh->rect[3] = -1;
		for (unsigned i = 0; i < zbar_symbol_get_loc_size(sym); i++) {
			int x = zbar_symbol_get_loc_x(sym, i) + x0, y = zbar_symbol_get_loc_y(sym, i) + y0;
			if (x < hh->rect[0]) hh->rect[0] = x;
			if (y < hh->rect[1]) hh->rect[1] = y;
			if (x > hh->rect[2]) hh->rect[2] = x;
			if (y > hh->rect[3]) hh->rect[3] = y;
		}
	}
	zbar_image_destroy(img);
	if (n)
		qsort(found, n, sizeof *found, by_position);
	pthread_mutex_lock(&b->mu);
	b->hits = realloc(b->hits, (b->nhits + n + 1) * sizeof *b->hits);
	for (int i = 0; i < n; i++)
		if (i < max)
			b->hits[b->nhits++] = found[i];
		else
			free(found[i].value);
	pthread_mutex_unlock(&b->mu);
	free(found);
}

static int scan_tiff(Scan *s)
{
	Inst *b = s->b;
	TIFF *t = TIFFOpen(b->path, "r");
	int pages;
	uint16_t comp;
	uint32_t w, h, *px;

	if (!t)
		return fail(b, 2105);
	pages = TIFFNumberOfDirectories(t);
	for (int p = 1; p <= pages && TIFFSetDirectory(t, p - 1); p++) {
		if (TIFFGetField(t, TIFFTAG_COMPRESSION, &comp) && comp == COMPRESSION_OJPEG)
			b->lastWarning = 1034;
		if (wanted(b, p) && TIFFGetField(t, TIFFTAG_IMAGEWIDTH, &w) && TIFFGetField(t, TIFFTAG_IMAGELENGTH, &h)) {
			px = malloc((size_t)w * h * 4);
			if (px && TIFFReadRGBAImageOriented(t, w, h, px, ORIENTATION_TOPLEFT, 0)) {
				gray32((uint8_t *)px, px, (size_t)w * h);
				scan_page(s, p, (uint8_t *)px, w, h);
			}
			free(px);
		}
		progress(b, p, pages);
	}
	TIFFClose(t);
	return 0;
}

static int scan_pdf(Scan *s)
{
	Inst *b = s->b;
	char *full = g_canonicalize_filename(b->path, NULL), *uri = g_filename_to_uri(full, NULL, NULL);
	PopplerDocument *doc = uri ? poppler_document_new_from_file(uri, *b->PdfPassword ? b->PdfPassword : NULL, NULL) : NULL;
	double scale = (b->PdfDpi > 0 ? b->PdfDpi : 300) / 72.0, pw, ph;
	int pages;

	g_free(uri);
	g_free(full);
	if (!doc)
		return fail(b, 2014);
	pages = poppler_document_get_n_pages(doc);
	for (int p = 1; p <= pages; p++) {
		if (wanted(b, p)) {
			PopplerPage *pg = poppler_document_get_page(doc, p - 1);
			poppler_page_get_size(pg, &pw, &ph);
			int w = pw * scale + 0.5, h = ph * scale + 0.5;
			cairo_surface_t *cs = cairo_image_surface_create(CAIRO_FORMAT_RGB24, w, h);
			cairo_t *cr = cairo_create(cs);
			cairo_set_source_rgb(cr, 1, 1, 1);
			cairo_paint(cr);
			cairo_scale(cr, scale, scale);
			poppler_page_render(pg, cr);
			cairo_destroy(cr);
			cairo_surface_flush(cs);
			uint8_t *g = malloc((size_t)w * h);
			for (int y = 0; y < h; y++)
				gray32(g + (size_t)y * w, (uint32_t *)(cairo_image_surface_get_data(cs) + (size_t)y * cairo_image_surface_get_stride(cs)), w);
			scan_page(s, p, g, w, h);
			free(g);
			cairo_surface_destroy(cs);
			g_object_unref(pg);
		}
		progress(b, p, pages);
	}
	g_object_unref(doc);
	return 0;
}

/* JPG, PNG, BMP and the other single images gdk-pixbuf reads; transparency counts as white. */
static int scan_picture(Scan *s)
{
	GdkPixbuf *pb = gdk_pixbuf_new_from_file(s->b->path, NULL);
	int w, h, nc, rs;
	const guchar *px;
	uint8_t *g;

	if (!pb)
		return fail(s->b, 1018);
	w = gdk_pixbuf_get_width(pb); h = gdk_pixbuf_get_height(pb);
	nc = gdk_pixbuf_get_n_channels(pb); rs = gdk_pixbuf_get_rowstride(pb);
	px = gdk_pixbuf_read_pixels(pb);
	g = malloc((size_t)w * h);
	for (int y = 0; y < h; y++)
		for (int x = 0; x < w; x++) {
			const guchar *q = px + (size_t)y * rs + x * nc;
			int v = (q[0] + 2 * q[1] + q[2]) / 4, a = nc == 4 ? q[3] : 255;
			g[y * w + x] = (v * a + 255 * (255 - a)) / 255;
		}
	if (wanted(s->b, 1))
		scan_page(s, 1, g, w, h);
	progress(s->b, 1, 1);
	free(g);
	g_object_unref(pb);
	return 0;
}

/* zbar symbologies for the reader's Read* flags; the other flags name symbologies zbar cannot read. */
static const struct { size_t flag; zbar_symbol_type_t sym; } symbologies[] = {
	{ offsetof(Inst, ReadCode39), ZBAR_CODE39 }, { offsetof(Inst, ReadCode128), ZBAR_CODE128 },
	{ offsetof(Inst, ReadCode25), ZBAR_I25 }, { offsetof(Inst, ReadCodabar), ZBAR_CODABAR },
	{ offsetof(Inst, ReadEAN13), ZBAR_EAN13 }, { offsetof(Inst, ReadUPCA), ZBAR_UPCA },
	{ offsetof(Inst, ReadEAN8), ZBAR_EAN8 }, { offsetof(Inst, ReadUPCE), ZBAR_UPCE },
	{ offsetof(Inst, ReadQRCode), ZBAR_QRCODE }, { offsetof(Inst, ReadCode93), ZBAR_CODE93 },
	{ offsetof(Inst, ReadDatabar), ZBAR_DATABAR }, { offsetof(Inst, ReadDatabar), ZBAR_DATABAR_EXP },
};

/* Runs one scan of b->path; returns the number of barcodes, or -1 with the last error set. */
static int scan_file(Inst *b)
{
	Scan s = { b, NULL };
	unsigned char head[1024];
	size_t n;
	int r;
	FILE *f = fopen(b->path, "rb");

	if (!f)
		return fail(b, 1018);
	n = fread(head, 1, sizeof head, f);
	fclose(f);
	for (size_t i = 0; i < sizeof symbologies / sizeof *symbologies; i++)
		if (*(int32_t *)((char *)b + symbologies[i].flag)) {
			if (!s.sc) {
				s.sc = zbar_image_scanner_create();
				zbar_image_scanner_set_config(s.sc, 0, ZBAR_CFG_ENABLE, 0);
				zbar_image_scanner_set_config(s.sc, 0, ZBAR_CFG_X_DENSITY, b->LineJumpA > 0 ? b->LineJumpA : 1);
				zbar_image_scanner_set_config(s.sc, 0, ZBAR_CFG_Y_DENSITY, b->LineJumpA > 0 ? b->LineJumpA : 1);
			}
			zbar_image_scanner_set_config(s.sc, symbologies[i].sym, ZBAR_CFG_ENABLE, 1);
		}
	s.hasre = *b->Pattern && !regcomp(&s.re, b->Pattern, REG_EXTENDED | REG_NOSUB);
	if (n >= 4 && (!memcmp(head, "II*\0", 4) || !memcmp(head, "MM\0*", 4)))
		r = scan_tiff(&s);
	else if (memmem(head, n, "%PDF-", 5))
		r = scan_pdf(&s);
	else
		r = scan_picture(&s);
	if (s.sc)
		zbar_image_scanner_destroy(s.sc);
	if (s.hasre)
		regfree(&s.re);
	return r < 0 ? r : b->nhits;
}

static void *worker(void *arg)
{
	Inst *b = arg;
	int r = scan_file(b);

	pthread_mutex_lock(&b->mu);
	b->exitCode = r;
	b->running = 0;
	pthread_cond_broadcast(&b->cv);
	pthread_mutex_unlock(&b->mu);
	return NULL;
}

int16_t mtScanBarCodeWait(Inst *b, int32_t ms)
{
	struct timespec ts;
	int r;

	clock_gettime(CLOCK_REALTIME, &ts);
	ts.tv_sec += ms / 1000;
	ts.tv_nsec += ms % 1000 * 1000000L;
	if (ts.tv_nsec >= 1000000000L) {
		ts.tv_sec++;
		ts.tv_nsec -= 1000000000L;
	}
	pthread_mutex_lock(&b->mu);
	while (b->running && !(ms < 0 ? pthread_cond_wait(&b->cv, &b->mu) : pthread_cond_timedwait(&b->cv, &b->mu, &ts)))
		;
	r = b->running;
	pthread_mutex_unlock(&b->mu);
	return r;
}

static void start(Inst *b, const char *path)
{
	mtScanBarCodeWait(b, -1);
	pthread_mutex_lock(&b->mu);
	clear_results(b);
	setstr(&b->path, path);
	unixpath(b->path);
	b->running = 1;
	b->abort = b->progress = b->exitCode = b->lastError = b->lastWarning = 0;
	pthread_mutex_unlock(&b->mu);
}

/* 0 when the scan started; the outcome comes from GetScanExitCode once Wait stops returning 1. */
int16_t mtScanBarCodeInBackground(Inst *b, const char *path)
{
	pthread_t t;

	start(b, path);
	if (pthread_create(&t, NULL, worker, b)) {
		b->running = 0;
		return fail(b, 1013);
	}
	pthread_detach(t);
	return 0;
}

int16_t mtScanBarCode(Inst *b, const char *path)
{
	start(b, path);
	worker(b);
	return b->exitCode;
}

int16_t mtScanBarCodeAbort(Inst *b)
{
	pthread_mutex_lock(&b->mu);
	b->abort = b->running;
	pthread_mutex_unlock(&b->mu);
	return 0;
}

int16_t mtScanBarCodeFromDIB(Inst *b, void *dib) { (void)dib; return fail(b, 1019); }
int16_t mtScanBarCodeFromBitmap(Inst *b, void *bmp) { (void)bmp; return fail(b, 1014); }
int16_t mtScanBarCodeFromBitmapA(Inst *b, int32_t type, int32_t w, int32_t h, int32_t wb, int32_t planes, int32_t bpp, void *bits)
{ (void)type; (void)w; (void)h; (void)wb; (void)planes; (void)bpp; (void)bits; return fail(b, 1014); }
int16_t mtScanBarCodeFromBitmapDump(Inst *b, const char *path) { (void)path; return fail(b, 1014); }
int16_t mtScanBarCodeFromString(Inst *b, const uint8_t *data, uint32_t n) { (void)data; (void)n; return fail(b, 1014); }
int16_t mtScanBarCodeFromStringInBackground(Inst *b, const uint8_t *data, size_t n) { (void)data; (void)n; return fail(b, 1014); }

/* ---- results, readable while a scan runs ---- */

#define LOCKED(type, expr) { type r; pthread_mutex_lock(&b->mu); r = (expr); pthread_mutex_unlock(&b->mu); return r; }
#define HIT(type, name, field, none) type name(Inst *b, int16_t i) \
	LOCKED(type, i >= 1 && i <= b->nhits ? b->hits[i - 1].field : none)
HIT(const char *, mtGetBarString, value, "")
HIT(const char *, mtGetBarStringType, type, "")
HIT(int32_t, mtGetBarStringPage, page, 0)
HIT(int32_t, mtGetBarStringTlx, rect[0], 0)
HIT(int32_t, mtGetBarStringTly, rect[1], 0)
HIT(int32_t, mtGetBarStringBrx, rect[2], 0)
HIT(int32_t, mtGetBarStringBry, rect[3], 0)
HIT(int16_t, mtGetBarStringDirection, dir, 0)
HIT(int16_t, mtGetBarStringQualityScore, quality, 0)
int16_t mtGetBarCodeCount(Inst *b) LOCKED(int16_t, b->nhits)
int16_t mtGetBlankPageCount(Inst *b) LOCKED(int16_t, b->nblank)
int16_t mtGetBlankPage(Inst *b, int16_t i) LOCKED(int16_t, i >= 1 && i <= b->nblank ? b->blank[i - 1] : 0)
int16_t mtGetProgress(Inst *b) LOCKED(int16_t, b->progress)
int16_t mtGetScanExitCode(Inst *b) LOCKED(int16_t, b->exitCode)
int32_t mtGetLastError(Inst *b) LOCKED(int32_t, b->lastError)
int32_t mtGetLastWarning(Inst *b) LOCKED(int32_t, b->lastWarning)
int32_t mtGetLastWinError(Inst *b) { (void)b; return 0; }

/* Copies up to n bytes of value i; with no buffer it gives the size needed. */
static int32_t copy_value(Inst *b, int16_t i, uint8_t *buf, int32_t n, int32_t none)
{
	int32_t r = none;

	pthread_mutex_lock(&b->mu);
	if (i >= 1 && i <= b->nhits) {
		r = b->hits[i - 1].len;
		if (buf) {
			r = r < n ? r : n;
			memcpy(buf, b->hits[i - 1].value, r);
		}
	}
	pthread_mutex_unlock(&b->mu);
	return r;
}

int32_t mtGetBarStringA(Inst *b, int16_t i, uint8_t *buf, int32_t n) { return buf ? copy_value(b, i, buf, n, 0) : 0; }
int32_t mtGetRawBarString(Inst *b, int16_t i, uint8_t *buf, int32_t n) { return copy_value(b, i, buf, n, -1); }

/* CSV: a header, then folder, file, page, type, value and rectangle of each barcode. */
int32_t mtSaveResults(Inst *b, const char *path)
{
	char *p = unixpath(instr(path)), *dir = strdup(b->path), *name = strrchr(dir, '/');
	FILE *f = fopen(p, "w");

	free(p);
	if (name)
		*name++ = 0;
	else
		name = dir + strlen(dir);
	if (f) {
		fprintf(f, "Folder,File,Page,Type,Value,Left,Top,Right,Bottom\n");
		pthread_mutex_lock(&b->mu);
		for (int i = 0; i < b->nhits; i++) {
			Hit *h = &b->hits[i];
			fprintf(f, "\"%s\",\"%s\",%d,%s,\"", dir, name, h->page, h->type);
			for (const char *c = h->value; *c; c++)
				fprintf(f, *c == '"' ? "\"\"" : "%c", *c);
			fprintf(f, "\",%d,%d,%d,%d\n", h->rect[0], h->rect[1], h->rect[2], h->rect[3]);
		}
		pthread_mutex_unlock(&b->mu);
		fclose(f);
	}
	free(dir);
	return f != NULL;
}
