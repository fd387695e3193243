using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace BrameRex.Tests
{
	/// <summary>
	/// A batch as Form1 starts it: an Options with the saved settings, the folders set, a BarFiler
	/// given the options, the licence checked, then runprocess until the engine is idle. The
	/// scans are made at test time with zint and ImageMagick.
	/// </summary>
	class Batch : IDisposable
	{
		public readonly string Root = Path.Combine(Path.GetTempPath(), "BarFilerTests-" + Guid.NewGuid().ToString("N"));
		public readonly Options Options = new Options(true, PRODUCT.DRAVOTRA);
		public BarFiler Filer;
		readonly StringBuilder ini = new StringBuilder();

		/// <summary>
		/// The settings go in an ini file, as for "BrameRex.exe settings.ini": the folders, FIRST_PAGE
		/// split, outputs named by their values, exceptions by the input name.
		/// </summary>
		public Batch()
		{
			foreach (string d in new[] { "in", "out", "exc", "proc", "log" }) {
				Directory.CreateDirectory(Path.Combine(Root, d));
				Set(d == "in" ? "inputFolder" : d == "out" ? "outputFolder" : d == "exc" ? "exceptionFolder" : d == "proc" ? "processedFolder" : "logFolder", PathOf(d));
			}
			Set("splitMode2", (int)SPLITMODES.FIRST_PAGE);
			Set("outputTemplate", "%VALUES");
			Set("exceptionTemplate", "%ORIG");
			Set("MinFileModTime", 0);
			Set("settingsVersion", 1);
		}

		/// <summary>
		/// One setting, in the form exportSettings writes; a later one of the same name wins.
		/// </summary>
		public void Set(string name, object value)
		{
			ini.Insert(0, name + "=" + value.GetType() + "," + value + "\r\n");
		}

		public string PathOf(string name)
		{
			return Path.Combine(Root, name);
		}

		/// <summary>
		/// A G4 TIFF in the input folder, a page for each value: a Code 128 of it, or a page of
		/// text where the value is null.
		/// </summary>
		public void Scan(string name, params string[] pages)
		{
			string[] files = new string[pages.Length];
			for (int i = 0; i < pages.Length; i++) {
				files[i] = PathOf(name + i + ".png");
				if (pages[i] == null) {
					Run("/usr/bin/convert", "-size 600x400 xc:white -gravity center -pointsize 30 -annotate 0 \"page " + i + "\" " + files[i]);
				} else {
					Run("zint", "-b 20 --height=40 --scale=2 -d \"" + pages[i] + "\" -o " + files[i] + ".bar.png");
					Run("/usr/bin/convert", "-size 600x400 xc:white " + files[i] + ".bar.png -gravity center -composite " + files[i]);
				}
			}
			Run("/usr/bin/convert", string.Join(" ", files) + " -type bilevel -density 100 -units PixelsPerInch -compress group4 " + Path.Combine(PathOf("in"), name));
		}

		public static void Run(string tool, string args)
		{
			using (Process p = Process.Start(new ProcessStartInfo(tool, args) { UseShellExecute = false })) {
				p.WaitForExit();
				Assert.Equal(0, p.ExitCode);
			}
		}

		public void Run()
		{
			File.WriteAllText(PathOf("settings.ini"), ini.ToString());
			Options.AutoRunFromIniFile = true;
			Options.AutoRunIniFile = PathOf("settings.ini");
			Options.SetOptions();
			Filer = new BarFiler();
			Filer.options = Options;
			Filer.CheckLicense();
			Filer.runprocess();
			for (int i = 0; i < 600 && Filer.isActive(); i++) {
				Thread.Sleep(100);
			}
			Assert.False(Filer.isActive());
		}

		/// <summary>
		/// The files of a folder with their page counts, e.g. "INV-1.tif:2", in name order.
		/// </summary>
		public string[] Pages(string folder)
		{
			return Directory.GetFiles(PathOf(folder)).OrderBy(f => f, StringComparer.Ordinal).Select(f => Path.GetFileName(f) + ":" + PageCount(f)).ToArray();
		}

		static int PageCount(string file)
		{
			try {
				using (Image image = Image.FromFile(file)) {
					return image.GetFrameCount(FrameDimension.Page);
				}
			} catch (Exception) {
				return 0;
			}
		}

		/// <summary>
		/// The output folder's files, a bar, then the exception folder's.
		/// </summary>
		public string Outcome()
		{
			return string.Join(" ", Pages("out")) + "|" + string.Join(" ", Pages("exc"));
		}

		public void Dispose()
		{
			Directory.Delete(Root, true);
		}
	}

	public class BarFilerTests
	{
		[Fact]
		public void RunSplitsScansIntoOutputAndSendsTheRestOnward()
		{
			using (Batch batch = new Batch()) {
				batch.Scan("four.tif", "INV-1001", null, "DOC-2002", null);
				batch.Scan("none.tif", null, null);
				batch.Set("moveToProcessedFolder", true);
				batch.Run();

				Assert.Equal(new[] { "DOC-2002.tif:2", "INV-1001.tif:2" }, batch.Pages("out"));
				Assert.Equal(new[] { "none.tif:2" }, batch.Pages("exc"));
				Assert.Equal(new[] { "four.tif:4", "none.tif:2" }, batch.Pages("proc"));
				Assert.Empty(batch.Pages("in"));
				string results = File.ReadAllText(batch.PathOf("log/results.csv"));
				Assert.Contains("INV-1001", results);
				Assert.Contains("DOC-2002", results);
			}
		}
	
		/// <summary>
		/// Four pages with barcodes on pages 1 and 3, as each split mode divides them.
		/// </summary>
		[Theory]
		[InlineData(SPLITMODES.FIRST_PAGE, "AA-1001.tif:2 BB-3003.tif:2", "")]
		[InlineData(SPLITMODES.LAST_PAGE, "AA-1001.tif:1 BB-3003.tif:2", "four.tif:1")]
		[InlineData(SPLITMODES.NO_BARCODES, "AA-1001.tif:1 BB-3003.tif:1", "")]
		[InlineData(SPLITMODES.ONLY_BARCODES, "AA-1001.tif:1 BB-3003.tif:1", "")]
		[InlineData(SPLITMODES.DONT_SPLIT, "AA-1001_BB-3003.tif:4", "")]
		[InlineData(SPLITMODES.FIXED_INTERVAL, "AA-1001_BB-3003.tif:3", "001.tif:1")]
		public void SplitModesDivideTheDocumentAtItsBarcodes(SPLITMODES mode, string output, string exceptions)
		{
			using (Batch batch = new Batch()) {
				batch.Scan("four.tif", "AA-1001", null, "BB-3003", null);
				batch.Set("splitMode2", (int)mode);
				batch.Set("FixedInterval", 3);
				batch.Run();

				Assert.Equal(output + "|" + exceptions, batch.Outcome());
			}
		}
	
		[Fact]
		public void TemplateTokensNameTheOutputs()
		{
			using (Batch batch = new Batch()) {
				batch.Scan("four.tif", "AA-1001", null, "BB-3003", null);
				batch.Set("outputTemplate", "%VALUES-%ORIG-%NPAGES-%PAGE-%DEST-%SEQ3");
				batch.Run();

				Assert.Equal("AA-1001-four-004-001-OUTPUT_FOLDER-001.tif:2 BB-3003-four-004-003-OUTPUT_FOLDER-001.tif:2|", batch.Outcome());
			}
		}

		[Fact]
		public void FiltersAndTheLookupTableMapTheValues()
		{
			using (Batch batch = new Batch()) {
				batch.Scan("four.tif", "AA-1001", null, "BB-3003", null);
				File.WriteAllText(batch.PathOf("table.csv"), "1001AA,Invoice\r\n");
				batch.Set("RegexFilter1", "([A-Z]+)-([0-9]+)");
				batch.Set("FormatFilter1", "{2}{1}");
				batch.Set("UseLookupTable", true);
				batch.Set("LookupFilePath", batch.PathOf("table.csv"));
				batch.Set("LookupException", true);
				batch.Run();

				// BB-3003 becomes 3003BB, which the table lacks: that output is an exception.
				Assert.Equal("Invoice.tif:2|four.tif:2", batch.Outcome());
			}
		}

		/// <summary>
		/// A value more than 100 away from the next expected one is a stray read and dropped (its
		/// page stays with the document before it); a smaller gap sends the file to the exception
		/// folder.
		/// </summary>
		[Theory]
		[InlineData("1005.tif:1 1006.tif:2 1007.tif:1|", "1005", "1006", "1900", "1007")]
		[InlineData("|seq.tif:3", "1005", "1006", "1009")]
		public void SequentialValuesDropStrayReadsAndFailGaps(string expected, params string[] values)
		{
			using (Batch batch = new Batch()) {
				batch.Scan("seq.tif", values);
				batch.Set("SequentialValues", true);
				batch.Run();

				Assert.Equal(expected, batch.Outcome());
			}
		}
	
		[Fact]
		public void SequenceNumbersKeepEqualNamesApart()
		{
			using (Batch batch = new Batch()) {
				batch.Scan("a.tif", "AA-1001");
				batch.Scan("b.tif", "AA-1001");
				batch.Set("outputTemplate", "%VALUES_%SEQ3");
				batch.Run();

				Assert.Equal("AA-1001_001.tif:1 AA-1001_002.tif:1|", batch.Outcome());
			}
		}

		[Fact]
		public void ExceptionNameThatComesOutEmptyIsLoggedNotRetried()
		{
			using (Batch batch = new Batch()) {
				batch.Scan("none.tif", null, null);
				batch.Set("exceptionTemplate", "%VAL1");
				batch.Set("ErrorOnBlankUsedVAL", true);
				batch.Run();

				Assert.Equal("|", batch.Outcome());
				Assert.Contains("Output name template evaluates to an empty string", File.ReadAllText(batch.PathOf("log/bardecodefiler.log")));
			}
		}

		[Fact]
		public void HookOutputThatIsNotLoggedDoesNotStallTheBatch()
		{
			using (Batch batch = new Batch()) {
				batch.Scan("one.tif", "AA-1001");
				string hook = batch.PathOf("hook.sh");
				File.WriteAllText(hook, "#!/bin/sh\nhead -c 300000 /dev/zero\n");
				Batch.Run("chmod", "+x " + hook);
				batch.Set("CmdAlternative", hook);
				batch.Set("CmdPreRun", "hook");
				batch.Set("LogBatchOutput", false);
				batch.Run();

				Assert.Equal("AA-1001.tif:1|", batch.Outcome());
			}
		}

		[Fact]
		public void PdfSplitWithImagesClearedLeavesNoDocumentLoaded()
		{
			using (Batch batch = new Batch()) {
				batch.Scan("four.tif", "AA-1001", null, "BB-3003", null);
				string tif = Path.Combine(batch.PathOf("in"), "four.tif");
				Batch.Run("tiff2pdf", "-o " + Path.ChangeExtension(tif, ".pdf") + " " + tif);
				File.Delete(tif);
				batch.Set("ClearUnusedImages", true);
				batch.Run();

				Assert.Equal("AA-1001.pdf:0 BB-3003.pdf:0|", batch.Outcome());
				DebenuPDFLibraryDLL1613.PDFLibrary qp = (DebenuPDFLibraryDLL1613.PDFLibrary)typeof(BarFiler).GetField("qp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(batch.Filer);
				Assert.Equal(0, qp.SelectedDocument());
			}
		}

		[Fact]
		public void SnapshotOfAPausedStateEqualsItsSource()
		{
			TimerState s = new TimerState();
			s.paused = true;
			Assert.True(s.duplicate().compareEvents(s));
		}

		[Fact]
		public void AnyKeyLeavesTheProgramAnEvaluationCopy()
		{
			using (Batch batch = new Batch()) {
				batch.Run();
				Assert.True(batch.Filer.dmo);
				batch.Options.LicenseKey = "0123456789ABCDEF0123456789ABCDEF";
				batch.Filer.CheckLicense();
				Assert.True(batch.Filer.dmo);
				Assert.True(batch.Filer.dmoCopy);
			}
		}
	}
}
