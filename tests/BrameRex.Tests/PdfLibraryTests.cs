/*
 * Replays the program's PDF jobs through the PDFLibrary wrapper, using its own call sequences, on
 * inputs built in a per-test temporary folder: PDFs of known page widths from PdfSharp and
 * multipage TIFFs of half-black frames. Outputs are checked with PdfSharp and with command-line
 * tools run through Run: poppler's pdfimages, pdftoppm and pdfsig, libtiff's tiffinfo, tiffset and
 * tiffcp, and openssl, so these must be on the PATH. The library acts on its selected document, so
 * the code reads SelectedDocument right after a load or an extract to learn which document to
 * merge into or remove.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DebenuPDFLibraryDLL1613;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace BrameRex.Tests
{
    /// <summary>
    /// The PDF jobs BarFiler does through PDFLibrary, each with BarFiler's own sequence of calls.
    /// </summary>
    public class PdfLibraryTests : IDisposable
    {
        /// <summary>
        /// Only the path is set here; the constructor creates the folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "PdfLibraryTests-" + Guid.NewGuid().ToString("N"));
        private readonly PDFLibrary qp = new PDFLibrary("pdflibrary.dll");

        public PdfLibraryTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void TiffPagesBecomePdfPagesAtTheirOwnResolution()
        {
            string pdf = Path.Combine(dir, "out.pdf");
            // Frame 1 is 600x300 px at 300 dpi, which is 2x1 in, so the page is 144x72 pt. Frame 2
            // is 300x300 px at 150 dpi, so its page is 144x144 pt. pdfimages lists each image's
            // pixel size and ppi.
            ImageToPdf(Tiff(Frame(600, 300, 300), Frame(300, 300, 150)), pdf);

            Assert.Equal(new[] { "1 600x300 300x300", "2 300x300 150x150" }, Images(pdf));
            // The image fills the page: its black half on the left.
            Run("pdftoppm", "-r 72 -f 1 -l 1 -png -singlefile \"" + pdf + "\" \"" + pdf + "\"");
            using (Bitmap page = new Bitmap(pdf + ".png"))
                Assert.Equal(new[] { 0, 1 }, new[] { page.GetPixel(36, 36).G / 128, page.GetPixel(108, 36).G / 128 });
        }

        [Fact]
        public void PdfIsSplitByPageRangesAndAppendedToAnExistingPdf()
        {
            // Pdf(5) gives pages 110, 120, 130, 140 and 150 pt wide.
            string input = Pdf(5), output = Path.Combine(dir, "out.pdf");

            // getPDFPageCount
            Assert.Equal(1, qp.LoadFromFile(input, ""));
            int document = qp.SelectedDocument();
            Assert.Equal(5, qp.PageCount());
            // Each load is removed once it has been read, as the program's page-count step does.
            qp.RemoveDocument(document);

            // splitPDFFile, new output, then appending to it
            Assert.Equal(1, qp.ExtractFilePages(input, "", output, "1-2,4"));
            string newDocumentPath = output + ".tmp.pdf";
            // Page 5 goes to a side file, which is then merged onto the end of the output, the
            // route taken when the output already exists.
            qp.ExtractFilePages(input, "", newDocumentPath, "5");
            qp.LoadFromFile(newDocumentPath, "");
            int sourceDocument = qp.SelectedDocument();
            qp.LoadFromFile(output, "");
            document = qp.SelectedDocument();
            // The output is selected so that MergeDocument appends the side document's pages to
            // it.
            qp.SelectDocument(document);
            qp.MergeDocument(sourceDocument);
            Assert.Equal(1, qp.SaveToFile(output));
            qp.RemoveDocument(document);
            File.Delete(newDocumentPath);

            Assert.Equal(new[] { 110.0, 120.0, 140.0, 150.0 }, PageWidths(output));
        }

        [Fact]
        public void ClearingImagesOfRemovedPagesKeepsTheExtractedPagesImages()
        {
            string input = Path.Combine(dir, "in.pdf"), output = Path.Combine(dir, "out.pdf");
            // At 72 dpi pixels equal points, so the pages are 40, 50 and 60 pt wide.
            ImageToPdf(Tiff(Frame(40, 40, 72), Frame(50, 50, 72), Frame(60, 60, 72)), input);

            // splitPDFFile with clearUnusedImages, pages 2 to 2
            qp.LoadFromFile(input, "");
            // Every page but page 2 has its images overwritten; the asserts then check that page 2
            // keeps its own image.
            RemoveImagesPageRange(1, 1);
            RemoveImagesPageRange(3, qp.PageCount());
            // Starts at page 2 and takes one page; the extract becomes the selected document.
            qp.ExtractPages(2, 1);
            int extractedDocument = qp.SelectedDocument();
            Assert.Equal(1, qp.SaveToFile(output));
            qp.RemoveDocument(extractedDocument);

            Assert.Equal(new[] { 50.0 }, PageWidths(output));
            Assert.Equal(new[] { "1 50x50 72x72" }, Images(output));
        }

        [Fact]
        public void PdfPagesInRangeAreRenderedToOneMultipageTiff()
        {
            string input = Pdf(5), output = Path.Combine(dir, "out.tif");

            // convertPDFToTIFF, 1 bit per pixel
            Assert.NotEqual(0, qp.LoadFromFile(input, ""));
            // 144 dpi for the range "1-2,4". Each width doubles from points to pixels: 110 pt
            // becomes 220 px, 120 becomes 240 and 140 becomes 280.
            Assert.Equal(1, qp.RenderAsMultipageTIFFToFile(144, "1-2,4", 1, 0, output));
            qp.RemoveDocument(qp.SelectedDocument());

            using (Image tiff = Image.FromFile(output))
            {
                List<string> frames = new List<string>();
                for (int i = 0; i < tiff.GetFrameCount(FrameDimension.Page); i++)
                {
                    tiff.SelectActiveFrame(FrameDimension.Page, i);
                    frames.Add(tiff.Width + "@" + tiff.HorizontalResolution);
                }
                Assert.Equal(new[] { "220@144", "240@144", "280@144" }, frames);
            }
            // The two-colour pages are stored with CCITT Group 4 compression.
            Assert.Contains("CCITT Group 4", Run("tiffinfo", "\"" + output + "\""));
        }

        [Fact]
        public void PdfIsSignedInPlaceWithAPfx()
        {
            string pdf = Pdf(1), pfx = Path.Combine(dir, "signer.pfx"), key = Path.Combine(dir, "key.pem"), cert = Path.Combine(dir, "cert.pem");
            // A self-signed certificate with the common name PdfLibraryTests, which pdfsig reports
            // below.
            Run("openssl", "req -x509 -newkey rsa:2048 -sha256 -days 2 -nodes -subj /CN=PdfLibraryTests -keyout \"" + key + "\" -out \"" + cert + "\"");
            // Mono reads only 3DES-protected PKCS #12 files.
            Run("openssl", "pkcs12 -export -inkey \"" + key + "\" -in \"" + cert + "\" -out \"" + pfx + "\" -passout pass:test123 -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");

            // SignPDF
            Assert.Equal(7, qp.SignFile(pdf, "", "Digitally signed by", "", pfx, "wrong", "Filed", "Lab", "tests"));
            Assert.Equal(1, qp.SignFile(pdf, "", "Digitally signed by", "", pfx, "test123", "Filed", "Lab", "tests"));

            // pdfsig checks the signature written into the same file.
            string report = Run("pdfsig", "\"" + pdf + "\"");
            Assert.Contains("Signature is Valid", report);
            Assert.Contains("PdfLibraryTests", report);
        }

        /// <summary>
        /// BarFiler's debenuConvertImagetoPDF: each image page becomes a one-page document that is
        /// saved, or merged onto the output once it exists.
        /// </summary>
        private void ImageToPdf(string image, string pdf)
        {
            // Pages are numbered from 1.
            int pages = qp.GetImagePageCount(image);
            for (int page = 1; page <= pages; page++)
            {
                int document = qp.NewDocument();
                qp.SelectImage(qp.AddImageFromFile(image, page));
                // Page size in points is pixels / ppi * 72; for example 600 px at 300 ppi gives
                // 144 pt.
                double width = (double)qp.ImageWidth() / qp.ImageHorizontalResolution() * 72;
                double height = (double)qp.ImageHeight() / qp.ImageVerticalResolution() * 72;
                qp.SetPageDimensions(width, height);
                qp.SetOrigin(1);
                // Drawing at 0,0 with the page's own size makes the image fill the page.
                Assert.Equal(1, qp.DrawImage(0, 0, width, height));
                // On the first page the new document is saved as the output. On later pages the
                // output is loaded, the new page merged onto it, and the result saved back.
                if (File.Exists(pdf))
                {
                    Assert.NotEqual(0, qp.LoadFromFile(pdf, ""));
                    int currentDocument = qp.SelectedDocument();
                    Assert.NotEqual(0, qp.MergeDocument(document));
                    Assert.NotEqual(0, qp.SaveToFile(pdf));
                    qp.RemoveDocument(currentDocument);
                }
                else
                {
                    Assert.NotEqual(0, qp.SaveToFile(pdf));
                    qp.RemoveDocument(document);
                }
            }
        }

        /// <summary>
        /// BarFiler's removeImagesPageRange.
        /// </summary>
        private void RemoveImagesPageRange(int startPage, int endPage)
        {
            // Both ends of the range are included.
            for (int i = startPage; i <= endPage; i++)
            {
                qp.SelectPage(i);
                int imageList = qp.GetPageImageList(0);
                // A result of 0 means no list was returned, and the page is skipped.
                if (imageList != 0)
                {
                    // Each image object, picked by the item's property 407, is rewritten as a 1x1
                    // 8-bit grey image.
                    for (int imageIndex = 1; imageIndex <= qp.GetImageListCount(imageList); imageIndex++)
                        qp.SetObjectFromString(qp.GetImageListItemIntProperty(imageList, imageIndex, 407),
                            System.Text.Encoding.ASCII.GetBytes("<</Type/XObject/Subtype/Image/ColorSpace/DeviceGray/BitsPerComponent 8/Width 1/Height 1>>\r\nstream\n*\nendstream"));
                    qp.ReleaseImageList(imageList);
                }
            }
        }

        /// <summary>
        /// A PDF of blank pages 200 pt high, page n being 100 + 10n pt wide.
        /// </summary>
        private string Pdf(int pages)
        {
            // The name carries the page count, so a second call with the same count overwrites the
            // file.
            string path = Path.Combine(dir, "in" + pages + ".pdf");
            using (PdfDocument pdf = new PdfDocument())
            {
                for (int n = 1; n <= pages; n++)
                {
                    PdfPage page = pdf.AddPage();
                    page.Width = XUnit.FromPoint(100 + 10 * n);
                    page.Height = XUnit.FromPoint(200);
                }
                pdf.Save(path);
            }
            return path;
        }

        private static double[] PageWidths(string path)
        {
            using (PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                return pdf.Pages.Cast<PdfPage>().Select(p => Math.Round(p.Width.Point, 2)).ToArray();
        }

        /// <summary>
        /// The images in a PDF as "page widthxheight x-ppixy-ppi", read by poppler's pdfimages.
        /// </summary>
        private static string[] Images(string pdf)
        {
            // pdfimages -list prints two header lines, then one row per image. Columns 0, 3, 4, 12
            // and 13 are page, width, height, x-ppi and y-ppi.
            return Run("pdfimages", "-list \"" + pdf + "\"").Split('\n').Skip(2).Where(l => l.Trim() != "")
                .Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Select(i => i[0] + " " + i[3] + "x" + i[4] + " " + i[12] + "x" + i[13]).ToArray();
        }

        /// <summary>
        /// A colour image, its left half black.
        /// </summary>
        private static Bitmap Frame(int width, int height, float dpi)
        {
            Bitmap frame = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            frame.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.Clear(Color.White);
                // The black fill is width / 2 px wide, using integer division.
                g.FillRectangle(Brushes.Black, 0, 0, width / 2, height);
            }
            return frame;
        }

        /// <summary>
        /// A multipage TIFF of the frames. libgdiplus writes neither resolutions nor more than one frame
        /// to a TIFF, so tiffset and tiffcp do.
        /// </summary>
        private string Tiff(params Bitmap[] frames)
        {
            string path = Path.Combine(dir, "in.tif"), arguments = "";
            for (int i = 0; i < frames.Length; i++)
            {
                // Each frame goes to its own file (in.tif0, in.tif1 and so on) and is disposed
                // afterwards, so callers must not reuse the bitmaps.
                frames[i].Save(path + i, ImageFormat.Tiff);
                // Tags 282 and 283 take the frame's horizontal and vertical resolution.
                Run("tiffset", "-s 282 " + frames[i].HorizontalResolution + " \"" + path + i + "\"");
                Run("tiffset", "-s 283 " + frames[i].VerticalResolution + " \"" + path + i + "\"");
                frames[i].Dispose();
                arguments += "\"" + path + i + "\" ";
            }
            // tiffcp joins the single-frame files, in order, into in.tif.
            Run("tiffcp", arguments + "\"" + path + "\"");
            return path;
        }

        private static string Run(string program, string arguments)
        {
            // Output is redirected so that it can be returned; the exit code is not read, so
            // callers judge success from the output or the files written.
            ProcessStartInfo start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
