// Stand-in for the DLL class of the PDF library wrapper (PDFLibrary.cs), the part that loads and calls
// the vendor's native library, which can't be had. The entry points BarFiler reaches do the work on
// PDFsharp (documents, pages, images, signing), System.Drawing (reading TIFF/JPG images) and
// ghostscript's gs (rendering pages to TIFF). Those that only the wrapper's own uncalled members reach
// answer 0, the library's failure value. No licence key is known, so nothing is ever unlocked.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Signatures;

namespace DebenuPDFLibraryDLL1613
{
    /// <summary>
    /// Entry points of the PDF library. Every call names the library instance it works on.
    /// </summary>
    internal class DLL
    {
        // Values of LastErrorCode: 401 the file could not be read (missing or locked), 402 it is not a
        // PDF or is damaged, 403 it needs another password, 404 an argument names no document, page,
        // image or range, 405 the file could not be written, 406 the image could not be read,
        // 407 rendering failed.
        private const int ErrRead = 401, ErrFormat = 402, ErrPassword = 403, ErrArgument = 404, ErrWrite = 405, ErrImage = 406, ErrRender = 407;
        // The image list item property that holds the image's PDF object number.
        private const int ImageObjectNumber = 407;
        // PDF syntax is bytes; Latin-1 maps each to one char and back.
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private class Doc { public PdfDocument Pdf; public int Page = 1; }
        private class Img { public byte[] Png; public int Width, Height, HorizontalResolution, VerticalResolution; }

        /// <summary>
        /// The state of one library instance: its documents with one selected, its images with one
        /// selected, image lists, direct-access files and buffers, each held by a positive ID.
        /// </summary>
        private class Instance
        {
            public Dictionary<int, Doc> Documents = new Dictionary<int, Doc>();
            public Dictionary<int, Img> Images = new Dictionary<int, Img>();
            public Dictionary<int, List<int>> ImageLists = new Dictionary<int, List<int>>();
            public Dictionary<int, PdfDocument> DirectFiles = new Dictionary<int, PdfDocument>();
            public Dictionary<IntPtr, List<byte>> Buffers = new Dictionary<IntPtr, List<byte>>();
            public int Document, Image, Origin, LastError, LastRenderError;
        }

        private Dictionary<int, Instance> instances = new Dictionary<int, Instance>();
        private int lastID;

        static DLL()
        {
            // Text, such as a signature's appearance, is drawn in the DejaVu fonts.
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new DejaVuFonts();
        }

        /// <summary>
        /// The work is done in managed code, so no native file named LibraryFileName is loaded.
        /// </summary>
        public DLL(string LibraryFileName)
        {
        }

        public int DebenuPDFLibraryCreateLibrary()
        {
            instances[++lastID] = new Instance();
            return lastID;
        }

        /// <summary>
        /// Any key, valid or not, gives 0 here, and Unlocked stays 0 as well; the library itself
        /// returns 1 from UnlockKey when it accepts the key.
        /// </summary>
        public int DebenuPDFLibraryUnlockKey(int id, string licenseKey) => 0;
        public int DebenuPDFLibraryUnlocked(int id) => 0;
        public int DebenuPDFLibraryLastErrorCode(int id) => instances[id].LastError;
        public int DebenuPDFLibraryLastRenderError(int id) => instances[id].LastRenderError;

        public int DebenuPDFLibraryLoadFromFile(int id, string fileName, string password)
        {
            PdfDocument pdf = Open(instances[id], fileName, password, PdfDocumentOpenMode.Modify);
            if (pdf == null)
                return 0;
            Add(instances[id], pdf);
            return 1;
        }

        public int DebenuPDFLibraryNewDocument(int id)
        {
            PdfDocument pdf = new PdfDocument();
            pdf.AddPage();
            return Add(instances[id], pdf);
        }

        public int DebenuPDFLibrarySelectedDocument(int id) => instances[id].Document;

        public int DebenuPDFLibrarySelectDocument(int id, int documentID)
        {
            if (!instances[id].Documents.ContainsKey(documentID))
                return Fail(instances[id], ErrArgument);
            instances[id].Document = documentID;
            return 1;
        }

        public int DebenuPDFLibraryRemoveDocument(int id, int documentID)
        {
            Instance inst = instances[id];
            if (!inst.Documents.Remove(documentID))
                return Fail(inst, ErrArgument);
            // The newest document left, if any, becomes the selected one.
            if (inst.Document == documentID)
                inst.Document = inst.Documents.Keys.DefaultIfEmpty(0).Max();
            return 1;
        }

        public int DebenuPDFLibraryPageCount(int id)
        {
            Doc doc = Selected(instances[id]);
            return doc == null ? 0 : doc.Pdf.PageCount;
        }

        public int DebenuPDFLibrarySelectPage(int id, int pageNumber)
        {
            Doc doc = Selected(instances[id]);
            if (doc == null || pageNumber < 1 || pageNumber > doc.Pdf.PageCount)
                return Fail(instances[id], ErrArgument);
            doc.Page = pageNumber;
            return 1;
        }

        public int DebenuPDFLibrarySaveToFile(int id, string fileName)
        {
            Doc doc = Selected(instances[id]);
            return doc == null ? Fail(instances[id], ErrArgument) : Save(instances[id], doc.Pdf, fileName);
        }

        /// <summary>
        /// Copies pages StartPage to StartPage + PageCount - 1 of the selected document into a new
        /// document, which becomes the selected one.
        /// </summary>
        public int DebenuPDFLibraryExtractPages(int id, int startPage, int pageCount)
        {
            Instance inst = instances[id];
            Doc doc = Selected(inst);
            if (doc == null || startPage < 1 || pageCount < 1 || startPage > doc.Pdf.PageCount)
                return Fail(inst, ErrArgument);
            PdfDocument source = ForImport(doc.Pdf), extracted = new PdfDocument();
            for (int page = startPage; page < startPage + pageCount && page <= source.PageCount; page++)
                extracted.AddPage(source.Pages[page - 1]);
            Add(inst, extracted);
            return 1;
        }

        public int DebenuPDFLibraryExtractFilePages(int id, string inputFileName, string password, string outputFileName, string rangeList)
        {
            PdfDocument source = Open(instances[id], inputFileName, password, PdfDocumentOpenMode.Import);
            if (source == null)
                return 0;
            List<int> pages = Pages(rangeList, source.PageCount);
            if (pages == null)
                return Fail(instances[id], ErrArgument);
            PdfDocument extracted = new PdfDocument();
            foreach (int page in pages)
                extracted.AddPage(source.Pages[page - 1]);
            return Save(instances[id], extracted, outputFileName);
        }

        /// <summary>
        /// Appends the pages of document DocumentID to the selected document. DocumentID is consumed.
        /// </summary>
        public int DebenuPDFLibraryMergeDocument(int id, int documentID)
        {
            Instance inst = instances[id];
            Doc target = Selected(inst), source;
            if (target == null || documentID == inst.Document || !inst.Documents.TryGetValue(documentID, out source))
                return Fail(inst, ErrArgument);
            foreach (PdfPage page in ForImport(source.Pdf).Pages)
                target.Pdf.AddPage(page);
            inst.Documents.Remove(documentID);
            return 1;
        }

        public int DebenuPDFLibrarySetPageDimensions(int id, double newPageWidth, double newPageHeight)
        {
            Doc doc = Selected(instances[id]);
            if (doc == null)
                return Fail(instances[id], ErrArgument);
            PdfPage page = doc.Pdf.Pages[doc.Page - 1];
            page.Width = XUnit.FromPoint(newPageWidth);
            page.Height = XUnit.FromPoint(newPageHeight);
            return 1;
        }

        /// <summary>
        /// Origin 0 measures drawing coordinates from the page's bottom-left corner, 1 from its top-left.
        /// </summary>
        public int DebenuPDFLibrarySetOrigin(int id, int origin)
        {
            instances[id].Origin = origin;
            return 1;
        }

        public int DebenuPDFLibraryGetImagePageCount(int id, string fileName)
        {
            try
            {
                using (Image image = Image.FromFile(fileName))
                    return image.GetFrameCount(FrameDimension.Page);
            }
            catch (Exception)
            {
                return Fail(instances[id], ErrImage);
            }
        }

        /// <summary>
        /// Reads page Index (1-based) of a TIFF, or a single image, at its own resolution and returns
        /// its image ID.
        /// </summary>
        public int DebenuPDFLibraryAddImageFromFile(int id, string fileName, int index)
        {
            try
            {
                using (Image image = Image.FromFile(fileName))
                {
                    if (index > 1)
                        image.SelectActiveFrame(FrameDimension.Page, index - 1);
                    Img img = new Img { Width = image.Width, Height = image.Height,
                        HorizontalResolution = (int)Math.Round(image.HorizontalResolution), VerticalResolution = (int)Math.Round(image.VerticalResolution) };
                    using (Bitmap bitmap = new Bitmap(image))
                    using (MemoryStream png = new MemoryStream())
                    {
                        bitmap.Save(png, ImageFormat.Png);
                        img.Png = png.ToArray();
                    }
                    instances[id].Images[++lastID] = img;
                    return lastID;
                }
            }
            catch (Exception)
            {
                return Fail(instances[id], ErrImage);
            }
        }

        public int DebenuPDFLibrarySelectImage(int id, int imageID)
        {
            if (!instances[id].Images.ContainsKey(imageID))
                return Fail(instances[id], ErrArgument);
            instances[id].Image = imageID;
            return 1;
        }

        public int DebenuPDFLibraryImageWidth(int id) => SelectedImage(instances[id])?.Width ?? 0;
        public int DebenuPDFLibraryImageHeight(int id) => SelectedImage(instances[id])?.Height ?? 0;
        public int DebenuPDFLibraryImageHorizontalResolution(int id) => SelectedImage(instances[id])?.HorizontalResolution ?? 0;
        public int DebenuPDFLibraryImageVerticalResolution(int id) => SelectedImage(instances[id])?.VerticalResolution ?? 0;

        /// <summary>
        /// Draws the selected image on the selected page, Top being the image's upper edge.
        /// </summary>
        public int DebenuPDFLibraryDrawImage(int id, double left, double top, double width, double height)
        {
            Instance inst = instances[id];
            Doc doc = Selected(inst);
            Img img = SelectedImage(inst);
            if (doc == null || img == null)
                return Fail(inst, ErrArgument);
            PdfPage page = doc.Pdf.Pages[doc.Page - 1];
            using (XGraphics graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
            using (XImage image = XImage.FromStream(new MemoryStream(img.Png)))
                graphics.DrawImage(image, left, inst.Origin == 1 ? top : page.Height.Point - top, width, height);
            return 1;
        }

        /// <summary>
        /// Renders the pages in PageRanges (such as "1-2,5") of the selected document to one multipage
        /// TIFF with gs: Group 4 for 1 bit per pixel, grey for 8, else colour. Returns 1 on success.
        /// </summary>
        public int DebenuPDFLibraryRenderAsMultipageTIFFToFile(int id, double dpi, string pageRanges, int imageOptions, int outputOptions, string fileName)
        {
            Instance inst = instances[id];
            Doc doc = Selected(inst);
            if (doc == null || Pages(pageRanges, doc.Pdf.PageCount) == null)
                return Fail(inst, ErrArgument);
            string device = imageOptions == 1 ? "tiffg4" : imageOptions == 8 ? "tiffgray -sCompression=lzw" : "tiff24nc -sCompression=lzw";
            string pdf = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(pdf, Bytes(doc.Pdf));
                string arguments = string.Format(CultureInfo.InvariantCulture, "-q -dNOPAUSE -dBATCH -dSAFER -sDEVICE={0} -r{1} -sPageList={2} \"-sOutputFile={3}\" \"{4}\"",
                    device, dpi, pageRanges.Replace(" ", ""), fileName.Replace('\\', '/'), pdf);
                using (Process gs = Process.Start(new ProcessStartInfo("gs", arguments) { UseShellExecute = false }))
                {
                    gs.WaitForExit();
                    inst.LastRenderError = gs.ExitCode;
                }
                return inst.LastRenderError == 0 && File.Exists(fileName) ? 1 : Fail(inst, ErrRender);
            }
            catch (Exception)
            {
                return Fail(inst, ErrRender);
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        /// <summary>
        /// Lists the images the selected page draws from its resources, as their object numbers.
        /// </summary>
        public int DebenuPDFLibraryGetPageImageList(int id, int options)
        {
            Instance inst = instances[id];
            Doc doc = Selected(inst);
            if (doc == null)
                return Fail(inst, ErrArgument);
            List<int> images = new List<int>();
            PdfDictionary resources = doc.Pdf.Pages[doc.Page - 1].Elements.GetDictionary("/Resources");
            PdfDictionary xObjects = resources == null ? null : resources.Elements.GetDictionary("/XObject");
            if (xObjects != null)
                foreach (PdfItem item in xObjects.Elements.Values)
                    if (item is PdfReference reference && reference.Value is PdfDictionary image && image.Elements.GetName("/Subtype") == "/Image")
                        images.Add(reference.ObjectNumber);
            inst.ImageLists[++lastID] = images;
            return lastID;
        }

        public int DebenuPDFLibraryGetImageListCount(int id, int imageListID) => instances[id].ImageLists.TryGetValue(imageListID, out List<int> images) ? images.Count : 0;
        public int DebenuPDFLibraryReleaseImageList(int id, int imageListID) => instances[id].ImageLists.Remove(imageListID) ? 1 : 0;

        public int DebenuPDFLibraryGetImageListItemIntProperty(int id, int imageListID, int imageIndex, int propertyID)
        {
            if (propertyID != ImageObjectNumber || !instances[id].ImageLists.TryGetValue(imageListID, out List<int> images) || imageIndex < 1 || imageIndex > images.Count)
                return Fail(instances[id], ErrArgument);
            return images[imageIndex - 1];
        }

        /// <summary>
        /// Replaces object ObjectNumber of the selected document with the object in the buffer: a
        /// dictionary of names, numbers and booleans, optionally followed by a stream.
        /// </summary>
        public int DebenuPDFLibrarySetObjectFromString(int id, int objectNumber, IntPtr newValue)
        {
            Instance inst = instances[id];
            Doc doc = Selected(inst);
            PdfDictionary target = doc == null ? null : doc.Pdf.Internals.GetObject(new PdfObjectID(objectNumber)) as PdfDictionary;
            if (target == null || !inst.Buffers.TryGetValue(newValue, out List<byte> bytes))
                return Fail(inst, ErrArgument);
            string text = Latin1.GetString(bytes.ToArray());
            Match obj = Regex.Match(text, @"^\s*<<(.*?)>>\s*(?:stream\r?\n(.*?)\r?\n?endstream)?\s*$", RegexOptions.Singleline);
            MatchCollection entries = Regex.Matches(obj.Groups[1].Value, @"\s*/([^\s/<>\[\]()]+)\s*(/[^\s/<>\[\]()]+|[-+]?\d*\.?\d+|true|false)\s*");
            int parsed = 0;
            foreach (Match entry in entries)
                parsed += entry.Length;
            if (!obj.Success || parsed != obj.Groups[1].Value.Length)
                return Fail(inst, ErrArgument);
            target.Elements.Clear();
            foreach (Match entry in entries)
            {
                string key = "/" + entry.Groups[1].Value, value = entry.Groups[2].Value;
                if (value.StartsWith("/"))
                    target.Elements[key] = new PdfName(value);
                else if (value == "true" || value == "false")
                    target.Elements[key] = new PdfBoolean(value == "true");
                else if (value.Contains("."))
                    target.Elements[key] = new PdfReal(double.Parse(value, CultureInfo.InvariantCulture));
                else
                    target.Elements[key] = new PdfInteger(int.Parse(value, CultureInfo.InvariantCulture));
            }
            if (!obj.Groups[2].Success)
                target.Stream = null;
            else if (target.Stream != null)
                target.Stream.Value = Latin1.GetBytes(obj.Groups[2].Value);
            else
                target.CreateStream(Latin1.GetBytes(obj.Groups[2].Value));
            return 1;
        }

        public int DebenuPDFLibraryDAOpenFile(int id, string fileName, string password)
        {
            PdfDocument pdf = Open(instances[id], fileName, password, PdfDocumentOpenMode.Import);
            if (pdf == null)
                return 0;
            instances[id].DirectFiles[++lastID] = pdf;
            return lastID;
        }

        public int DebenuPDFLibraryDAGetPageCount(int id, int fileHandle) => instances[id].DirectFiles.TryGetValue(fileHandle, out PdfDocument pdf) ? pdf.PageCount : 0;
        public int DebenuPDFLibraryDACloseFile(int id, int fileHandle) => instances[id].DirectFiles.Remove(fileHandle) ? 1 : 0;

        /// <summary>
        /// The returned IntPtr is only a numbered handle into this instance's Buffers, not the
        /// address of allocated memory as the library returns. Nothing may be written through it,
        /// and it fills only through AddToBuffer.
        /// </summary>
        public IntPtr DebenuPDFLibraryCreateBuffer(int id, int length)
        {
            IntPtr buffer = new IntPtr(++lastID);
            instances[id].Buffers[buffer] = new List<byte>(length);
            return buffer;
        }

        public int DebenuPDFLibraryAddToBuffer(int id, IntPtr buffer, IntPtr source, int length)
        {
            byte[] bytes = new byte[length];
            Marshal.Copy(source, bytes, 0, length);
            instances[id].Buffers[buffer].AddRange(bytes);
            return 1;
        }

        public int DebenuPDFLibraryReleaseBuffer(int id, IntPtr buffer) => instances[id].Buffers.Remove(buffer) ? 1 : 0;

        /// <summary>
        /// Signs InputFileName with the certificate in PFXFileName and writes the result to
        /// OutputFileName, or over the input when that is empty. Returns 1 on success, else 2 PDF not
        /// found, 3 PDF unreadable, 4 PDF password protected, 5 certificate file not found,
        /// 6 certificate invalid, 7 wrong certificate password, 8 unknown certificate format, 9 no
        /// private key, 10 output not written, 11 signature not applied, 12 field name blank.
        /// PDFsharp names the signature field itself, so SignatureFieldName is only checked.
        /// </summary>
        public int DebenuPDFLibrarySignFile(int id, string inputFileName, string openPassword, string signatureFieldName, string outputFileName,
            string pfxFileName, string pfxPassword, string reason, string location, string contactInfo)
        {
            if (string.IsNullOrEmpty(signatureFieldName))
                return 12;
            if (!File.Exists(inputFileName))
                return 2;
            PdfDocument pdf = Open(instances[id], inputFileName, openPassword, PdfDocumentOpenMode.Modify);
            if (pdf == null)
                return instances[id].LastError == ErrPassword ? 4 : 3;
            if (!File.Exists(pfxFileName))
                return 5;
            byte[] pfx = File.ReadAllBytes(pfxFileName);
            // A PKCS #12 file is a DER sequence.
            if (pfx.Length < 2 || pfx[0] != 0x30)
                return 8;
            X509Certificate2 certificate;
            try
            {
                certificate = new X509Certificate2(pfx, pfxPassword, X509KeyStorageFlags.Exportable);
            }
            catch (CryptographicException)
            {
                return 7;
            }
            catch (Exception)
            {
                return 6;
            }
            if (!certificate.HasPrivateKey)
                return 9;
            byte[] data;
            try
            {
                DigitalSignatureHandler.ForDocument(pdf, new PdfSharpDefaultSigner(certificate, PdfMessageDigestType.SHA256),
                    new DigitalSignatureOptions { Reason = reason, Location = location, ContactInfo = contactInfo, Rectangle = new XRect(36, 36, 200, 50) });
                data = Bytes(pdf);
            }
            catch (Exception)
            {
                return 11;
            }
            try
            {
                File.WriteAllBytes(string.IsNullOrEmpty(outputFileName) ? inputFileName : outputFileName, data);
            }
            catch (Exception)
            {
                return 10;
            }
            return 1;
        }

        private static int Fail(Instance inst, int errorCode)
        {
            inst.LastError = errorCode;
            return 0;
        }

        private static Doc Selected(Instance inst) => inst.Documents.TryGetValue(inst.Document, out Doc doc) ? doc : null;
        private static Img SelectedImage(Instance inst) => inst.Images.TryGetValue(inst.Image, out Img img) ? img : null;

        private int Add(Instance inst, PdfDocument pdf)
        {
            inst.Documents[++lastID] = new Doc { Pdf = pdf };
            inst.Document = lastID;
            return lastID;
        }

        /// <summary>
        /// Opens a PDF from a copy of its bytes, so the file stays free to be saved over.
        /// </summary>
        private static PdfDocument Open(Instance inst, string fileName, string password, PdfDocumentOpenMode mode)
        {
            byte[] data;
            try
            {
                data = File.ReadAllBytes(fileName);
            }
            catch (Exception)
            {
                Fail(inst, ErrRead);
                return null;
            }
            try
            {
                return PdfReader.Open(new MemoryStream(data), password ?? "", mode);
            }
            catch (Exception)
            {
                Fail(inst, Encrypted(data) ? ErrPassword : ErrFormat);
                return null;
            }
        }

        private static bool Encrypted(byte[] data) => Latin1.GetString(data).Contains("/Encrypt");

        private static byte[] Bytes(PdfDocument pdf)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                pdf.Save(stream, false);
                return stream.ToArray();
            }
        }

        private static int Save(Instance inst, PdfDocument pdf, string fileName)
        {
            try
            {
                File.WriteAllBytes(fileName, Bytes(pdf));
                return 1;
            }
            catch (Exception)
            {
                return Fail(inst, ErrWrite);
            }
        }

        /// <summary>
        /// A copy of the document opened for import, the mode PDFsharp adds pages to another document from.
        /// </summary>
        private static PdfDocument ForImport(PdfDocument pdf) => PdfReader.Open(new MemoryStream(Bytes(pdf)), PdfDocumentOpenMode.Import);

        /// <summary>
        /// The 1-based pages a range list such as "1-2,5-6" or "3" names, leaving out those past
        /// PageCount; null when the list is malformed or names no page.
        /// </summary>
        private static List<int> Pages(string rangeList, int pageCount)
        {
            List<int> pages = new List<int>();
            foreach (string range in (rangeList ?? "").Split(','))
            {
                string[] ends = range.Split('-');
                if (ends.Length > 2 || !int.TryParse(ends[0], out int first) || !int.TryParse(ends[ends.Length - 1], out int last))
                    return null;
                for (int page = Math.Max(first, 1); page <= last && page <= pageCount; page++)
                    pages.Add(page);
            }
            return pages.Count == 0 ? null : pages;
        }

        /// <summary>
        /// Resolves every font family to Debian's DejaVu Sans.
        /// </summary>
        private class DejaVuFonts : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic) => new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans");
            public byte[] GetFont(string faceName) => File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/" + faceName + ".ttf");
        }

        // Entry points only the wrapper's own uncalled members reach.
        public int DebenuPDFLibrarySetTableCellTextColor(int id, int a, int b, int c, int d, int e, double f, double g, double h) => 0;
        public int DebenuPDFLibrarySetTableCellTextColorCMYK(int id, int a, int b, int c, int d, int e, double f, double g, double h, double i) => 0;
        public int DebenuPDFLibrarySetTableCellTextSize(int id, int a, int b, int c, int d, int e, double f) => 0;
        public int DebenuPDFLibrarySetTableColumnWidth(int id, int a, int b, int c, double d) => 0;
        public int DebenuPDFLibrarySetTableRowHeight(int id, int a, int b, int c, double d) => 0;
        public int DebenuPDFLibrarySetTableThinBorders(int id, int a, int b, double c, double d, double e) => 0;
        public int DebenuPDFLibrarySetTableThinBordersCMYK(int id, int a, int b, double c, double d, double e, double f) => 0;
        public int DebenuPDFLibrarySetTempFile(int id, string a) => 0;
        public int DebenuPDFLibrarySetTempPath(int id, string a) => 0;
        public int DebenuPDFLibrarySetTextAlign(int id, int a) => 0;
        public int DebenuPDFLibrarySetTextCharSpacing(int id, double a) => 0;
        public int DebenuPDFLibrarySetTextColor(int id, double a, double b, double c) => 0;
        public int DebenuPDFLibrarySetTextColorCMYK(int id, double a, double b, double c, double d) => 0;
        public int DebenuPDFLibrarySetTextColorSep(int id, string a, double b) => 0;
        public int DebenuPDFLibrarySetTextExtractionArea(int id, double a, double b, double c, double d) => 0;
        public int DebenuPDFLibrarySetTextExtractionOptions(int id, int a, int b) => 0;
        public int DebenuPDFLibrarySetTextExtractionScaling(int id, int a, double b, double c) => 0;
        public int DebenuPDFLibrarySetTextExtractionWordGap(int id, double a) => 0;
        public int DebenuPDFLibrarySetTextHighlight(int id, int a) => 0;
        public int DebenuPDFLibrarySetTextHighlightColor(int id, double a, double b, double c) => 0;
        public int DebenuPDFLibrarySetTextHighlightColorCMYK(int id, double a, double b, double c, double d) => 0;
        public int DebenuPDFLibrarySetTextHighlightColorSep(int id, string a, double b) => 0;
        public int DebenuPDFLibrarySetTextMode(int id, int a) => 0;
        public int DebenuPDFLibrarySetTextRise(int id, double a) => 0;
        public int DebenuPDFLibrarySetTextScaling(int id, double a) => 0;
        public int DebenuPDFLibrarySetTextShader(int id, string a) => 0;
        public int DebenuPDFLibrarySetTextSize(int id, double a) => 0;
        public int DebenuPDFLibrarySetTextSpacing(int id, double a) => 0;
        public int DebenuPDFLibrarySetTextUnderline(int id, int a) => 0;
        public int DebenuPDFLibrarySetTextUnderlineColor(int id, double a, double b, double c) => 0;
        public int DebenuPDFLibrarySetTextUnderlineColorCMYK(int id, double a, double b, double c, double d) => 0;
        public int DebenuPDFLibrarySetTextUnderlineColorSep(int id, string a, double b) => 0;
        public int DebenuPDFLibrarySetTextUnderlineCustomDash(int id, string a, double b) => 0;
        public int DebenuPDFLibrarySetTextUnderlineDash(int id, double a, double b) => 0;
        public int DebenuPDFLibrarySetTextUnderlineDistance(int id, double a) => 0;
        public int DebenuPDFLibrarySetTextUnderlineWidth(int id, double a) => 0;
        public int DebenuPDFLibrarySetTextWordSpacing(int id, double a) => 0;
        public int DebenuPDFLibrarySetTransparency(int id, int a) => 0;
        public int DebenuPDFLibrarySetUpdateMode(int id, int a) => 0;
        public int DebenuPDFLibrarySetViewerPreferences(int id, int a, int b) => 0;
        public int DebenuPDFLibrarySetXFAFormFieldAccess(int id, string a, int b) => 0;
        public int DebenuPDFLibrarySetXFAFormFieldBorderColor(int id, string a, double b, double c, double d) => 0;
        public int DebenuPDFLibrarySetXFAFormFieldBorderPresence(int id, string a, int b) => 0;
        public int DebenuPDFLibrarySetXFAFormFieldBorderWidth(int id, string a, double b) => 0;
        public int DebenuPDFLibrarySetXFAFormFieldValue(int id, string a, string b) => 0;
        public int DebenuPDFLibrarySetXFAFromString(int id, IntPtr a, int b) => 0;
        public int DebenuPDFLibrarySetupCustomPrinter(int id, string a, int b, int c) => 0;
        public int DebenuPDFLibrarySplitPageText(int id, int a) => 0;
        public int DebenuPDFLibraryStartPath(int id, double a, double b) => 0;
        public int DebenuPDFLibraryStoreCustomDataFromFile(int id, string a, string b, int c, int d) => 0;
        public int DebenuPDFLibraryStoreCustomDataFromString(int id, string a, IntPtr b, int c, int d) => 0;
        public int DebenuPDFLibraryStringResultLength(int id) => 0;
        public int DebenuPDFLibraryTestTempPath(int id) => 0;
        public int DebenuPDFLibraryTransformFile(int id, string a, string b, string c, int d, int e) => 0;
        public int DebenuPDFLibraryUpdateAndFlattenFormField(int id, int a) => 0;
        public int DebenuPDFLibraryUpdateAppearanceStream(int id, int a) => 0;
        public int DebenuPDFLibraryUpdateTrueTypeSubsettedFont(int id, string a) => 0;
        public int DebenuPDFLibraryUseKerning(int id, int a) => 0;
        public int DebenuPDFLibraryUseUnsafeContentStreams(int id, int a) => 0;
    }
}
