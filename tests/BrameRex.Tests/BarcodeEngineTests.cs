using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace BrameRex.Tests
{
	/// <summary>
	/// A three-page document made at test time with zint and ImageMagick: page 1 a Code 128, page 2
	/// blank, page 3 a Code 39 at the top left and a QR Code at the bottom right; as a G4 TIFF and,
	/// through tiff2pdf, as a PDF. One reader serves the class, built the way BarFiler builds it.
	/// </summary>
	public class BarcodeEngineFixture : IDisposable
	{
		public readonly string Dir = Path.Combine(Path.GetTempPath(), "BarcodeEngineTests-" + Guid.NewGuid().ToString("N"));
		public readonly TalmeFen.BarcodeReader Reader;

		public BarcodeEngineFixture()
		{
			Directory.CreateDirectory(Dir);
			Run("zint", "-b 20 --height=50 --scale=2 -d BR-128-01 -o c128.png");
			Run("zint", "-b 8 --height=50 --scale=2 -d CODE39A -o c39.png");
			Run("zint", "-b 58 --scale=3 -d QR-PAGE-3 -o qr.png");
			Run("/usr/bin/convert", "-size 800x600 xc:white c128.png -gravity center -composite p1.png");
			Run("/usr/bin/convert", "-size 800x600 xc:white p2.png");
			Run("/usr/bin/convert", "-size 800x600 xc:white c39.png -gravity northwest -geometry +40+40 -composite qr.png -gravity southeast -geometry +40+40 -composite p3.png");
			Run("/usr/bin/convert", "p1.png p2.png p3.png -type bilevel -density 100 -units PixelsPerInch -compress group4 doc.tif");
			Run("tiff2pdf", "-o doc.pdf doc.tif");

			// BarFiler's constructor: an empty scan with a large line jump, then the line jump back to 1.
			Reader = new TalmeFen.BarcodeReader();
			Reader.LineJump = 1211;
			Reader.ScanBarCode("");
			Reader.LineJump = 1;
		}

		void Run(string tool, string args)
		{
			ProcessStartInfo psi = new ProcessStartInfo(tool, args) { WorkingDirectory = Dir, UseShellExecute = false };
			using (Process p = Process.Start(psi)) {
				p.WaitForExit();
				Assert.Equal(0, p.ExitCode);
			}
		}

		public void Dispose()
		{
			Directory.Delete(Dir, true);
		}
	}

	/// <summary>
	/// Barcode reading as BarFiler drives TalmeFen.BarcodeReader (SetBarcodeOptions, a background
	/// scan polled like WaitForCompletion, then the results by 1-based index), and the TIFF page
	/// copy BarFiler does through Helper.
	/// </summary>
	public class BarcodeEngineTests : IClassFixture<BarcodeEngineFixture>
	{
		readonly BarcodeEngineFixture doc;
		readonly TalmeFen.BarcodeReader reader;
		static readonly string[] AllBarcodes = { "BR-128-01 1", "CODE39A 3", "QR-PAGE-3 3" };

		public BarcodeEngineTests(BarcodeEngineFixture fixture)
		{
			doc = fixture;
			reader = fixture.Reader;
			SetBarcodeOptions();
		}

		string PathOf(string name)
		{
			return Path.Combine(doc.Dir, name);
		}

		// SetBarcodeOptions with the default options, Code 39, Code 128 and QR Code chosen and blank
		// pages indexed.
		void SetBarcodeOptions()
		{
			reader.PdfBpp = 1;
			reader.PdfDpi = 300;
			reader.PdfImageRasterOptions = 0;
			reader.ColorThreshold = 0;
			reader.TifSplitPath = "";
			reader.TifSplitMode = 0;
			reader.ReadCode25 = reader.ReadCode25ni = reader.ReadCodabar = reader.ReadPDF417 = false;
			reader.ReadEAN13 = reader.ReadUPCA = reader.ReadEAN8 = reader.ReadUPCE = false;
			reader.ReadMicroPDF417 = reader.ReadDataMatrix = reader.ReadCode93 = reader.ReadDatabar = false;
			reader.IndexBlankPages = true;
			reader.BlankPageStandardDeviation = 7;
			reader.BlankPageMargin = 100;
			reader.LoadXMLSettings("<RectUnits>1</RectUnits>");
			reader.ReadCode39 = reader.ReadCode128 = reader.ReadQRCode = true;
			reader.Pattern = "";
			reader.PdfImageOnly = true;
			reader.MaxLength = 99;
			reader.MinLength = 4;
			reader.MultipleRead = true;
			reader.LoadXMLSettings("<PdfImageExtractOptions>7</1>");
			reader.LoadXMLSettings("");
			reader.LineJump = 1;
			reader.PageNo = 0;
			reader.SetScanRect(new Rectangle(0, 0, 100, 100), 1);
			reader.MaxBarcodesPerPage = 0;
			reader.TimeOut = 5000;
		}

		// ProcessFile: start in the background, poll every 50 ms, then read "value page" for 1..n.
		string[] Scan(string path)
		{
			Assert.Equal(0, reader.ScanBarCodeInBackground(path));
			while (reader.ScanBarCodeWait(50) == 1) {
				reader.GetProgress();
				reader.GetBarCodeCount();
				reader.GetBarString(0);
				reader.GetBarStringPage(0);
			}
			int n = reader.GetScanExitCode();
			Assert.True(n >= 0, "scan error " + reader.GetLastError());
			return Enumerable.Range(1, n).Select(i => reader.GetBarString(i) + " " + reader.GetBarStringPage(i)).ToArray();
		}

		[Fact]
		public void TiffGivesEachBarcodeWithItsPageAndTheBlankPage()
		{
			Assert.Equal(AllBarcodes, Scan(PathOf("doc.tif")));
			Assert.Equal(100, reader.GetProgress());
			Assert.Equal(1, reader.GetBlankPageCount());
			Assert.Equal(2, reader.GetBlankPage(1));

			// convertResults: a header, then one row per barcode whose first two columns it replaces.
			string csv = PathOf("results.csv");
			reader.SaveResults(csv);
			string[] rows = File.ReadAllLines(csv);
			Assert.Equal(4, rows.Length);
			Assert.All(rows.Skip(1), r => Assert.True(r.Split(',').Length > 2));
			Assert.Contains("QR-PAGE-3", rows[3]);
		}

		[Fact]
		public void PdfPagesAreRenderedAndRead()
		{
			Assert.Equal(AllBarcodes, Scan(PathOf("doc.pdf")));
			Assert.Equal(new[] { 2 }, Enumerable.Range(1, reader.GetBlankPageCount()).Select(reader.GetBlankPage));
		}

		[Theory]
		[InlineData("PageNo", "CODE39A 3", "QR-PAGE-3 3")]
		[InlineData("MaxBarcodesPerPage", "BR-128-01 1", "CODE39A 3")]
		[InlineData("Pattern", "CODE39A 3")]
		[InlineData("MinLength", "BR-128-01 1", "QR-PAGE-3 3")]
		[InlineData("Zone", "QR-PAGE-3 3")]
		[InlineData("AdvancedFlags", "QR-PAGE-3 3")]
		[InlineData("NoSymbology")]
		public void SettingsBarFilerSetsLimitWhatIsRead(string setting, params string[] expected)
		{
			switch (setting) {
				case "PageNo":
					reader.PageNo = 3;
					break;
				case "MaxBarcodesPerPage":
					reader.MaxBarcodesPerPage = 1;
					break;
				case "Pattern":
					reader.Pattern = "^CODE[0-9]+";
					break;
				case "MinLength":
					// Code 39's 7 characters are too short; the length limits leave QR Code alone.
					reader.MinLength = 8;
					break;
				case "Zone":
					// the bottom 30% of the page, in percent as BarFiler's zone is
					reader.SetScanRect(new Rectangle(0, 70, 100, 30), 1);
					break;
				case "AdvancedFlags":
					// the user's XML from the Advanced Flags box
					reader.LoadXMLSettings("<Pattern>^QR</Pattern>");
					break;
				case "NoSymbology":
					// REMOVE_BLANK_PAGES mode reads no barcodes but still finds the blank page
					reader.ReadCode39 = reader.ReadCode128 = reader.ReadQRCode = false;
					break;
			}
			Assert.Equal(expected, Scan(PathOf("doc.tif")));
			Assert.Equal(setting == "PageNo" ? 0 : 2, reader.GetBlankPage(1));
		}

		[Fact]
		public void UnreadableFileEndsTheScanWithFileOpenFailed()
		{
			Assert.Equal(0, reader.ScanBarCodeInBackground(PathOf("missing.tif")));
			reader.ScanBarCodeWait(-1);
			Assert.True(reader.GetScanExitCode() < 0);
			Assert.Equal(1018, reader.GetLastError());
			Assert.Equal("", reader.GetBarString(1));
		}

		// BarFiler's StrToUTF8ByteArray: UTF-8 with a terminating zero.
		static byte[] Utf8z(string s)
		{
			return Encoding.UTF8.GetBytes(s + "\0");
		}

		[Fact]
		public void HelperCopiesTiffPageRangesAndAppends()
		{
			// GetTempFileName leaves an empty file, which the first append fills from scratch.
			string output = Path.GetTempFileName();
			try {
				Assert.NotEqual(-1, Helper.HelperbrameRexHelperC(Utf8z(PathOf("doc.tif")), Utf8z(output), 2, -1, 1));
				Assert.NotEqual(-1, Helper.HelperbrameRexHelperC(Utf8z(PathOf("doc.tif")), Utf8z(output), 0, 0, 1));
				Assert.Equal(2, Helper.HelperstGetTIFPageCount(Utf8z(output)));
				Assert.Equal(new[] { "CODE39A 1", "QR-PAGE-3 1", "BR-128-01 2" }, Scan(output));

				Assert.NotEqual(-1, Helper.HelperbrameRexHelperC(Utf8z(PathOf("doc.tif")), Utf8z(output), 0, 1, 0));
				Assert.Equal(2, Helper.HelperstGetTIFPageCount(Utf8z(output)));
				Assert.Equal(-1, Helper.HelperbrameRexHelperC(Utf8z(PathOf("missing.tif")), Utf8z(output), 0, -1, 1));
			} finally {
				File.Delete(output);
			}
		}
	}
}
