using System;
using System.Collections.Generic; // Required for List
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;
using System.Linq; // Required for OrderBy
using System.Reflection;
using Microsoft.Win32;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms; // Required for Control

namespace BrameRex
{
	/// <summary>
	/// One instance serves the whole session: the constructor prepares the barcode reader and the
	/// PDF library once, and every batch, file and output reuses them and the instance fields
	/// below.
	/// </summary>
	class BarFiler
	{
		[DllImport("shell32.dll")]
		public static extern IntPtr ShellExecute(
			IntPtr hwnd,
			[MarshalAs(UnmanagedType.LPTStr)] string lpOperation,
			[MarshalAs(UnmanagedType.LPTStr)] string lpFile,
			[MarshalAs(UnmanagedType.LPTStr)] string lpParameters,
			[MarshalAs(UnmanagedType.LPTStr)] string lpDirectory,
			int nShowCmd);

		/// <summary>
		/// Starts true and is cleared by CheckLicenseA when a key passes one of its checks; while
		/// it stays true, renameSplitFileX shows an alert box at most once every five seconds of
		/// output.
		/// </summary>
		public bool dmo = true;
		/// <summary>
		/// Cleared only when a full license is accepted; a valid time-limited key clears dmo but
		/// leaves this set, which is how CheckLicense tells the two kinds of key apart in its
		/// messages.
		/// </summary>
		public bool dmoCopy = false;
		/// <summary>
		/// Together with options.AutoExit, makes nextFile close the main form once the batch has
		/// ended.
		/// </summary>
		public bool autorun = false;
		public PRODUCT type = PRODUCT.DRAVOTRA;

		/// <summary>
		/// State of the current batch; set by runprocess and reset to null by tidyUp, and
		/// runprocess treats a non-null value as a request to stop the running batch.
		/// </summary>
		private TimerState batchState = null;
		private string currentExtension = "";
		/// <summary>
		/// Opened by StartLog in append mode and closed by EndLog; SaveText writes to it only while
		/// logging is true.
		/// </summary>
		private StreamWriter pwriter;
		private bool logging;
		/// <summary>
		/// results.csv inside the log folder; convertResults appends each file's scan results to it
		/// when log files are enabled.
		/// </summary>
		private string resultsPath;
		/// <summary>
		/// Result of GetScanExitCode for the current file: a negative value marks a scan error,
		/// zero means no barcodes, and checkForSequence may lower it after dropping stray values.
		/// </summary>
		private int nBarcodes = 0;
		/// <summary>
		/// First set of barcode values seen for the current file, already put in template order; it
		/// fills %FVALUES and is cleared by initFirstValues at the start of each file.
		/// </summary>
		private string fbarcodeValues = "";
		/// <summary>
		/// countInputFiles walks option sets 0 up to this count minus one; nothing in this class
		/// changes it from 1.
		/// </summary>
		private int nOptionSets = 1;

		public Form1 mainForm = null;
		public BarFilerService barFilerService = null;

		// Flag for showing debug messages
		private bool dbg = false;

		public Options options = null;
		/// <summary>
		/// Set by the string overload of filterValue whenever a filter yields a non-empty value;
		/// the int overload reads it to stop at the first filter that matched.
		/// </summary>
		private bool regexSuccess = false;
		/// <summary>
		/// Five slots, one per regex filter. lvalue receives the newest matches, value is copied
		/// from lvalue by updateFilterValues and fills %VAL1 to %VAL5, and fvalue is copied once
		/// per file by assignFirstValues and fills %FVAL1 to %FVAL5.
		/// </summary>
		private string[] value;
		private string[] lvalue;
		private string[] fvalue;
		/// <summary>
		/// Guards assignFirstValues so only the first value set of a file is kept for the %FVAL
		/// tokens.
		/// </summary>
		private bool fValuesSet = false;

		/// <summary>
		/// Output name without extension of the latest output, set by renameInfo and used for %NEW
		/// in the custom log; nextFile clears it before each input file.
		/// </summary>
		private string newFileName = "";

		/// <summary>
		/// Set once customLog passes its destination checks; if it is still false after a file,
		/// nextFile writes one entry with no barcode values.
		/// </summary>
		private bool haveOutputCustomLog = false;

		/// <summary>
		/// Linked-JPG state kept between batches; runprocess copies it into the new TimerState when
		/// jpgLinkedRuns is set, and copyJpgFile saves it back after every JPEG.
		/// </summary>
		private string jpgLastBarcodeValue;
		private int jpgFileIndex;
		/// <summary>
		/// False while runprocess counts files for the overall totals, so that counting pass does
		/// not move the check time stored in the registry; set to true just before the real file
		/// listing.
		/// </summary>
		private bool folderDateUpdateAllowed = true;

		/// <summary>
		/// One reader reused for every file, so SetBarcodeOptions sets each option it relies on
		/// before each scan, starting by switching every symbology off.
		/// </summary>
		private TalmeFen.BarcodeReader barcode;
		/// <summary>
		/// Next number for %SEQ when sequences follow the output file number; reset to 1 per batch
		/// and advanced by calcOutputPath for each output path it works out.
		/// </summary>
		private int outputFileIndex;
		/// <summary>
		/// Advanced once per ProcessFile call, so a file that is retried gets a new number; used
		/// for %SEQ when sequences follow the input file number.
		/// </summary>
		private int inputFileIndex;
		/// <summary>
		/// Number of input files across the active option sets, lowered in SetStatusBoxes when a
		/// batch state reports stopped.
		/// </summary>
		private int allInputsRemain;
		/// <summary>
		/// Buffer that getDirFileInfo grows as it walks the folders; getFileInfo sorts and returns
		/// it.
		/// </summary>
		private FileInfo[] dirFiles = null;

		/// <summary>
		/// Cleared by runprocess, so the lookup file is read again on the first lookup of each
		/// batch.
		/// </summary>
		private bool luTableLoaded = false;
		private List<string> luTable;
		/// <summary>
		/// lLookupError holds the result of the latest lookupValue call; updateFilterValues copies
		/// it into lookupError, which renameSplitFile reads to divert output to the exception
		/// folder.
		/// </summary>
		private bool lookupError = false;
		private bool lLookupError = false;

		/// <summary>
		/// True only for .pdf inputs when useDebenu is set; together with renderWithDebenu it
		/// selects the path in ProcessFile that renders the PDF to a temporary TIFF before
		/// scanning.
		/// </summary>
		private bool isPDF;
		/// <summary>
		/// Created once by openDebenu and shared by every PDF operation; the library works on a
		/// selected document, so methods that load one remove it again by its handle.
		/// </summary>
		private DebenuPDFLibraryDLL1613.PDFLibrary qp;

		/// <summary>
		/// Totals across batches, updated in SetStatusBoxes once a batch state is stopped.
		/// </summary>
		private int allInputsCreated;
		private int allInputsExceptions;

		/// <summary>
		/// Win32 error numbers compared with the low 16 bits of an exception's HRESULT to recognise
		/// a file held open by another process.
		/// </summary>
		private const long ERROR_SHARING_VIOLATION = 32;
		private const long ERROR_LOCK_VIOLATION = 33;

		/// <summary>
		/// Prefix shared by throwOutputException and the catch in renameSplitFileX, which looks for
		/// it so the prefix is not added twice to a message.
		/// </summary>
		private string outputErrorMessage = "Error creating or appending to ";

		// barcode results
		private string[] barcodeValues;
		/// <summary>
		/// Parallel arrays with slot 0 for barcode number 1; filled by getBarcodeResults and read
		/// through getBarString, getBarStringPage and getBarStringRect, which take 1-based numbers.
		/// </summary>
		private int[] barcodePages;
		/// <summary>
		/// Blank page numbers from the last scan, or null when blank page removal is off, which
		/// makes blankPageInRange report no blank pages.
		/// </summary>
		private int[] blankPages;

		private Rectangle[] barcodeRects;
		/// <summary>
		/// Log text per barcode; filterValue copies the entry for the current barcode into the
		/// state for display.
		/// </summary>
		private string[] barcodeInfos;

		/// <summary>
		/// Full paths picked by the user; getFileInfo reads them only when userSelectedInputFiles
		/// is true.
		/// </summary>
		public string[] inputFileNames = null;

		/// <summary>
		/// Count of candidate files before name and date filtering, summed over every folder
		/// visited; nextFile uses it to tell an empty folder from one where no file matched.
		/// </summary>
		private int totalNumberOfPossibleInputFiles = 0;

		/// <summary>
		/// Loaded from the registry per folder and advanced to the newest LastWriteTime seen;
		/// testFile accepts only files written after it.
		/// </summary>
		private DateTime lastCheckTime;
		/// <summary>
		/// Time of the last evaluation alert, so renameSplitFileX can space the alerts at least
		/// five seconds apart.
		/// </summary>
		private DateTime lastDemoAlertTime = DateTime.Now;

		/// <summary>
		/// Batch start time, used to name the log file and the custom log file.
		/// </summary>
		private DateTime startTime;

		public bool userSelectedInputFiles = false;
		public bool useInputFolderForOutput = false;

		public BarFiler()
		{
			// A scan of an empty path is made once with LineJump set to a fixed value, and
			// LineJump goes back to 1 before any real scan; SetBarcodeOptions later sets it from
			// options.
			barcode = new TalmeFen.BarcodeReader();
			barcode.LineJump = 1211;
			barcode.ScanBarCode("");
			barcode.LineJump = 1;

			value = new string[5];
			lvalue = new string[5];
			fvalue = new string[5];
			// Empty strings rather than null, so replaceTokens can test Length and call Replace on
			// every slot before any filter has run.
			for(int i=0;i<5;i++) {
				value[i] = "";
				fvalue[i] = "";
				lvalue[i] = "";
			}

			qp = openDebenu();
		}

		private DebenuPDFLibraryDLL1613.PDFLibrary openDebenu()
		{
			DebenuPDFLibraryDLL1613.PDFLibrary tmp;
			// Chooses the 64-bit or 32-bit library file from the pointer size, since a process can
			// only load a native DLL built for its own bitness.
			if (IntPtr.Size == 8)
				tmp = new DebenuPDFLibraryDLL1613.PDFLibrary("DebenuPDFLibrary64DLL.dll");
			else {
				tmp = new DebenuPDFLibraryDLL1613.PDFLibrary("DebenuPDFLibraryDLL.dll");
			}

			tmp.UnlockKey("YOUR_DEBENU_LICENSE_KEY");

			return tmp;
		}

		private void MakeTempFolder()
		{
			// no longer needed
		}

		private void DeleteTempFolder()
		{
			// no longer needed
		}

		/// <summary>
		/// Forwards to AddText, which drops empty text, so SetText("") writes nothing.
		/// </summary>
		private void SetText(string text)
		{
			AddText(text);
		}

		/*
		 * Execute a specified command before or after file processing occurs
		 */ 

		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <param name="commandArray">Command followed by its arguments.</param>
		private void ExecuteCommand(String[] commandArray)
		{
			// Builds one command line: the first element is used as given and each later argument
			// is wrapped in double quotes after quotes and percent signs are removed, so values
			// cannot end the quoting or be read as %variables% by cmd. Example: {"run.bat",
			// "a\"b", "50%"} becomes run.bat "ab" "50".
			string commandString = "";

			foreach (string s in commandArray) {
				if (commandString.Length > 0) {
					commandString += " \"" + (s ?? "").Replace("\"", "").Replace("%", "") + "\"";
				} else {
					// if the first string is blank then return immediately
					if (s.Length == 0) {
						return;
					}

					commandString = s;
				}
			}

			// The line is passed to the interpreter after /c; cmdAlternative replaces the
			// interpreter, but /c is passed in either case.
			string command = "cmd.exe";
			if (options.cmdAlternative != "") {
				command = options.cmdAlternative;
			}

			AddText("Executing command: " + command + " /c " + commandArray[0] + "\r\n");
			// Output and error are redirected only when logBatchOutput is set, in which case they
			// are read asynchronously line by line; an unread pipe would stall the command.
			Process process = System.Diagnostics.Process.Start(new ProcessStartInfo(command, "/c " + commandString) {
				CreateNoWindow = true,
				UseShellExecute = false,
				RedirectStandardError = options.logBatchOutput,
				RedirectStandardOutput = options.logBatchOutput
			});

			if (options.logBatchOutput) {
				process.OutputDataReceived += new DataReceivedEventHandler(
					(object sender, DataReceivedEventArgs e) => {
						// At end of stream e.Data is null, so the handler passes just a line
						// break, which AddText ignores.
						AddText(e.Data + "\r\n");
					}
				);

				process.BeginOutputReadLine();

				process.ErrorDataReceived += new DataReceivedEventHandler(
					(object sender, DataReceivedEventArgs e) => {
						AddText(e.Data + "\r\n");
					}
				);

				process.BeginErrorReadLine();
			}

			// Blocks the timer thread until the command ends, so the next file does not start
			// while a hook is still running.
			process.WaitForExit();

			AddText("Completed command with exit code: " + process.ExitCode + "\r\n\r\n");

			process.Close();
		}

		private void AddText(string text)
		{
			// Bare line breaks and empty strings are dropped so blank spacer lines never reach the
			// log window or the log file.
			if (text == "\r\n")
				return;

			if (text.Length == 0)
				return;

			// Add log information originating from C# code only
			AddLog(null, TREENODETYPE.UNSPECIFIED, LOGTYPES.INFO, text);
		}

		private delegate void SetTextCallback(string text);

		/// <summary>
		/// Print messages in log window and output to log files
		/// </summary>
		/// <param name="tmrState">Timer state client data</param>
		/// <param name="type">Log type</param>
		/// <param name="str">Message</param>
		private void AddLog(TimerState tmrState, TREENODETYPE nodeType, LOGTYPES type, String str)
		{
			DateTime now = DateTime.Now;

			if (tmrState != null) {
				tmrState.logType = type;
				tmrState.nodeType = nodeType;
			}

			string strDate = now.Year.ToString("0000") + "-" + now.Month.ToString("00") + "-" + now.Day.ToString("00");
			strDate += " " + now.ToString("HH") + "-" + now.Minute.ToString("00") + "-" + now.Second.ToString("00");
			// Line breaks inside the message become spaces so every log entry stays on one line.
			str = str.Replace("\r\n", " ");
			// Example: a message done of type INFO becomes the timestamp, a colon, INFO, a colon
			// and done, ended by a line break.
			string logLine = strDate + ":" + type.ToString() + ":" + str + "\r\n";

			options.AddDebug("BarFiler: AddText: " + logLine + "\r\n");

			// The text is put in the state field that matches its type so SetStatusBoxes can show
			// it; the fields are emptied again after the form is updated so the next refresh does
			// not repeat it.
			if (tmrState != null) {
				if (type == LOGTYPES.ERROR) {
					tmrState.errorMessage = str;
				} else if (type == LOGTYPES.INFO || type == LOGTYPES.BATCH || type == LOGTYPES.BARCODE_INFO) {
					tmrState.info = str;
				} else if (type == LOGTYPES.WARNING) {
					tmrState.warning = str;
				} else if (type == LOGTYPES.BARCODE) {
					tmrState.barcodeInfo = str;
				}

				SetStatusBoxes(tmrState);
			}

			bool doAddText = true;
			// An ERROR with empty text only refreshes the status boxes; ProcessFile uses this at
			// the start of each file to clear the error box without writing a log line.
			if (type == LOGTYPES.ERROR && str.Length == 0) {
				doAddText = false;
			}

			if (doAddText) {
				if (mainForm != null) {
					mainForm.AddText(logLine);
				} else if (barFilerService != null) {
					barFilerService.AddText(logLine);
				}
				SaveText(logLine);
			}

			if (tmrState != null) {
				if (type == LOGTYPES.ERROR) {
					tmrState.errorMessage = "";
				} else if (type == LOGTYPES.INFO || type == LOGTYPES.BATCH) {
					tmrState.info = "";
				} else if (type == LOGTYPES.WARNING) {
					tmrState.warning = "";
				}

				// Whatever the type, these three fields end up empty after the update, while
				// barcodeInfo keeps its value.
				tmrState.errorMessage = "";
				tmrState.info = "";
				tmrState.warning = "";
			}
		}

		/// <summary>
		/// Hides all but the last four characters: a 10-character key becomes six asterisks
		/// followed by its final four, and a key of four characters or fewer is masked completely.
		/// </summary>
		private static string MaskKey(string key)
		{
			if (string.IsNullOrEmpty(key)) {
				return "";
			}

			if (key.Length <= 4) {
				return new string('*', key.Length);
			}

			return new string('*', key.Length - 4) + key.Substring(key.Length - 4);
		}

		public void CheckLicense()
		{
			options.AddDebug("BarFiler: CheckLicense\r\n");

			// Both flags go back to the evaluation state before checking, so every call judges the
			// keys afresh.
			dmoCopy = dmo = true;

			CheckLicenseA();

			SetText("");

			if (dmoCopy) {
				AddText("This is an evaluation version of the program.\r\n\r\n");
				AddText("The current value for the license key is displayed below:\r\n\r\n" + MaskKey(options.LicenseKey) + "\r\n\r\n");

				// dmo cleared while dmoCopy is still set means a time-limited key was accepted.
				if (dmo) {
					AddText("To stop the pop up boxes from displaying please contact sales@vendor.example for a license key.\r\n");
				} else {
					AddText("The Trial Version Key is valid and pop up boxes are currently suppressed.");
				}
			}

			options.AddDebug("BarFiler: end of CheckLicense\r\n");
		}

		private void CheckLicenseA()
		{
			options.AddDebug("BarFiler: CheckLicenseA\r\n");

			// Returns at once when dmo has already been cleared.
			if (!dmo) {
				return;
			}

			// Trim to remove \r\n characters that had become part of the license key
			options.LicenseKey = options.LicenseKey.Trim();

			// An empty key leaves the evaluation state unchanged.
			if (options.LicenseKey.Length == 0) {
				return;
			}

			AddText("LicenseKey is " + MaskKey(options.LicenseKey) + " and LicenseKeyFromRegistry is " + MaskKey(options.LicenseKeyFromRegistry));

			// Checks run in order: the entered key and then the registry key as full licenses,
			// then the same two as time-limited keys; the first success returns.
			if (CheckFullLicense(options.LicenseKey)) {
				dmo = false;
				dmoCopy = false;
				AddText("LicenseKey is full license");
				return;
			}

			if (CheckFullLicense(options.LicenseKeyFromRegistry)) {
				dmo = false;
				dmoCopy = false;
				AddText("LicenseKeyFromRegistry is full license");
				return;
			}

			// Current time as whole seconds since the Unix epoch in UTC, compared below with the
			// value DecodeLicense returns.
			TimeSpan diff = DateTime.UtcNow - new DateTime(1970, 1, 1);
			uint cur = (uint)diff.TotalSeconds;

			uint exp = DecodeLicense(options.LicenseKey);

			// A time-limited key is accepted when its expiry is not in the past and lies at most
			// 2592000*2 seconds ahead; a key that fails to decode gives 0 and so is rejected.
			if (exp >= cur && (exp - cur) <= 2592000*2) {
				dmo = false;
				AddText("LicenseKey is valid demo license");
				return;
			}

			exp = DecodeLicense(options.LicenseKeyFromRegistry);

			if (exp >= cur && (exp - cur) <= 2592000*2) {
				dmo = false;
				AddText("LicenseKeyFromRegistry is valid demo license");
				return;
			}
		}

		public bool CheckFullLicense(string license)
		{
			options.AddDebug("BarFiler: CheckFullLicense\r\n");
			// A key passes if either character-position check accepts it.
			return CheckFullLicenseForms(license) || CheckFullLicenseServer(license);
		}

		public bool CheckFullLicenseForms(string k)
		{
			options.AddDebug("BarFiler: CheckFullLicenseForms\r\n");

			// Accepts only a 32-character key whose fixed positions hold fixed characters, the
			// other positions being free; any other length is rejected before indexing, so short
			// keys cannot throw.
			if (k.Length != 32)
				return false;

			if (k[0] != 'h')
				return false;

			if (k[1] != 'a')
				return false;

			if (k[4] != 'Q')
				return false;

			if (k[5] != 'r')
				return false;

			if (k[6] != '7')
				return false;

			if (k[7] != '8')
				return false;

			if (k[8] != 'w')
				return false;

			if (k[11] != 'n')
				return false;

			if (k[16] != '0')
				return false;

			if (k[17] != 'K')
				return false;

			if (k[18] != 'x')
				return false;

			if (k[19] != 'b')
				return false;

			if (k[20] != 'F')
				return false;

			if (k[22] != '4')
				return false;

			if (k[24] != 'k')
				return false;

			if (k[25] != 'a')
				return false;

			if (k[26] != 'p')
				return false;

			if (k[27] != 'W')
				return false;

			if (k[30] != 'B')
				return false;

			if (k[31] != 'F')
				return false;

			return true;
		}
			
		public bool CheckFullLicenseServer(string k)
		{
			options.AddDebug("BarFiler: CheckFullLicenseServer\r\n");

			// Same structure as CheckFullLicenseForms, with its own set of required positions and
			// characters.
			if (k.Length != 32)
				return false;

			if (k[0] != '0')
				return false;

			if (k[1] != 'f')
				return false;

			if (k[2] != 'N')
				return false;

			if (k[3] != 'c')
				return false;

			if (k[4] != '4')
				return false;

			if (k[6] != 's')
				return false;

			if (k[8] != '9')
				return false;

			if (k[10] != 'z')
				return false;

			if (k[11] != 'N')
				return false;

			if (k[12] != 'j')
				return false;

			if (k[13] != 'd')
				return false;

			if (k[14] != 'k')
				return false;

			if (k[16] != '9')
				return false;

			if (k[17] != '1')
				return false;

			if (k[18] != 'B')
				return false;

			if (k[19] != 'z')
				return false;

			if (k[21] != 'b')
				return false;

			if (k[22] != 's')
				return false;

			if (k[23] != 'f')
				return false;

			if (k[26] != 'k')
				return false;

			if (k[27] != 's')
				return false;

			if (k[29] != '2')
				return false;

			if (k[30] != 'B')
				return false;

			if (k[31] != 'S')
				return false;

			return true;
		}

		private uint DecodeLicense(string license)
		{
			options.AddDebug("BarFiler: DecodeLicense\r\n");

			string key = "LICENSE_KEY_HERE";

			// Only 32 characters are accepted, giving 16 bytes after hex conversion, which form
			// four big-endian words and two cipher blocks.
			if (license.Length != 32) {
				return 0;
			}

			// The cipher key is the ASCII bytes of the fixed key string.
			Simias.Encryption.Blowfish blowfish = new Simias.Encryption.Blowfish(StrToByteArray(key));

			byte[] bytes = HexStrToByteArray(license);
			uint[] b = ByteToUintArray(bytes);

			// Each Decipher call decrypts one 64-bit block held as two 32-bit words.
			blowfish.Decipher(ref b[0], ref b[1]);
			blowfish.Decipher(ref b[2], ref b[3]);

			string str = "";
			// The decrypted words are turned back into 16 characters, low byte first, and parsed
			// as a decimal number; text that is not a valid unsigned number gives 0.
			str = UintArrayToString(b);

			return StringToUint(str);
		}

		private uint[] ByteToUintArray(byte[] byteLic)
		{
			// Packs 16 bytes into four words via ByteToUint; fewer than 16 bytes throws an index
			// exception.
			return new uint[] { ByteToUint(byteLic, 0), ByteToUint(byteLic, 1), ByteToUint(byteLic, 2), ByteToUint(byteLic, 3) };
		}

		private uint StringToUint(string str)
		{
			// Any parse failure, including overflow or non-digit text, yields 0, which
			// CheckLicenseA treats as an expired key.
			try {
				return Convert.ToUInt32(str);
			} catch (Exception) {
				return 0;
			}
		}

		private string UintArrayToString(uint[] vals)
		{
			return UintToString(vals[0]) + UintToString(vals[1]) + UintToString(vals[2]) + UintToString(vals[3]);
		}

		private string UintToString(uint val)
		{
			// Low byte first: 0x34333231 becomes the text 1234, which is the reverse of the
			// big-endian packing in ByteToUint.
			return "" + (char)(val & 0xff) + (char)((val >> 8) & 0xff) + (char)((val >> 16) & 0xff) + (char)((val >> 24) & 0xff);
		}

		private uint ByteToUint(byte[] input, uint n)
		{
			uint tmp;
			// Big-endian: bytes 01 02 03 04 at offset n*4 give 0x01020304.
			tmp = (uint)input[n * 4] * 256 * 256 * 256;
			tmp += (uint)input[n * 4 + 1] * 256 * 256;
			tmp += (uint)input[n * 4 + 2] * 256;
			tmp += (uint)input[n * 4 + 3];
			return tmp;
		}

		static private Byte[] StrToByteArray(string str)
		{
			System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
			// ASCII encoding turns any character outside ASCII into a question mark.
			return encoding.GetBytes(str);
		}

		byte[] StrToUTF8ByteArray(string str)
		{
			// A zero byte is appended so the array can be passed to the native helper as a
			// null-terminated UTF-8 string.
			Byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(str);
			Array.Resize(ref byteArray, byteArray.Length + 1);
			byteArray[byteArray.Length - 1] = 0;
			return byteArray;
		}

		static private Byte[] HexStrToByteArray(string str)
		{
			byte[] bytes;
			// Converts each pair of characters: subtracting 48 maps 0-9 to 0-9 and a further 7
			// maps A-F to 10-15, so 1F gives 0x10 + 15 = 0x1F; only uppercase hex gives these
			// values, and an odd last character is ignored.
			uint number = (uint)(str.Length) / 2;
			bytes = new Byte[number];

			for (int i=0;i < number;i++) {
				uint a = str[i * 2] - (uint)48;
				if (a > 9) a -= (uint)7;
				a *= (uint)16;
				bytes[i] = (Byte)a;
				a = str[i * 2 + 1] - (uint)48;
				if (a > 9) a -= (uint)7;
				bytes[i] += (Byte)a;
			}

			return bytes;
		}

		void StartLog(DateTime startTime)
		{
			options.AddDebug("BarFiler: StartLog\r\n");

			if (!options.createLogFiles) {
				return;
			}

			// setlogFile derives the log file name from the batch start time.
			options.setlogFile(startTime);

			String file = options.logFile;

			try {
				// With clearLogFiles the previous log is deleted first; otherwise the StreamWriter
				// appends to it.
				if (options.clearLogFiles) {
					System.IO.File.Delete(file);
				}

				pwriter = new StreamWriter(file, true);
			} catch (Exception e) {
				String msg = "Cannot create log file: ";
				msg += e.Message;
				msg += "\r\n";

				AddText(msg);

				// After a failure logging stays false, so SaveText and EndLog do nothing for this
				// batch while messages still reach the window.
				logging = false;
				return;
			}

			logging = true;
		}

		/// <summary>
		/// Alert the user using a message box
		/// </summary>
		/// <param name="msg">Message</param>
		/// <remarks>
		/// The message box must appear on the main thread.
		/// </remarks>
		private void AlertBox(String msg)
		{
			options.AddDebug("BarFiler: AlertBox " + msg + "\r\n");
			if (mainForm != null) {
				mainForm.AlertBox(msg);
			}
		}

		private bool AlertBoxYesNo(String msg, String title)
		{
			options.AddDebug("BarFiler: AlertBoxYesNo " + msg + "\r\n");
			return mainForm.AlertBoxYesNo(msg, title);
		}

		void EndLog()
		{
			options.AddDebug("BarFiler: EndLog\r\n");

			// The result tree is refreshed even when log files are off; it is saved to
			// treeViewFile only while a log file is open.
			if (mainForm != null) {
				mainForm.RefreshDataTree();
			}

			if (!options.createLogFiles) {
				return;
			}

			if (!logging) {
				return;
			}

			// Errors while closing the log or saving the tree are swallowed so the end of a batch
			// is not interrupted by logging.
			try {
				pwriter.Close();
				logging = false;

				if (options.saveResultsTree && mainForm != null) {
					mainForm.SaveDataTree(options.treeViewFile);
				}

			} catch (Exception) {
			}
		}

		void SaveText(String text)
		{
			options.AddDebug("BarFiler: SaveText\r\n");

			if (!options.createLogFiles) {
				return;
			}

			if (!logging) {
				return;
			}

			// Flushes after every entry so the file on disk holds every message written so far.
			try {
				pwriter.Write(text);
				pwriter.Flush();
			} catch (Exception) {
			}

			options.AddDebug("BarFiler: end of SaveText\r\n");
		}

		private void WaitForCompletion(TimerState tmrState)
		{
			options.AddDebug("BarFiler: WaitForCompletion\r\n");

			// The status fields are reset first so the boxes show this file only.
			tmrState.scanning = true;
			tmrState.currentBarcodeValue = "";
			tmrState.pageRange = "";
			tmrState.currentDest = RENAME_DESTINATIONS.OUTPUT_FOLDER;
			tmrState.currentUnfilteredBarcodeValue = "";
			tmrState.currentBarcodeRect = Rectangle.Empty;
			tmrState.errorMessage = "";
			tmrState.warning = "";

			// Progress is kept in kilobytes: the file's size is added in proportion to the scan
			// percentage, then set to the exact target at the end. Example: a 2048 KB file at 50%
			// adds 1024 KB.
			long initialCompletedInputSize = tmrState.completedInputSize;
			long targetCompletedInputSize = initialCompletedInputSize + tmrState.currentInputFile.Length / 1024;

			// 1: scan in progress
			while (barcode.ScanBarCodeWait(50) == 1) {
				tmrState.scanPcnt = barcode.GetProgress();

				SetStatusBoxesFromState(tmrState);

				tmrState.runningBarcodeCount = barcode.GetBarCodeCount();
				tmrState.currentUnfilteredBarcodeValue = barcode.GetBarString(0);
				tmrState.currentPage = barcode.GetBarStringPage(0);

				tmrState.completedInputSize = initialCompletedInputSize + tmrState.currentInputFile.Length * barcode.GetProgress() / 100 / 1024;
			}

			tmrState.completedInputSize = targetCompletedInputSize;
		}

		private void convertResults(TimerState tmrState, string outputResultsPath, string outputImagePath)
		{
			options.AddDebug("BarFiler: convertResults\r\n");

			// GetTempFileName creates an empty .tmp file; the results go to a .csv name beside it
			// and both files are deleted at the end.
			string tmpPath = System.IO.Path.GetTempFileName();
			string csvPath = tmpPath.Replace(".tmp", ".csv");

			barcode.SaveResults(csvPath);

			// When results.csv already exists, the header row of the new results is skipped so the
			// file keeps a single header.
			bool append = false;
			if (System.IO.File.Exists(outputResultsPath)) {
				append = true;
			}

			using StreamReader reader = new StreamReader(csvPath);
			using StreamWriter writer = new StreamWriter(outputResultsPath, true);

			FileInfo fileInfo = new FileInfo(outputImagePath);

			// Date, time and page count prefix each data row when resultsAddDateTime is set, and
			// the header row gets matching column names.
			string info = System.DateTime.Now.Year.ToString("0000")	+ "," + System.DateTime.Now.Month.ToString("00") + "," + System.DateTime.Now.Day.ToString("00");
			info += "," + System.DateTime.Now.ToString("HH") + "," + System.DateTime.Now.Minute.ToString("00") + "," + System.DateTime.Now.Second.ToString("00") + ",";
			info += tmrState.currentPageCount.ToString() + ",";

			string line;

			int lineCount = 0;

			while ((line = reader.ReadLine()) != null) {
				if (lineCount++ == 0 && append) {
					// skip csv headings since appending
				} else {
					string[] parts = line.Split(',');

					// Lines with fewer than two comma-separated fields are dropped.
					if (parts.Length >= 2) {
						// The first two columns of each data row are replaced with the quoted
						// folder and name of the input, because the scan may have run on a
						// temporary rendering of it.
						if (lineCount > 1) {
							parts[0] = "\"" + fileInfo.DirectoryName + "\"";
							parts[1] = "\"" + fileInfo.Name + "\"";
						}

						line = String.Join(",", parts);

						if (options.resultsAddDateTime) {
							if (lineCount == 1) {
								writer.Write("Year,Month,Day,Hour,Minute,Second,Pages,");
							} else {
								writer.Write(info);
							}
						}

						writer.WriteLine(line);
					}
				}
			}

			reader.Close();
			writer.Close();

			System.IO.File.Delete(tmpPath);
			System.IO.File.Delete(csvPath);
		}

		private void turnOffBarcodeTypes(TalmeFen.BarcodeReader barcode)
		{
			// Clears every symbology so SetBarcodeOptions can enable exactly the chosen ones;
			// blank page removal mode also calls it to stop all barcode reading.
			barcode.ReadCode39 = false;
			barcode.ReadCode128 = false;
			barcode.ReadCode25 = false;
			barcode.ReadCode25ni = false;
			barcode.ReadCodabar = false;
			barcode.ReadPDF417 = false;
			barcode.ReadEAN13 = barcode.ReadUPCA = false;
			barcode.ReadEAN8 = false;
			barcode.ReadUPCE = false;
			barcode.ReadMicroPDF417 = false;
			barcode.ReadDataMatrix = false;
			barcode.ReadQRCode = false;
			barcode.ReadCode93 = false;
			barcode.ReadDatabar = false;
		}

		private void SetBarcodeOptions(TimerState tmrState, TalmeFen.BarcodeReader barcode, FileInfo f)
		{
			options.AddDebug("BarFiler: SetBarcodeOptions\r\n");

			// pdfColorDepth 0, 1 and 2 map to 1, 8 and 24 bits per pixel for PDF rendering; other
			// values leave the previous setting in place.
			switch (options.pdfColorDepth) {
				case (int)ColorDepth.BW:
					barcode.PdfBpp = 1;
					break;
				case (int)ColorDepth.GRAY:
					barcode.PdfBpp = 8;
					break;
				case (int)ColorDepth.COLOR:
					barcode.PdfBpp = 24;
					break;
			}

			barcode.PdfDpi = options.pdfDpi;

			// Set rasterization option to be used
			switch(options.pdfRenderEngine) {
				case 0:
					// Debenu
					barcode.PdfImageRasterOptions = 0;
					break;

				case 1:
					// Datalogics
					barcode.PdfImageRasterOptions = 16;
					break;

				case 2:
					// Antigrain
					barcode.PdfImageRasterOptions = 32;
					break;
			}

			// A colour threshold is set only for PDFs rendered at 1 bit per pixel; every other
			// input uses 0.
			if (barcode.PdfBpp == 1 && String.Compare(f.Extension, ".pdf", true) == 0) {
				barcode.ColorThreshold = 128;
			} else {
				barcode.ColorThreshold = 0;
			}

			if (options.outputFormat == 0) {
				currentExtension = f.Extension;
			} else if (options.outputFormat == 1) {
				currentExtension = ".pdf";
			} else if (options.outputFormat == 2) {
				currentExtension = ".tif";
			}

			barcode.TifSplitPath = "";

			if (String.Compare(f.Extension, ".pdf", true) == 0 && options.useDebenu) {
				isPDF = true;
			} else {
				isPDF = false;
			}

			// Each split mode maps to a reader split number; FIXED_INTERVAL adds the page interval
			// to 256, so an interval of 5 gives 261. Modes not listed, such as JPG_MODE, use 0.
			if (options.splitMode == SPLITMODES.DONT_SPLIT) {
				barcode.TifSplitMode = 0;
			} else if (options.splitMode == SPLITMODES.LAST_PAGE) {
				barcode.TifSplitMode = 1;
			} else if (options.splitMode == SPLITMODES.NO_BARCODES) {
				barcode.TifSplitMode = 2;
			} else if (options.splitMode == SPLITMODES.ONLY_BARCODES) {
				barcode.TifSplitMode = 3;
			} else if (options.splitMode == SPLITMODES.NEW_BARCODE) {
				barcode.TifSplitMode = 4;
			} else if (options.splitMode == SPLITMODES.FIXED_INTERVAL) {
				barcode.TifSplitMode = 256 + options.fixedInterval;
			} else {
				barcode.TifSplitMode = 0;
			}

			turnOffBarcodeTypes(barcode);

			barcode.IndexBlankPages = options.removeBlankPages;
			barcode.BlankPageStandardDeviation = (short)options.blankPageStandardDeviation;
			barcode.BlankPageMargin = (short)options.blankPageMargin;
			barcode.LoadXMLSettings("<RectUnits>1</RectUnits>");

			// Code 39
			if (options.barTypes[4]) {
				barcode.ReadCode39 = true;
			}
			// Code 128
			if (options.barTypes[1]) {
				barcode.ReadCode128 = true;
			}
			// Code 2 of 5
			if (options.barTypes[2]) {
				barcode.ReadCode25 = true;
			}
			// Code 2 of 5 non-interleaved
			if (options.barTypes[3]) {
				barcode.ReadCode25ni = true;
			}
			// Codabar
			if (options.barTypes[0]) {
				barcode.ReadCodabar = true;
			}
			// PDF417
			if (options.barTypes[5]) {
				barcode.ReadPDF417 = true;
			}
			// DataMatrix
			if (options.barTypes[9]) {
				barcode.ReadDataMatrix = true;
			}
			// EAN13 / UPCA
			if (options.barTypes[6]) {
				barcode.ReadEAN13 = barcode.ReadUPCA = true;
			}
			// EAN8
			if (options.barTypes[7]) {
				barcode.ReadEAN8 = true;
			}
			// UPCE
			if (options.barTypes[8]) {
				barcode.ReadUPCE = true;
			}
			// QR Code
			if (options.barTypes[10]) {
				barcode.ReadQRCode = true;
			}
			// Code 93
			if (options.barTypes[11]) {
				barcode.ReadCode93 = true;
			}
			// Databar
			if (options.barTypes[12]) {
				barcode.ReadDatabar = true;
			}

			barcode.Pattern = options.Pattern;
			barcode.PdfImageOnly = options.pdfImageOnly;

			barcode.MaxLength = (short)options.MaxLength;	// Max / Min length
			barcode.MinLength = (short)options.MinLength;
			// One Checksums option drives checksum checking for both Code 2 of 5 and Code 39.
			barcode.Code25Checksum = barcode.Code39Checksum = options.Checksums;
			barcode.ShowCheckDigit = options.ShowChecksums;
			if (options.Deskew) {
				barcode.DeskewMode = 5;
			} else {
				barcode.DeskewMode = 2;
			}


			// fill the background if the barcodes have minimum spaces around them
			if (options.MinSpace) {
				barcode.MinSpaceBarWidth = 2;
			} else {
				barcode.MinSpaceBarWidth = 0;
			}


			barcode.Despeckle = options.Despeckle;
			if (options.NoiseReduction) {
				barcode.NoiseReduction = 10;
			} else {
				barcode.NoiseReduction = 0;
			}
			barcode.MedianFilter = options.medianFilter;
			barcode.MultipleRead = true;
			barcode.LoadXMLSettings("<PdfImageExtractOptions>7</PdfImageExtractOptions>");      // 7: Correct inverted image, 5: Don't create images smaller than 100 bytes

			// User-supplied XML settings are applied after the built-in ones, so they override
			// anything set above but not LineJump, numeric reading, page number, scan zone,
			// per-page limit or timeout, which are set afterwards.
			barcode.LoadXMLSettings(options.advanced);

			barcode.LineJump = options.LineJump;    // Improve scanning performance on black and white documents

			// Numeric reading is needed when values must parse as integers, as checkForSequence
			// requires.
			if (options.numericValues || options.sequentialValues) {
				barcode.ReadNumeric = true;
			}

			// PageNo 0 scans every page; the non-split modes can limit the scan to page 1 or to
			// the last page.
			barcode.PageNo = 0;
			if (modeDontSplit()) {
				if (options.BarcodesOnPage1 || (options.splitMode == SPLITMODES.DONT_SPLIT_SCAN_FIRST_PAGE)) {
					barcode.PageNo = 1;
				} else if (options.splitMode == SPLITMODES.DONT_SPLIT_SCAN_LAST_PAGE) {
					barcode.PageNo = tmrState.currentPageCount;
				} else if (options.splitMode == SPLITMODES.REMOVE_BLANK_PAGES) {
					// Blank page removal scans with every symbology off, so only blank pages are
					// detected.
					turnOffBarcodeTypes(barcode);
				}
			}

			// fixed barcode zone
			if (options.useBarcodeZone) {
				// rectangle as a percentage of the page width and height
				Rectangle zoneRect = new Rectangle(options.leftPos, options.topPos,
					options.rightPos - options.leftPos,
					options.bottomPos - options.topPos);

				barcode.SetScanRect(zoneRect, 1);
			} else {
				// Without a zone the full 0-100 rectangle is set, replacing any zone left from an
				// earlier file.
				barcode.SetScanRect(new Rectangle(0, 0, 100, 100), 1);
			}

			// Maximum barcodes to read per page
			if (options.multipleBarcodes) {
				// 0 removes the per-page limit; 1 keeps a single barcode per page.
				barcode.MaxBarcodesPerPage = 0;
			} else {
				barcode.MaxBarcodesPerPage = 1;
			}

			barcode.TimeOut = options.timeOut;	// seconds
		}

		private void collectResults(TimerState tmrState, FileInfo f)
		{
			options.AddDebug("BarFiler: collectResults\r\n");

			// Blank pages are gathered first so blankPages is ready before any output range is
			// built.
			getBlankPageResults(tmrState);
			getBarcodeResults(tmrState, f);
		}

		private void getBarcodeResults(TimerState tmrState, FileInfo f)
		{
			// A negative count is a scan error; the arrays are left as they are and ProcessFile
			// handles that case.
			if (nBarcodes < 0) {
				return;
			}

			barcodeValues = new string[nBarcodes];
			barcodePages = new int[nBarcodes];
			barcodeRects = new Rectangle[nBarcodes];
			barcodeInfos = new string[nBarcodes];

			// Reader indexes start at 1 while the arrays start at 0, so barcode i lands in slot
			// i-1.
			for (int i = 1; i <= nBarcodes; i++) {
				barcodeValues[i - 1] = barcode.GetBarString(i);
				barcodePages[i - 1] = barcode.GetBarStringPage(i);
				barcodeRects[i - 1] = barcode.GetBarStringRect(i);

				barcodeInfos[i - 1] = "page = " + barcodePages[i - 1] + ", value = " + barcodeValues[i - 1];
				AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.BARCODE, barcodeInfos[i - 1]);

				// The barcode-value hook runs once per barcode with the file path, total count,
				// index, page and value as quoted arguments.
				ExecuteCommand(new String[] { options.cmdBarcodeValue, f.FullName, nBarcodes.ToString(), i.ToString(), barcodePages[i - 1].ToString(), barcodeValues[i - 1] });
			}
		}

		private void getBlankPageResults(TimerState tmrState)
		{
			// Reset to null first so blankPageInRange reports nothing when removal is off.
			blankPages = null;
			if (!options.removeBlankPages) {
				return;
			}

			int n = barcode.GetBlankPageCount();

			String blankInfo = " blank pages";

			options.AddDebug(n + " blank pages\r\n");

			if (n <= 0) {
				n = 0;
			} else {
				blankInfo += " (";
			}

			blankPages = new int[n];

			int pageCount = 0;
			int previousPage = 0;
			int maxLength = 80;

			// append up to 80 characters of page numbers - skipping duplicates
			for (int i = 1; i <= n; i++) {
				int curPage = barcode.GetBlankPage(i);

				// Consecutive repeats of a page are skipped: the first pageCount slots hold
				// distinct pages in the order the reader reports them, and unused trailing slots
				// stay 0.
				if (curPage != previousPage) {
					blankPages[pageCount] = barcode.GetBlankPage(i);

					// Once the text passes 80 characters, later pages are still stored but no
					// longer listed and an ellipsis is added. Example: reported pages 3, 3, 7 give
					// 2 blank pages (3, 7).
					if (blankInfo.Length <= maxLength) {
						if (i > 1) {
							blankInfo += ", ";
						}

						// add page number
						blankInfo += blankPages[pageCount];
					}

					pageCount++;
					previousPage = curPage;
				}
			}

			if (blankInfo.Length > maxLength) {
				blankInfo += "...";
			}

			n = pageCount;
			if (n > 0) {
				blankInfo += ")";
			}

			blankInfo = n + blankInfo;

			AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.INFO, blankInfo);

			foreach (int i in blankPages) {
				options.AddDebug(i + " is a blank page\r\n");
			}
		}

		private string getBarString(int i)
		{
			options.AddDebug("BarFiler: getBarString\r\n");

			// Out-of-range numbers give an empty string instead of throwing; callers pass 0 or -1
			// to mean no barcode.
			if (i <= 0) {
				return "";
			}

			if (i > barcodeValues.Length) {
				return "";
			}

			return barcodeValues[i - 1];
		}

		private int getBarStringPage(int i)
		{
			options.AddDebug("BarFiler: getBarStringPage\r\n");

			// Numbers below 1 give -1 and numbers past the end give 1; with no barcodes,
			// getBarStringPage(1) is 1, so ProcessFile sees no pages before a first barcode.
			if (i <= 0) {
				return -1;
			}

			if (i > barcodePages.Length) {
				return 1;
			}

			return barcodePages[i - 1];
		}

		private Rectangle getBarStringRect(int i)
		{
			options.AddDebug("BarFiler: getBarStringPage\r\n");

			// Out-of-range numbers give an empty rectangle, which is what renameSplitFileX passes
			// on when there is no barcode.
			if (i <= 0) {
				return Rectangle.Empty;
			}

			if (i > barcodePages.Length) {
				return Rectangle.Empty;
			}

			return barcodeRects[i - 1];
		}

		private bool checkForSequence()
		{
			options.AddDebug("BarFiler: checkForSequence\r\n");

			// With no barcodes the test passes trivially.
			if (nBarcodes == 0) {
				return true;
			}

			AddText("Checking that values are in sequential order\r\n");

			bool[] discarded;
			int expected = -1;
			int i;
			string prevStr = "";

			discarded = new bool[nBarcodes];

			// Each value must be one more than the last accepted value; a jump of more than 100
			// either way marks a stray read to drop, while a smaller gap fails the test. Example:
			// 5, 6, 900, 7 keeps 5, 6, 7, while 5, 6, 9 fails.
			for (i = 1; i <= nBarcodes; i++) {
				string curStr = getBarString(i);
				int curVal;

				discarded[i - 1] = false;

				// A value that is not an integer fails the whole test.
				if (!int.TryParse(curStr, out curVal)) {
					AddText("Could not convert value " + curStr + " to integer\r\n");
					return false;
				}

				if (i == 1 || expected == curVal) {
					expected = curVal + 1;
					prevStr = curStr;
				} else { 
					// try to handle reset to zero or maximum value
					if (Math.Abs(expected - curVal) > 100) {
						// can't sort this out (e.g. 003 997 times out of sequence)
						// ignore it for the moment
						discarded[i - 1] = true;
					} else {
						// definite out of sequence
						AddText("Sequential order test failed with values " + prevStr + " and " + curStr + "\r\n");
						return false;
					}
				}
			}

			// discard discarded items
			string[] tVal;
			int[] tPage;
			Rectangle[] tRect;
			string[] tInfo;
			int j;

			tVal = new string[nBarcodes];
			tPage = new int[nBarcodes];
			tRect = new Rectangle[nBarcodes];
			tInfo = new string[nBarcodes];
			j = 0;

			for (i = 1; i <= nBarcodes; i++) {
				if (discarded[i - 1]) {
					// discard
					AddText("Removing out of sequence result " + getBarString(i) + " on page " + getBarStringPage(i) + "\r\n");
				} else {
					tVal[j] = getBarString(i);
					tPage[j] = getBarStringPage(i);
					tRect[j] = getBarStringRect(i);
					tInfo[j] = barcodeInfos[i - 1];
					j++;
				}
			}

			// The value, page, rectangle and info arrays are replaced by the kept entries and
			// nBarcodes shrinks to match, so later lookups by barcode number skip the dropped reads.
			barcodeValues = tVal;
			barcodePages = tPage;
			barcodeRects = tRect;
			barcodeInfos = tInfo;
			nBarcodes = j;

			return true;
		}

		private void displayScanErrorText()
		{
			// Turns the reader's last error code into a message; codes without a case print
			// Undefined error with the number.
			string cause = "Undefined error";
			int lastError = barcode.GetLastError();

			switch (lastError) {
				case 1000:
					cause = "Failed to load SoftekBarcodePDF.dll";
					break;
				case 1001:
					cause = "Failed to find a function in SoftekBarcodePDF.dll";
					break;
				case 1002:
					cause = "Failed to get the path for the temp file folder";
					break;
				case 1003:
					cause = "Failed to generate a temporary name";
					break;
				case 1004:
					cause = "Failed to generate a temp file name";
					break;
				case 1005:
					cause = "Failed to load SoftekBarcodePDF.dll";
					break;
				case 1006:
					cause = "Failed to find a function in SoftekBarcodePDF.dll";
					break;
				case 1007:
					cause = "Failed to load SoftekBarcodePDF.dll";
					break;
				case 1008:
					cause = "Failed to find a function in SoftekBarcodePDF.dll";
					break;
				case 1009:
					cause = "Failed to open a BMP file";
					break;
				case 1010:
					cause = "Failed to read BMP file header";
					break;
				case 1011:
					cause = "Failed to read BMP file info";
					break;
				case 1012:
				case 1013:
					cause = "Memory allocation problem when";
					break;
				case 1014:
					cause = "Error creating bitmap handle";
					break;
				case 1015:
					cause = "Failed to create handle for URL";
					break;
				case 1016:
					cause = "Failed to open requested URL";
					break;
				case 1017:
					cause = "Failed to open temporary file for contents of URL";
					break;
				case 1018:
					cause = "File open failed.";
					break;
				case 1019:
					cause = "Null dib handle supplied to mtScanBarCodeFromDIB";
					break;
				case 1020:
					cause = "Failed to find a function in SoftekBarcodePDF.dll";
					break;
				case 1021:
					cause = "Failed to load SoftekBarcodePDF.dll";
					break;
				case 1024:
					cause = "Time out occurred for one of";
					break;
				case 2000:
					cause = "Failed to load pdf2image.dll";
					break;
				case 2001:
					cause = "PDF conversion returned zero";
					break;
				case 2002:
					cause = "Failed to load pdf2image.dll";
					break;
				case 2003:
					cause = "Failed to load a function in";
					break;
				case 2004:
					cause = "PDF conversion returned null handle";
					break;
				case 2005:
					cause = "Failed to load pdf2tif.dll";
					break;
				case 2006:
				case 2007:
					cause = "Failed to find a function in pdf2image.dll";
					break;
				case 2008:
				case 2009:
					cause = "Requested page number is out of range";
					break;
				case 2010:
				case 2011:
					cause = "PDF conversion failed";
					break;
				case 2012:
				case 2013:
					cause = "Failed to find a function in";
					break;
				case 2014:
					cause = "Failed to load file as a PDF";
					break;

				case 2015:
					cause = "Failed to generate full path name";
					break;

				case 2016:
					cause = "No access to document";
					break;

				case 2100:
					cause = "Failed to load debenu library";
					break;

				case 2101:
					cause = "Failed to unlock debenu library";
					break;

				case 2102:
					cause = "Failed to create instance of debenu library";
					break;

				case 2103:
					cause = "Failed to load file into debenu library";
					break;

				case 2104:
					cause = "Failed to render a page to memory";
					break;

				case 2105:
					cause = "Failed to open TIF file";
					break;

				case 2106:
					cause = "Failed to render page to black and white";
					break;

				case 2107:
					cause = "Failed to load images from a page";
					break;

				case 2108:
					cause = "Failed to select page";
					break;

				case 2109:
				case 2110:
					cause = "Failed to create bitmap from debenu data";
					break;

				case 3000:
				case 3001:
					cause = "Failed to connect to COM server PDF2ImageCOM.exe";
					break;
				case 3002:
					cause = "Get page count function failed";
					break;
				case 3003:
					cause = "Get page box function failed";
					break;
				case 3004:
					cause = "Internal error in PDFToImageDrawToHDC";
					break;

				case 4000:
				case 4001:
					cause = "Failed to connect to COM server PDF2TIFCOM.exe";
					break;
			}

			AddText("Error: " + cause + "(" + lastError + ")\r\n");
		}
			
		private void ProcessFile(TimerState tmrState, FileInfo f)
		{
			options.AddDebug("BarFiler: ProcessFile\r\n");

			// Marks a file to be copied whole to the exception folder instead of being split.
			bool noCreate = false;

			try {
				if (dbg) AddText("Creating TalmeFen.BarcodeReader object\r\n");

				if (dbg) AddText("Setting options for TalmeFen.BarcodeReader object\r\n");

				AddLog(null, TREENODETYPE.INPUT, LOGTYPES.INPUT, f.Name);

				// Counted per attempt, so a file that is retried later gets a new input number.
				inputFileIndex++;
				fValuesSet = false;
				initFirstValues();

				tmrState.runningBarcodeCount = 0;

				tmrState.currentInputFile = f;
				tmrState.currentBarcodeRect = System.Drawing.Rectangle.Empty;
				tmrState.barcodeInfo = "";
				tmrState.needsReprocess = false;
				tmrState.exceptionDetected = false;

				// An empty ERROR clears the error box on the form without writing to the log.
				AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.ERROR, "");

				/***********************************************************************
                 * Get input file name (with or without extension) and relative path
                 * 
                 * The current input file relative path is used with the new output file templates for
                 * creating output files relative to the top input folder according to input files sub 
                 * folder structure.
                 */

				tmrState.currentInputFileName = tmrState.currentInputFileNameWithExt = f.Name;
				// Relative path: just the name for user-selected files, otherwise the path under
				// the input folder without its leading separator; input folder D1 and file
				// D1\a\x.pdf give a\x.pdf.
				if (tmrState.userSelectedInputFiles) {
					tmrState.currentInputFileRelativePath = f.Name;
				} else {
					if (f.FullName.StartsWith(options.inputFolder)) {
						tmrState.currentInputFileRelativePath = f.FullName.Substring(options.inputFolder.Length + 1);
					} else {
						tmrState.currentInputFileRelativePath = f.Name + options.inputFolder;
					}
				}

				// checkFileModTime throws for a file that is too new; the catch below then marks
				// an exception while needsReprocess is already set, so nextFile retries it.
				checkFileModTime(tmrState, f);
				setFileTypes(tmrState, f);
				// -1 comes from getPDFPageCount when the PDF cannot be opened.
				if (tmrState.currentPageCount == -1) {
					// error occurred
					tmrState.errorMessage = "Cannot determine page count for current document";

					AddText(tmrState.errorMessage + "\r\n");

					throw new Exception(tmrState.errorMessage);
				}

				SetBarcodeOptions(tmrState, barcode, f);
				tmrState.outputFileError = false;

				// Convert-only mode skips scanning and treats the file as having no barcodes.
				if (options.splitMode == SPLITMODES.CONVERT_FORMAT_ONLY) {
					nBarcodes = 0;
				} else if (isPDF && !options.pdfImageOnly && options.renderWithDebenu) {
					// render the PDF to TIF using debenu
					string debenuFile = debenuConvert(tmrState, f.FullName);

					// The rendered TIFF is scanned instead of the PDF; ScanBarCodeInBackground
					// returns 0 when the scan started, and a failure here throws so the file is
					// marked as an exception.
					if (barcode.ScanBarCodeInBackground(debenuFile) == 0) {
						WaitForCompletion(tmrState);
						nBarcodes = barcode.GetScanExitCode();
					} else {
						tmrState.errorMessage = "Scan failed to start";

						AddText(tmrState.errorMessage + "\r\n");
						displayScanErrorText();

						throw new Exception(tmrState.errorMessage);
					}

					if (options.createLogFiles) {
						convertResults(tmrState, resultsPath, f.FullName);
					}

					// The temporary rendering is deleted once the scan and the results export are
					// done.
					System.IO.File.Delete(debenuFile);
				} else {
					// A scan that fails to start on this path returns without throwing, so
					// exceptionDetected stays false.
					if (barcode.ScanBarCodeInBackground(f.FullName) == 0) {
						WaitForCompletion(tmrState);
						nBarcodes = barcode.GetScanExitCode();
					} else {
						tmrState.errorMessage = "Scan failed to start";

						AddText("Scan failed to start\r\n");
						displayScanErrorText();

						return;
					}

					if (options.createLogFiles) {
						convertResults(tmrState, resultsPath, f.FullName);
					}
				}

				// Per-file status is cleared before splitting so the boxes show only this file's
				// outputs.
				tmrState.currentBarcodeValue = "";
				tmrState.currentOutputRelativePath = "";
				tmrState.unfilteredBarcodeValue = "";
				tmrState.currentPage = 0;
				tmrState.currentUnfilteredBarcodeValue = "";
				tmrState.runningBarcodeCount = nBarcodes;
				tmrState.splitting = true;

				// A single barcode is logged with its value and other counts with the number only;
				// in blank page mode nothing is logged unless exactly one barcode was found.
				if (nBarcodes == 1) {
					AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.INFO, nBarcodes + " barcode (" + barcode.GetBarString(1) + "), " + tmrState.currentPageCount + " page(s)");
				} else if (modeBarcodeReading()) {
					AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.INFO, nBarcodes + " barcode(s), " + tmrState.currentPageCount + " page(s)");
				}

				// warning if input TIF file is compressed with OLD JPEG mode
				if (barcode.GetLastWarning() == 1034) {
					AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.WARNING, "TIF file compressed with Old-Style jpeg detected - change compression!");
				}

				// Results must be copied out of the reader before filtering, since every later
				// step reads the arrays, not the reader.
				collectResults(tmrState, f);

				tmrState.warning = tmrState.errorMessage = "";

				tmrState.scanning = false;

				// A stop request made during the scan ends the file before any output is written.
				if (tmrState.stopped) {
					return;
				}

				if (modeBarcodeReading() && nBarcodes == 0) {
					tmrState.info = "No barcodes found in image";
				}

				bool sequenceError = false;
				// A failed sequence test sends the whole file to the exception folder in every
				// mode.
				if (options.sequentialValues && !checkForSequence()) {
					AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.ERROR, "Sequence test failed");
					noCreate = true;
					sequenceError = true;
				}
					
				// A negative count is a scan error and also diverts the whole file.
				if (nBarcodes < 0) {
					tmrState.errorMessage = "Error occurred during scan";

					AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.ERROR, "Error occurred during scan");
					displayScanErrorText();
					noCreate = true;
				} else if (nBarcodes == 0) {
					// In JPG mode only jpgFileIndex decides: a value of 1 diverts the file, any
					// other value lets copyJpgFile name it after the previous barcode.
					if (options.splitMode == SPLITMODES.JPG_MODE) {
						// stop file creation if the jpgFileIndex indicates we are processing the start of a new document
						if (tmrState.jpgFileIndex == 1) {
							noCreate = true;
						}
					} else if (!options.processNoBarcodeImages) {
						noCreate = true;
					}
				}

				// stop file creation if sequence test failed or noCreate flag was previously set
				if (sequenceError ||
					(noCreate && options.splitMode != SPLITMODES.FIXED_INTERVAL)
				) {
					// Fixed interval mode ignores noCreate and still splits; otherwise the whole
					// input is copied with no values, page 0 and barcode -1 standing for the full
					// document.
					copyToExceptionFolder(tmrState, f, "");
					tmrState.splitting = false;

					return;
				}

				// page and nextPage hold the first page of the range being built and lastpage its
				// end; fileIndex counts outputs and also gives the first barcode number the loop
				// visits.
				int page = 1;
				int lastpage = 1;
				int outputStartPage = 1;
				int fileIndex = 1;

				string Vals = "";
				// In LAST_PAGE mode a barcode ends a document rather than starting one, so ranges
				// are counted from page 0 and each output runs from the page after the previous
				// barcode to the barcode's own page.
				if (options.splitMode == SPLITMODES.LAST_PAGE) {
					page = 0;
				}

				tmrState.currentBarcodeIndex = -1;

				int nextPage = 1;
				if (options.splitMode == SPLITMODES.LAST_PAGE) {
					nextPage = 0;
				}

				string lastOutputValues = "";

				tmrState.excMsg = "";

				// rename any pages before the first barcode
				if (options.splitMode == SPLITMODES.FIRST_PAGE || options.splitMode == SPLITMODES.NEW_BARCODE || options.splitMode == SPLITMODES.NO_BARCODES) {
					// Pages before the first barcode become their own file with no values, sent to
					// the exception folder unless processNoBarcodeImages is set; barcode 1 is
					// consumed here, so the loop starts at 2. Example: a first barcode on page 3
					// outputs pages 1-2.
					if (getBarStringPage (1) > 1) {
						tmrState.excMsg = "No barcode on initial pages";

						renameSplitFile (tmrState, f, "", 1, getBarStringPage (1) - 1, fileIndex, -1, !options.processNoBarcodeImages);
						fileIndex = 2;

						lastOutputValues = Vals = filterValue (tmrState, 1);
						nextPage = getBarStringPage (1);

						updateFilterValues (tmrState);
					}
				}

				// ONLY_BARCODES starts its first range on the first barcode's page.
				if (options.splitMode == SPLITMODES.ONLY_BARCODES && nBarcodes > 0) {
					nextPage = getBarStringPage(1);
				}

				if (options.splitMode == SPLITMODES.FIXED_INTERVAL) {
					fixedIntervalSplit(tmrState, f);
				} else {
					// Walks the barcodes in order: a barcode on a new page closes the range begun
					// by the previous barcode page, while values found on the same page are joined
					// with the separator.
					for (int barcodeNum = fileIndex; barcodeNum <= nBarcodes; barcodeNum++) {
						if (tmrState.stopped) {
							return;
						}

						page = nextPage;

						// With resetValues, the pending lvalue slots are cleared when the barcode
						// is on a later page than the range start, so a filter that does not match
						// again leaves its slot empty.
						if (options.resetValues && getBarStringPage((short)barcodeNum) != page) {
							initValues(true);
						}

						tmrState.excMsg = "";
						string Val = filterValue(tmrState, barcodeNum);
						// NEW_BARCODE skips a barcode whose filtered value equals the last one,
						// keeping repeated sheets with the same value in one document; the skip
						// comes before updateFilterValues, so committed values do not change.
						if (options.splitMode == SPLITMODES.NEW_BARCODE && Val == lastOutputValues) {
							AddText(Val + " - same as last bar code - skipping\r\n");
							continue;
						}

						// lastpage becomes the page before this barcode, which is where the range
						// that started at the previous barcode ends in the default modes.
						nextPage = getBarStringPage((short)barcodeNum);
						lastpage = nextPage - 1;
						lastOutputValues = Val;

						// LAST_PAGE adds the value now and ends the range on this barcode's page;
						// NO_BARCODES starts one page later, so barcodes on pages 1 and 4 output
						// pages 2-3; ONLY_BARCODES outputs just the range start page.
						if (options.splitMode == SPLITMODES.LAST_PAGE) {
							updateFilterValues(tmrState);

							Vals += Val;
							outputStartPage = page + 1;
							lastpage = nextPage;
						} else if (options.splitMode == SPLITMODES.NO_BARCODES) {
							outputStartPage = page + 1;
						} else if (options.splitMode == SPLITMODES.ONLY_BARCODES) {
							outputStartPage = page;
							lastpage = outputStartPage;
						} else {
							outputStartPage = page;
						}

						// Output happens only when the barcode moves to a new page in a splitting
						// mode; non-split and JPG modes only collect values here and write once
						// after the loop.
						if (!modeDontSplit() && options.splitMode != SPLITMODES.JPG_MODE && nextPage != page) {
							int v;

							// In NO_BARCODES mode barcodes on adjacent pages leave no page between
							// them, so no file is written, but the values can still become the
							// file's first values.
							if (options.splitMode == SPLITMODES.NO_BARCODES && nextPage <= page + 1) {
								AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.INFO, "No pages to output for barcode: " + Vals);
								assignFirstValues(Vals);
								Vals = "";
							} else {
								// v names the barcode whose page and rectangle go to the crop
								// data: the current one in LAST_PAGE mode, since it closes the
								// range, otherwise the previous one, which opened it.
								if (options.splitMode == SPLITMODES.LAST_PAGE) {
									v = barcodeNum;
								} else {
									v = barcodeNum - 1;
								}

								renameSplitFile(tmrState, f, Vals, outputStartPage, lastpage, v, fileIndex);
								fileIndex++;
								Vals = "";
							}
						}

						// A separator goes in only when values are pending, so a range that has
						// just been written starts without a leading separator.
						if (Vals.Length > 0) {
							Vals += options.valueSeparator;
						}

						// LAST_PAGE added its value above, before the output call, because that
						// value names the range ending on its page.
						if (options.splitMode != SPLITMODES.LAST_PAGE) {
							updateFilterValues(tmrState);
							Vals += Val;
						}
					}
				}

				// output remaining pages
				if (options.processNoBarcodeImages && nBarcodes == 0) {
					outputStartPage = nextPage;
				} else if (options.splitMode == SPLITMODES.LAST_PAGE) {
					outputStartPage = nextPage + 1;
				} else if (options.splitMode == SPLITMODES.NO_BARCODES) {
					outputStartPage = nextPage + 1;
				} else {
					outputStartPage = nextPage;
				}

				if (options.splitMode == SPLITMODES.ONLY_BARCODES) {
					lastpage = outputStartPage;
				} else {
					lastpage = -1;
				}

				// Negative starts are clamped to 0, which SendFileToDestA treats as the start of
				// the document.
				if (outputStartPage < 0) {
					outputStartPage = 0;
				}

				// Nothing remains when the range would start past the last page, as in LAST_PAGE
				// mode with a barcode on the final page.
				if (outputStartPage <= tmrState.currentPageCount) {
					int barcodeIndex;

					// In LAST_PAGE mode trailing pages have no closing barcode, so they carry no
					// barcode index and go to the exception folder unless processNoBarcodeImages
					// is set.
					if (options.splitMode == SPLITMODES.LAST_PAGE) {
						tmrState.currentUnfilteredBarcodeValue = "";
						barcodeIndex = -1;
						tmrState.info = "No barcode on final page";
					} else {
						barcodeIndex = nBarcodes;
					}

					// Non-split modes write the whole document from page 1 with every value
					// collected.
					if (modeDontSplit()) {
						renameSplitFile(tmrState, f, Vals, 1, lastpage, fileIndex, barcodeIndex);
					} else if (options.splitMode == SPLITMODES.JPG_MODE) {
						copyJpgFile(tmrState, f, Vals);
					} else if (options.splitMode == SPLITMODES.LAST_PAGE) {
						renameSplitFile(tmrState, f, Vals, outputStartPage, lastpage, fileIndex, barcodeIndex, !options.processNoBarcodeImages);
					} else if (
						options.splitMode == SPLITMODES.FIRST_PAGE ||
						options.splitMode == SPLITMODES.NO_BARCODES ||
						options.splitMode == SPLITMODES.NEW_BARCODE ||
						options.splitMode == SPLITMODES.ONLY_BARCODES)
					{
						renameSplitFile(tmrState, f, Vals, outputStartPage, lastpage, fileIndex, barcodeIndex);
					}
				}

				tmrState.splitting = false;
				AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.INPUT, "complete");
			} catch (Exception e) {
				// Any exception marks the file; nextFile then retries it when needsReprocess is
				// set, or copies it to the exception folder.
				tmrState.errorMessage = e.Message;
				AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.ERROR, "Exception detected: " + e.Message + " (" + (tmrState.reprocessCount + 1) + ")");
				tmrState.exceptionDetected = true;
			}
		}

		private void initFirstValues()
		{
			fValuesSet = false;
			fbarcodeValues = "";
			for (int i = 0; i < 5; i++) {
				fvalue[i] = "";
			}
		}

		private bool convertPDFToTIFF(TimerState tmrState, string input, string output, int startPage, int endPage)
		{
			double resolution = options.pdfDpi;

			bool doneSomething = false;

			// Only colour depth 0 asks for 1 bit per pixel; every other depth passes 0 to the
			// renderer.
			int Bpp = 0;
			if (options.pdfColorDepth == (int)ColorDepth.BW) {
				Bpp = 1;
			}

			// createRange leaves out blank pages for output-folder files and logs the pages it
			// removed.
			string range = createRange(tmrState, startPage, endPage);

			// A load failure returns false without throwing.
			if (qp.LoadFromFile(input, "") == 0) {
				AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.ERROR, "Failed to load document Debenu error code " + qp.LastErrorCode());
				return doneSomething;
			}

			// if the desired output appears to contain already existing TIFF images, then write to a temporary output file
			string srcTmpFile = output;
			bool tmpFileUsed = false;

			// An existing output is kept intact by rendering to output.tmp and appending that file
			// to it with the native helper afterwards.
			if (System.IO.File.Exists(output)) {
				srcTmpFile = output + ".tmp";
				tmpFileUsed = true;
			}

			try {
				// The render call can throw; any exception counts as a failed render.
				if (qp.RenderAsMultipageTIFFToFile(resolution, range, Bpp, 0, srcTmpFile) == 1) {
					doneSomething = true;
				}
			} catch {
			}

			if (!doneSomething) {
				AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.ERROR, "Document render failed with Debenu error codes " + qp.LastErrorCode() + " " +
					qp.LastRenderError() +
					new System.ComponentModel.Win32Exception (Marshal.GetLastWin32Error ()).Message
				);
			}

			// close the current file
			qp.RemoveDocument(qp.SelectedDocument());

			// merge files on wrote to a temporary output file and delete the temporary file
			if (tmpFileUsed) {
				// The helper copies all pages of the temporary TIFF, 0 to -1, onto the end of the
				// output; any result other than -1 counts as success.
				if (Helper.HelperbrameRexHelperC(StrToUTF8ByteArray(srcTmpFile), StrToUTF8ByteArray(output), 0 /* start page */ , -1 /* end page */ , 1 /* append */ ) != -1) {
					doneSomething = true;
				}

				System.IO.File.Delete(srcTmpFile);
			}

			// A render or merge failure throws with the shared output error prefix; only a load
			// failure returns false.
			if (!doneSomething) {
				throwOutputException(output);
			}

			return doneSomething;
		}

		private string debenuConvert(TimerState tmrState, string inputPDF)
		{
			// Because GetTempFileName creates the file, convertPDFToTIFF finds it already there,
			// renders to a .tmp file and appends that to it; the caller deletes the returned file
			// after scanning.
			string tmpOutTif = System.IO.Path.GetTempFileName();

			AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.INFO, "Rendering PDF using Debenu");
			if (convertPDFToTIFF(tmrState, inputPDF, tmpOutTif, 1, tmrState.currentPageCount)) {
				AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.INFO, "Rendering process complete");
				return tmpOutTif;
			} else {
				return "";
			}
		}

		private void copyToExceptionFolder(TimerState tmrState, FileInfo f, string newName)
		{
			// Sends the whole input, with no values, to the exception folder: page 0 with last
			// page 0 describes the full document.
			renameSplitFile(tmrState, f, "", 0, 0, 1, -1, true);
		}

		private void renameSplitFile(TimerState tmrState, FileInfo f, string barcodeValues, int page, int lastPage, int fileIndex, int currentBarcodeIndex)
		{
			renameSplitFile(tmrState, f, barcodeValues, page, lastPage, fileIndex, currentBarcodeIndex, false);
		}

		private void renameSplitFile(TimerState tmrState, FileInfo f, string barcodeValues, int page, int lastPage, int fileIndex, int currentBarcodeIndex, bool sendToException)
		{
			RENAME_DESTINATIONS dest = RENAME_DESTINATIONS.OUTPUT_FOLDER;

			if (sendToException) {
				dest = RENAME_DESTINATIONS.EXCEPTION_FOLDER;
			}

			renameSplitFile(tmrState, f, barcodeValues, page, lastPage, fileIndex, currentBarcodeIndex, dest);
		}

		private void renameSplitFile(TimerState tmrState, FileInfo f, string barcodeValues, int page, int lastPage, int fileIndex, int currentBarcodeIndex, RENAME_DESTINATIONS dest)
		{
			// The first call per file fixes the %FVAL values, whatever destination the file goes
			// to.
			assignFirstValues(barcodeValues);

			// uid feeds %UID and advances once per output set, except in JPG mode where
			// copyJpgFile advances it per barcode group.
			if (options.splitMode != SPLITMODES.JPG_MODE) {
				tmrState.uid++;
			}

			// reassign dest if the lookup failed and the exception reporting is required
			if (options.lookupException && lookupError) {
				AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.WARNING, "Sending to exception folder due to look up failure");
			}

			if (options.lookupException && lookupError) {
				dest = RENAME_DESTINATIONS.EXCEPTION_FOLDER;
			}

			// check the output file name template to see if it contains %VALUES or %VALUE
			string orderedValues = orderBarcodeValues(barcodeValues);

			// The list is split on the first separator character only; without useValueSeparator
			// the joined form drops the separator. Example with separator _ and values A_B:
			// orderedValues is AB and valueSet is {A, B}.
			string[] valueSet = orderedValues.Split(options.valueSeparator.ToCharArray()[0]);

			if (!options.useValueSeparator) {
				orderedValues = orderedValues.Replace(options.valueSeparator, "");
			}

			// %VALUES contains %VALUE, so it is tested first: a template with %VALUES, or with
			// neither, gives one output holding all values, while %VALUE alone writes the same
			// pages once per value, e.g. files A and B for values A_B.
			if (options.outputTemplate.Contains("%VALUES") || !options.outputTemplate.Contains("%VALUE")) {
				renameSplitFileX(tmrState, f, orderedValues, page, lastPage, fileIndex, options.splitMode != SPLITMODES.JPG_MODE, currentBarcodeIndex, dest);
			} else {
				for (int i = 0; i < valueSet.Length; i++) {
					renameSplitFileX(tmrState, f, valueSet[i], page, lastPage, fileIndex, (i == valueSet.Length - 1), currentBarcodeIndex, dest);
				}
			}

			// The custom log follows the same rule, writing one line per value when its format
			// uses %VALUE only.
			if (options.customLogFormat.Contains("%VALUES") || !options.customLogFormat.Contains("%VALUE")) {
				customLog(tmrState, f, orderedValues, page);
			} else {
				for (int i = 0; i < valueSet.Length; i++) {
					customLog(tmrState, f, valueSet[i], page);
				}
			}
		}

		/// <summary>
		/// Gets the output file name template for the current destination.
		/// </summary>
		/// <returns>The template.</returns>
		/// <param name="tmrState">Tmr state.</param>
		private string getTemplate(TimerState tmrState)
		{
			// Exception files use the fixed-interval exception template in that mode, otherwise
			// the exception template, falling back to the input name when no template is set.
			if (tmrState.currentDest == RENAME_DESTINATIONS.EXCEPTION_FOLDER) {
				if (options.splitMode == SPLITMODES.FIXED_INTERVAL) {
					return options.fixedIntervalExceptionTemplate;

				} else if (options.exceptionTemplate.Length == 0) {
					return "%ORIG";
				}

				return options.exceptionTemplate;
			}

			if (tmrState.currentDest == RENAME_DESTINATIONS.PROCESSED_FOLDER) {
				// create processed output file name using %ORIG%ORD template
				// where %ORIG is the input file name

				return "%ORIG%ORD";
			}

			return tmrState.currentTemplate;
		}

		/// <summary>
		/// Calcs the output path.
		/// </summary>
		/// <returns>The output path.</returns>
		/// <param name="tmrState">Tmr state.</param>
		private bool calcOutputPath(TimerState tmrState)
		{
			int seq;

			tmrState.currentFileMode = FILEMODE.CREATE;
			tmrState.currentOutputRelativePath = "";

			string str = "";

			// Any exception from token replacement, such as an empty %VAL slot with
			// errorOnBlankUsedVAL, fails with no relative path set, which renameSplitFileX answers
			// by retrying in the exception folder.
			try {
				// replace %SEQ and other ant tokens
				str = replaceTokens(tmrState, getTemplate(tmrState), tmrState.currentInputFileName, tmrState.currentBarcodeValue, tmrState.currentPage, tmrState.currentInputFile);
			} catch {
				return false;
			}

			if (str.Length == 0) {
				return false;
			}

			int n = 1;
			int curOrd = 0;

			// determine default seq number
			if (tmrState.currentDest != RENAME_DESTINATIONS.OUTPUT_FOLDER) {
				n = 1;
			} else if (options.seqUse == Options.SeqUseTypes.OutputFileNumber) {
				// outputFileIndex advances for every path worked out here, even if that output is
				// later not written.
				n = outputFileIndex++;
			} else if (options.seqUse == Options.SeqUseTypes.InputFileNumber) {
				n = inputFileIndex;
			}

			// Tries names until one is free: %SEQ1, %SEQ3 and %SEQ6 give the number unpadded or
			// padded to 3 or 6 digits, and %ORD gives nothing first, then (1), (2) and so on.
			// Example: Doc%ORD with Doc.pdf present yields Doc(1).pdf.
			for (;;) {
				bool tryCombinedSeq = true;

				seq = n;

				string file = str.Replace("%SEQ3", seq.ToString("000"));
				file = file.Replace("%SEQ6", seq.ToString("000000"));
				file = file.Replace("%SEQ1", seq.ToString("0"));
				if (file.Contains("%ORD")) {
					if (curOrd > 0) {
						// if there is a duplicate output file already with this name then add (1), (2) etc. to the end of the filename
						file = file.Replace("%ORD", "(" + curOrd + ")");
					} else {
						file = file.Replace("%ORD", "");
					}
				} else if (file == str) {
					tryCombinedSeq = false;
				}


				// just always use standard sequence here
				if (tmrState.currentDest == RENAME_DESTINATIONS.OUTPUT_FOLDER && options.seqUse != Options.SeqUseTypes.UniqueFileNames) {
					tryCombinedSeq = false;
				}

				string dest = tmrState.outputFolder;

				/*
					 * Set the destination folder for the processed file
					 */
				if (tmrState.currentDest == RENAME_DESTINATIONS.OUTPUT_FOLDER) {
					if (file.StartsWith("\\\\") || file.StartsWith("//")) {
						// file written to another server defined in full path so ignore destination folder path
						dest = "";
					}
				}

				// exception files are sent to exception folder
				if (tmrState.currentDest == RENAME_DESTINATIONS.EXCEPTION_FOLDER) {
					dest = options.exceptionFolder;
				}

				// processed files are sent to processed folder
				if (tmrState.currentDest == RENAME_DESTINATIONS.PROCESSED_FOLDER) {
					dest = options.processedFolder;
				}

				// save output file name without extension for use in custom log
				tmrState.currentOutputRelativePathNoExt = file;

				// With alwaysAddFileExtension the extension is added even if the name already ends
				// with it, so x.pdf becomes x.pdf.pdf; otherwise it is added only when missing,
				// ignoring case.
				if (options.alwaysAddFileExtension) {
					file += tmrState.currentOutputFileExtension;
				} else {
					// ensure each output file has the correct extension
					if (!file.EndsWith(tmrState.currentOutputFileExtension, StringComparison.CurrentCultureIgnoreCase)) {
						file += tmrState.currentOutputFileExtension;
					}
				}

				// Output files
				dest += @"\";
				dest += file;

				tmrState.currentOutputRelativePath = file;
				tmrState.currentOutputPath = dest;

				// While sequence or order tokens are in use, an existing name raises both counters
				// and the loop tries again.
				if (tryCombinedSeq) {
					if (!File.Exists(dest)) {
						// no file with that name yet
						break;
					}

					n++;
					curOrd++;

					continue;
				}

				// For a fixed name, an existing file is appended to or overwritten when the
				// options allow; otherwise false sends the output to the exception folder.
				if (File.Exists(dest)) {
					if (options.appendFiles) {
						tmrState.currentFileMode = FILEMODE.APPEND;
						return true;
					} else if (options.allowFileOverwrite) {
						tmrState.currentFileMode = FILEMODE.OVERWRITE;
						return true;
					}

					return false;
				}

				return true;
			}

			return true;
		}

		private void setFileTypes(TimerState tmrState, FileInfo f)
		{
			// get input file format
			if (String.Compare(f.Extension, ".pdf", true) == 0) {
				tmrState.currentInputFileType = FILETYPES.PDF;

				tmrState.currentPageCount = getPDFPageCount(tmrState, f.FullName);
			} else if (
				String.Compare(f.Extension, ".tif", true) == 0 ||
				String.Compare(f.Extension, ".tiff", true) == 0
			) {
				tmrState.currentInputFileType = FILETYPES.TIFF;

				tmrState.currentPageCount = Helper.HelperstGetTIFPageCount(StrToUTF8ByteArray(f.FullName));
			} else {
				tmrState.currentInputFileType = FILETYPES.JPG;
				tmrState.currentPageCount = 1;
			}

			// by default output is the same as input
			tmrState.currentOutputFileType = tmrState.currentInputFileType;
			tmrState.currentOutputFileExtension = f.Extension;

			// override as necessary
			if (tmrState.currentInputFileType == FILETYPES.TIFF && options.outputFormat == 1) {
				tmrState.currentOutputFileType = FILETYPES.PDF;
				tmrState.currentOutputFileExtension = ".pdf";
			}

			if (tmrState.currentInputFileType == FILETYPES.JPG && options.outputFormat == 1) {
				tmrState.currentOutputFileType = FILETYPES.PDF;
				tmrState.currentOutputFileExtension = ".pdf";
			}

			if (tmrState.currentInputFileType == FILETYPES.PDF && options.outputFormat == 2) {
				tmrState.currentOutputFileType = FILETYPES.TIFF;
				tmrState.currentOutputFileExtension = ".tif";
			}
		}

		/// <summary>
		/// Sends the current output file to its destination.
		/// </summary>
		/// <param name="tmrState">Tmr state.</param>
		private void SendFileToDest(TimerState tmrState)
		{
			// After a successful write the create-output hook receives the input path, output path
			// and first and last page numbers.
			if (SendFileToDestA(tmrState)) {
				ExecuteCommand(new String[] { options.cmdCreateOutputFile, tmrState.currentInputFile.FullName, tmrState.currentOutputPath, tmrState.currentPage.ToString(), (tmrState.currentPage + tmrState.currentOutputPageCount - 1).ToString() });
				return;
			}

			// A false result becomes an exception so the catch in renameSplitFileX handles it like
			// any other write failure.
			throw new Exception("Failed to create file");
		}

		private bool blankPageInRange(int startPage, int endPage)
		{
			// True when any blank page lies in the range; endPage -1 means to the end. Example:
			// blank pages {4} with a range from 2 to -1 gives true.
			if (blankPages == null) {
				return false;
			}

			foreach(int i in blankPages) {
				if (i >= startPage) {
					if (endPage == -1 || i <= endPage) {
						return true;
					}
				}
			}

			return false;
		}

		private bool SendFileToDestA(TimerState tmrState)
		{
			bool createSplitFile = true;
			string oldPath = tmrState.currentInputFile.FullName;
			string newPath = tmrState.currentOutputPath;
			int start = tmrState.currentPage;
			int end = tmrState.lastPage;

			if (tmrState.currentInputFileType == FILETYPES.JPG) {
				// jpg inputs can only have one page
				start = end = 1;
			}

			// discardFirstPage drops page 1 from output-folder files of multi-page inputs when the
			// range starts there; a range of only page 1 then writes nothing yet still counts as
			// done.
			if (options.discardFirstPage && tmrState.currentPageCount > 1 && start <= 1 && tmrState.currentDest == RENAME_DESTINATIONS.OUTPUT_FOLDER) {
				if (end == 1) {
					AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.WARNING, "First page discarded so no pages available for output file");
					return true;
				}

				start = 2;
			}

			// determine if ordinary copy is required instead of split
			if (start < 1 && end <= 1) {
				// A start below 1 with an end up to 1 is how copyToExceptionFolder and the
				// processed-folder move ask for the whole file.
				createSplitFile = false;
			}

			// A range from page 1 to the end, or any one-page input, needs no split either, unless
			// a blank page falls in the range.
			if (start == 1 && end < 0) {
				createSplitFile = false;
			}

			if (tmrState.currentPageCount == 1) {
				createSplitFile = false;
			}

			// cannot use quick copy command since we are extracting pages manually
			if (blankPageInRange(start, end)) {
				createSplitFile = true;
			}

			if (!createSplitFile) {
				AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.INFO, "No split required");
			}

			// delete first, only if overwrite possible and append not required
			if (options.allowFileOverwrite && !options.appendFiles && System.IO.File.Exists(newPath)) {
				AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.INFO, "Overwriting");
				System.IO.File.Delete(newPath);
			}

			// An existing file is acceptable only for appending; otherwise the write fails.
			if (System.IO.File.Exists(newPath)) {
				if (options.appendFiles) {
					AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.INFO, "Appending to output");
				} else {
					AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.ERROR, "Cannot overwrite existing output file: " + newPath);
					return false;
				}
			}

			// Missing parent folders are created when the output name contains folders and
			// createFolders is set.
			createPathIfNeeded(newPath);

			// TIFF input goes to PDF conversion or page-by-page TIFF copying, PDF input to TIFF
			// rendering or page extraction, JPEG to PDF conversion; appending goes through these
			// writers, while a case with no split and no conversion falls through to File.Copy.
			if (tmrState.currentInputFileType == FILETYPES.TIFF) {
				if (tmrState.currentOutputFileType == FILETYPES.PDF) {
					return debenuConvertImagetoPDF(tmrState, oldPath, newPath, start, end);
				} else if (createSplitFile || options.appendFiles) {
					return splitTIFF(tmrState, oldPath, newPath, start, end);
				}
			} else if (tmrState.currentInputFileType == FILETYPES.PDF) {
				if (tmrState.currentOutputFileType == FILETYPES.TIFF) {
					AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.INFO, "Converting PDF to TIFF");

					return convertPDFToTIFF(tmrState, oldPath, newPath, start, end);
				} else if (createSplitFile || options.appendFiles) {
					splitPDFFile(tmrState, oldPath, newPath, start, end);
					return true;
				}
			} else if (tmrState.currentInputFileType == FILETYPES.JPG &&
					   tmrState.currentOutputFileType == FILETYPES.PDF) {
				// convert JPG to Pdf
				debenuConvertImagetoPDF(tmrState, oldPath, newPath, start, end);
				return true;
			}

			AddText("Copying input file to destination\r\n");
			System.IO.File.Copy(oldPath, newPath);

			return true;
		}

		private string addRemovedPagesRange(string removed, int start, int end, string separator)
		{
			// Appends one range as N or N-M; a start below 0 means no range is open yet and leaves
			// the text as it is.
			if (start < 0) {
				return removed;
			}

			if (removed.Length > 0) {
				removed += separator;
			}

			if (start == end) {
				removed += end;
			} else {
				removed += start + "-" + end;
			}

			return removed;
		}

		private void logRemovedPages(TimerState tmrState, List<int> removedPages)
		{
			// Groups consecutive pages into ranges joined by commas, the last joined by and.
			// Example: 2, 3, 4, 7, 9 gives 2-4, 7 and 9.
			if (removedPages.Count == 0) {
				return;
			}

			String removed = "";

			int startOfRange = -1;
			int endOfRange = -1;

			foreach (int i in removedPages) {
				if (i == endOfRange + 1) {
					endOfRange = i;
				} else {
					removed = addRemovedPagesRange(removed, startOfRange, endOfRange, ", ");
					startOfRange = endOfRange = i;
				}
			}

			removed = addRemovedPagesRange(removed, startOfRange, endOfRange, " and ");

			AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.INFO, "Removed blank pages: " + removed);
		}

		private void throwOutputException(string outFile)
		{
			// Throws with the shared prefix so renameSplitFileX can log the message without adding
			// the prefix again.
			throw new Exception(outputErrorMessage + outFile);
		}

		private bool splitTIFF(TimerState tmrState, string inFile, string outFile, int startPage, int endPage)
		{
			int append = 0;

			if (options.appendFiles) {
				append = 1;
			}

			// normalize range to entire document
			if (startPage < 1) {
				startPage = 1;
			}
			if (endPage < 0) {
				endPage = tmrState.currentPageCount;
			}

			// determine list of blank pages
			List<int> removedPages = new List<int>();
			for (int i = startPage; i <= endPage; i++) {
				if (blankPageInRange(i, i)) {
					removedPages.Add(i);
				} else {
					// Pages are copied one at a time so blank pages can be skipped; the helper
					// takes 0-based page numbers, and after the first page written every later
					// page is appended.
					if (Helper.HelperbrameRexHelperC(StrToUTF8ByteArray(inFile), StrToUTF8ByteArray(outFile), i - 1 /* start page */ , i - 1 /* end page */ , append) == -1) {
						throwOutputException(outFile);
					}

					append = 1;
				}
			}

			// append is still 0 only when appending was off and nothing was written, meaning every
			// page in the range was blank.
			if (append == 0) {
				AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.INFO, "No output since all pages are blank");
				throw new Exception("All pages are blank in output file");
			}

			logRemovedPages(tmrState, removedPages);

			return true;
		}

		private void renameInfo(TimerState tmrState)
		{
			// Builds the page range text for the status box: a start below 1 shows as 1 and a last
			// page below 1 as end, so page 0 with last page -1 gives 1 to end.
			newFileName = tmrState.currentOutputRelativePathNoExt;

			// pass additional info about current barcode page range
			string pageRange = "";

			if (tmrState.currentPage < 1) {
				pageRange += "1";
			} else {
				pageRange += tmrState.currentPage;
			}

			pageRange += " to ";

			if (tmrState.lastPage < 1) {
				pageRange += "end";
			} else {
				pageRange += tmrState.lastPage;
			}

			tmrState.pageRange = pageRange;
		}

		/// <summary>
		/// Renames the split file.
		/// </summary>
		/// <param name="barcodeValues">Barcode values - may be multiple values if seperator is used</param>
		private void renameSplitFileX(TimerState tmrState, System.IO.FileInfo f, string barcodeValues, int page, int lastPage, int fileIndex, bool deleteOK, int currentBarcodeIndex, RENAME_DESTINATIONS dest)
		{
			// In evaluation mode an alert box appears at most once every five seconds of output.
			if (dmo) {
				DateTime now = DateTime.Now;

				if (now.Subtract(lastDemoAlertTime) > TimeSpan.FromSeconds(5)) {
					AlertBox("BrameRex Evaluation Version");
					lastDemoAlertTime = DateTime.Now;
				}
			}

			// Values are reduced to allowed characters before they reach any file name.
			barcodeValues = stripInvalidChars(barcodeValues);

			tmrState.currentInputFile = f;
			// The name without extension is what %ORIG stands for.
			tmrState.currentInputFileName = f.Name.Substring(0, f.Name.Length - f.Extension.Length);
			tmrState.currentTemplate = options.outputTemplate;
			tmrState.currentBarcodeValue = barcodeValues;
			tmrState.currentPage = page;
			tmrState.lastPage = lastPage;
			tmrState.currentDest = dest;

			// used to pass info to crop code
			tmrState.currentBarcodeIndex = currentBarcodeIndex;
			tmrState.currentBarcodePage = getBarStringPage(currentBarcodeIndex);
			tmrState.currentBarcodeRect = getBarStringRect(currentBarcodeIndex);
			tmrState.currentBarcodeValueForCrop = getBarString(currentBarcodeIndex);

			// Output page count for %OUTPAGES, with -1 meaning the document end. Example: page 4
			// to -1 of a 6-page file gives 3.
			int endPage = tmrState.lastPage;
			if (endPage == -1) {
				endPage = tmrState.currentPageCount;
			}
			tmrState.currentOutputPageCount = (endPage - tmrState.currentPage + 1);

			// calcOutputPath may fail without making a selection in some cases (e.g. %VALUE with last page barcode filter)
			// For now we send file to exception folder if possible
			if (!calcOutputPath(tmrState)) {
				// An empty relative path means token replacement threw or the template came out
				// empty.
				if (tmrState.currentOutputRelativePath.Length == 0) {
					// An exception output that cannot be named is logged and dropped, as below.
					if (dest != RENAME_DESTINATIONS.EXCEPTION_FOLDER) {
						renameSplitFileX(tmrState, f, barcodeValues, page, lastPage, fileIndex, deleteOK, -1, RENAME_DESTINATIONS.EXCEPTION_FOLDER);
					}
					AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.ERROR, "Output name template evaluates to an empty string");
					return;

				} else {
					renameInfo(tmrState);

					AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.OUTPUT, tmrState.currentOutputRelativePath + ", dest=" + tmrState.currentDest + ", pages=" + tmrState.pageRange + ", mode=" + tmrState.currentFileMode.ToString().ToLower());

					string curOutRelPath = tmrState.currentOutputRelativePath;

					AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.ERROR, "Cannot create output because file already exists and overwrite not permitted");

					// Only a non-exception destination is retried in the exception folder, so an
					// exception output that cannot be named is logged and dropped.
					if (dest != RENAME_DESTINATIONS.EXCEPTION_FOLDER) {
						AddText("Sending file to exception folder\r\n\r\n");
						renameSplitFileX(tmrState, f, barcodeValues, page, lastPage, fileIndex, deleteOK, -1, RENAME_DESTINATIONS.EXCEPTION_FOLDER);

						AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.INFO, "Exception relates to output " + curOutRelPath);
					}

					return;
				}
			} else {
				renameInfo(tmrState);
			}

			try {
				// The counters advance only when writing did not throw.
				AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.OUTPUT, tmrState.currentOutputRelativePath + ", dest=" + tmrState.currentDest + ", pages=" + tmrState.pageRange + ", mode=" + tmrState.currentFileMode.ToString().ToLower());
				SendFileToDest(tmrState);

				// Apply digital signature if required
				SignPDF(tmrState);

				tmrState.created++;

				if (tmrState.currentDest == RENAME_DESTINATIONS.EXCEPTION_FOLDER) {
					tmrState.exceptions++;
				} else if (tmrState.currentDest == RENAME_DESTINATIONS.OUTPUT_FOLDER) {
					tmrState.outputs++;
				}
			} catch (Exception e) {
				// Sharing and lock violations are recognised from the low 16 bits of the HRESULT;
				// such files are retried later through needsReprocess instead of being diverted.
				long errorCode = Marshal.GetHRForException(e) & 0xFFFF;

				if (errorCode == ERROR_SHARING_VIOLATION || errorCode == ERROR_LOCK_VIOLATION) {
					AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.WARNING, "File in use by another process");
					tmrState.needsReprocess = true;
				} else {
					if (e.Message.StartsWith(outputErrorMessage)) {
						AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.ERROR, e.Message);
					} else {
						AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.ERROR, outputErrorMessage + e.Message);
					}

					// Any other failure marks an output error, which keeps nextFile from deleting
					// the input, copies the input to the exception folder unless it was already
					// going there, and stops the batch when stopOnOutputError is set.
					tmrState.outputFileError = true;

					if (tmrState.currentDest != RENAME_DESTINATIONS.EXCEPTION_FOLDER) {
						copyToExceptionFolder(tmrState, f, "");
					}

					tmrState.stopped = options.stopOnOutputError;
				}
			}
		}

		/// <summary>
		/// Determines whether this instance mode dont split.
		/// </summary>
		/// <returns><c>true</c> if is mode dont split; otherwise, <c>false</c>.</returns>
		private bool modeDontSplit()
		{
			// These five modes write each input as one document; ProcessFile collects all values
			// and writes once after its barcode loop.
			if (options.splitMode == SPLITMODES.DONT_SPLIT) {
				return true;
			}

			if (options.splitMode == SPLITMODES.REMOVE_BLANK_PAGES) {
				return true;
			}

			if (options.splitMode == SPLITMODES.CONVERT_FORMAT_ONLY) {
				return true;
			}

			if (options.splitMode == SPLITMODES.DONT_SPLIT_SCAN_LAST_PAGE) {
				return true;
			}

			if (options.splitMode == SPLITMODES.DONT_SPLIT_SCAN_FIRST_PAGE) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// Determines whether this instance mode barcode reading.
		/// </summary>
		/// <returns><c>true</c> if is mode barcode reading; otherwise, <c>false</c>.</returns>
		private bool modeBarcodeReading()
		{
			if (options.splitMode == SPLITMODES.REMOVE_BLANK_PAGES) {
				// nothing is searching for barcodes
				return false;
			}

			return true;
		}

		public void updateFilterValues(TimerState tmrState)
		{
			// Commits the results of the latest filterValue call: lvalue becomes value for the
			// %VAL tokens, the lookup result becomes the flag read by renameSplitFile, and the
			// filter text moves to the status box.
			for (int i = 0; i < 5; i++) {
				value[i] = lvalue[i];
			}

			lookupError = lLookupError;

			tmrState.currentUnfilteredBarcodeValue = tmrState.unfilteredBarcodeValue;
			tmrState.info = tmrState.filterInfo;
		}

		public string filterValue(TimerState tmrState, int index)
		{
			string barcodeValue = getBarString(index);
			string entry = barcodeValue;

			regexSuccess = false;

			// Display the discovered barcode value
			if (tmrState != null) {
				// barcodeInfos starts at slot 0, so index must be a real barcode number of at
				// least 1.
				tmrState.unfilteredBarcodeValue = barcodeValue;
				tmrState.barcodeInfo = barcodeInfos[index - 1];
			}

			// Do case conversion first

			switch (options.caseConversion) {
				// Convert all barcode values to lower case
				case CASECONVERT.UPPERTOLOWER:
					AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.INFO, "Converting to lower case");
					entry = entry.ToLower();
					break;

				// Convert all barcode values to upper case
				case CASECONVERT.LOWERTOUPPER:
					AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.INFO, "Converting to upper case");
					entry = entry.ToUpper();
					break;
			}

			// Pass the barcode value through regex filter 1 to see if match is required
			barcodeValue = filterValue(tmrState, entry, options.regexFilter1, options.formatFilter1);
			// Filters run in order 1 to 5 and the first that yields a non-empty value wins; only
			// its own lvalue slot is updated, so other slots keep earlier values from the file.
			if (regexSuccess) {
				lvalue[0] = barcodeValue;
			}

			if (!regexSuccess) {
				barcodeValue = filterValue(tmrState, entry, options.regexFilter2, options.formatFilter2);

				if (regexSuccess) {
					lvalue[1] = barcodeValue;
				}
			}

			if (!regexSuccess) {
				barcodeValue = filterValue(tmrState, entry, options.regexFilter3, options.formatFilter3);

				if (regexSuccess) {
					lvalue[2] = barcodeValue;
				}
			}

			if (!regexSuccess) {
				barcodeValue = filterValue(tmrState, entry, options.regexFilter4, options.formatFilter4);

				if (regexSuccess) {
					lvalue[3] = barcodeValue;
				}
			}

			if (!regexSuccess) {
				barcodeValue = filterValue(tmrState, entry, options.regexFilter5, options.formatFilter5);

				if (regexSuccess) {
					lvalue[4] = barcodeValue;
				}
			}

			// If no match found, use unmodified barcode value
			if (!regexSuccess) {
				barcodeValue = entry;
			}

			// modified as lookup may fail - in which case we still want the user entered value
			barcodeValue = lookupValue(tmrState, barcodeValue);

			// Only the first call per file has an effect, so %FVALUES keeps the first filtered
			// value even when later barcodes differ.
			assignFirstValues(barcodeValue);

			// filterInfo records any change for the status box; updateFilterValues copies it to
			// info.
			if (entry != barcodeValue) {
				tmrState.filterInfo = "Converted " + entry + " to " + barcodeValue;
			} else {
				tmrState.filterInfo = "";
			}

			return barcodeValue;
		}

		/// <summary>
		/// replace all occurances of %ENV(EnvironmentVariable) with the variable value
		/// </summary>
		/// <param name="input">Input.</param>
		private static string replaceEnvVariables(string input)
		{
			string ret = "";
			int copypos = 0;

			// Example: %ENV(TEMP) becomes the TEMP variable; an undefined variable becomes empty
			// because appending null adds nothing. The name lies between the five-character prefix
			// and the closing bracket.
			for (Match m = Regex.Match(input, @"%ENV\([^\)]+\)"); m.Success; m = m.NextMatch()) {
				string val = Environment.GetEnvironmentVariable(input.Substring(m.Index + 5, m.Length - 6));

				ret += input.Substring(copypos, m.Index - copypos);
				ret += val;
				copypos = m.Index + m.Length;
			}

			ret += input.Substring(copypos);

			return ret;
		}

		public string filterValue(TimerState tmrState, string value, string regexFilter, string formatFilter)
		{
			// An empty regex leaves the value unchanged and regexSuccess false, so an unused
			// filter slot never matches.
			if (regexFilter.Length > 0) {
				string unfiltered = value;
				try {
					int k = 0;

					value = "";

					// Match regex filter to barcode value
					Match m = Regex.Match(unfiltered, regexFilter);
					if (m.Success) {
						// groups captured in match
						string[] matchedValue = new string[m.Groups.Count];

						// Group 0 is the whole match, so {0} in the format is the full match and
						// {1} on are the captured groups. Example: (\d+)-(\d+) on 12-34 with
						// format {2}{1} gives 3412.
						foreach (Group p in m.Groups) {
							matchedValue[k++] = p.Value;
						}

						// Use new format string to merge captured groups into single string value
						value = string.Format(formatFilter, matchedValue);
						AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.BARCODE_INFO, "Value " + unfiltered + " matches pattern " + regexFilter);
					} else {
						AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.BARCODE_INFO, "Value does not match pattern " + regexFilter);
					}

					// indicate if some kind of match occurred
					if (value.Length > 0) {
						regexSuccess = true;
					}
				} catch (ArgumentException) {
					AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.WARNING, "Regex expression error");
				}
			}

			return value;
		}

		private void assignFirstValues(string barcodeValues)
		{
			// values have already been assigned
			if (fValuesSet) {
				return;
			}

			fbarcodeValues = orderBarcodeValues(barcodeValues);

			fValuesSet = true;

			for (int i = 0; i < 5; i++) {
				fvalue[i] = lvalue[i];
			}
		}

		private string orderBarcodeValues(string barcodeValues)
		{
			// Reverses separated values: with separator _ the text A_B_C becomes C_B_A; the split
			// uses only the separator's first character but the join uses all of it.
			if (options.reverseValues) {
				string[] separate = barcodeValues.Split(options.valueSeparator.ToCharArray()[0]);

				string ordered = "";
				for (int i = separate.Length - 1; i >= 0; i--) {
					ordered += separate[i];
					if (i > 0) {
						ordered += options.valueSeparator;
					}
				}

				return ordered;
			} else {
				return barcodeValues;
			}
		}

		private void initValues(bool onlylValues)
		{
			// onlylValues clears just the pending slots; the full reset also clears the committed
			// values and both lookup error flags, which nextFile does before and after each file.
			for (int i = 0; i < 5; i++) {
				lvalue[i] = "";
			}

			if (onlylValues) {
				return;
			}

			for (int i = 0; i < 5; i++) {
				value[i] = "";
			}

			lookupError = lLookupError = false;
		}

		private void initValues()
		{
			initValues(false);
		}

		/// <summary>
		/// Process files created from a fixed split
		/// </summary>
		/// <param name="tmrState">Tmr state.</param>
		/// <param name="f">Input file.</param>
		void fixedIntervalSplit(TimerState tmrState, FileInfo f)
		{
			int firstPage;
			int lastPage;
			int outputNum = 0;

			AddText("Processing files created from a fixed split\r\n");

			AddText("Number of pages per sub-file = " + options.fixedInterval + "\r\n");

			firstPage = 1;
			lastPage = options.fixedInterval;

			// A PDF that cannot be opened stops the split with an error.
			if (isPDF && getPDFPageCount(tmrState, f.FullName) == -1) {
				AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.ERROR, "Cannot determine number of pages in PDF document\r\n");
				return;
			}

			// Walks fixed blocks: with an interval of 3 on 7 pages the blocks are 1-3, 4-6 and
			// 7-9, and the loop stops once the first page passes 7.
			while (true) {
				int curBarcodeIndex = -1;

				outputNum++;

				if (firstPage > tmrState.currentPageCount) {
					break;
				}

				tmrState.currentUnfilteredBarcodeValue = "";

				AddText("\r\nProcess file containing pages " + firstPage + " to " + lastPage + "\r\n");

				string barcodeValues = "";

				// Every barcode whose page falls in the block adds its filtered value, joined with
				// the separator, and the last such barcode supplies the crop index.
				for (int i = 1; i <= nBarcodes; i++) {
					int barcodePage = getBarStringPage (i);

					if (barcodePage >= firstPage && barcodePage <= lastPage) {
						if (barcodeValues.Length > 0) {
							barcodeValues += options.valueSeparator;
						}

						barcodeValues += filterValue(tmrState, i);

						curBarcodeIndex = i;
						updateFilterValues(tmrState);
					}
				}

				// A block with no barcodes goes to the exception folder unless
				// processNoBarcodeImages is set.
				renameSplitFile(tmrState, f, barcodeValues, firstPage, lastPage, outputNum, curBarcodeIndex, (barcodeValues.Length == 0 && !options.processNoBarcodeImages));
				if (barcodeValues.Length == 0) {
					AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.WARNING, "No barcodes found in pages " + firstPage + " to " + lastPage);
				}

				firstPage += options.fixedInterval;
				lastPage += options.fixedInterval;
			}

			AddText("\r\nCompleted fixed split\r\n");
		}

		void copyJpgFile(TimerState tmrState, FileInfo f, string barcodeValues)
		{
			bool createout = true;
			int curBarcodeIndex = -1;

			// A JPEG with a barcode starts a new group: uid advances, its value becomes the group
			// value and the index restarts at 1.
			if (barcodeValues.Length > 0) {
				tmrState.uid++;

				tmrState.jpgLastBarcodeValue = barcodeValues;

				tmrState.jpgFileIndex = 1;

				curBarcodeIndex = 1;

				AddText("JPG file with barcode value " + barcodeValues + "\r\n");
				if (options.jpgLinked && options.jpgDiscardBarcodeFiles) {
					// not output barcode jpg files so this is not part of the output
					createout = false;
				}
			} else {
				AddText("JPG file with no barcode value\r\n");

				// otherwise replace barcode value with last barcode value
				if (options.jpgLinked) {
					if (tmrState.jpgLastBarcodeValue.Length > 0) {
						AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.INFO, "Using previous barcode value: " + tmrState.jpgLastBarcodeValue);
					}
				} else {
					// Unlinked files without a barcode stand alone with no value, which %VALUE
					// turns into NOBARCODE.
					tmrState.uid++;
					tmrState.jpgLastBarcodeValue = "";
				}
			}

			if (createout) {
				// jpgFileIndex is passed as the page number, so %PAGE numbers the files within a
				// linked group; -1 as the last page means the whole image.
				renameSplitFile(tmrState, f, tmrState.jpgLastBarcodeValue, tmrState.jpgFileIndex, -1, 0, curBarcodeIndex);
			}

			// The index advances only in linked mode.
			if (options.jpgLinked) {
				tmrState.jpgFileIndex++;
			}

			// save for next time
			jpgLastBarcodeValue = tmrState.jpgLastBarcodeValue;
			jpgFileIndex = tmrState.jpgFileIndex;
		}

		/// <summary>
		/// Output a custom log
		/// </summary>
		/// <param name="tmrState">State of the timer triggering the event</param>
		/// <param name="f">Info about the input file</param>
		/// <param name="barcodeValues">Values obtained from barcode</param>
		/// <param name="page">Page the barcode was found on</param>
		private void customLog(TimerState tmrState, FileInfo f, string barcodeValues, int page)
		{
			string pattern = options.customLogFormat;
			string condition = options.customLogCondition;

			// Nothing is written without both a log name and a format, or when the switch for the
			// current destination is off.
			if (options.customLogName.Length == 0) {
				return;
			}

			if (options.customLogFormat.Length == 0) {
				return;
			}

			switch (tmrState.currentDest) {
				case RENAME_DESTINATIONS.OUTPUT_FOLDER:
					if (!options.customLogOutput) {
						return;
					}
					break;

				case RENAME_DESTINATIONS.PROCESSED_FOLDER:
					if (!options.customLogProcessed) {
						return;
					}
					break;

				case RENAME_DESTINATIONS.EXCEPTION_FOLDER:
					if (!options.customLogException) {
						return;
					}
					break;
			}

			// Set before the condition test, so a file whose condition comes out empty still
			// counts as having a custom log entry.
			haveOutputCustomLog = true;

			String imageName = f.Name.Substring(0, f.Name.Length - f.Extension.Length);

			pattern = replaceTokens(tmrState, pattern, imageName, barcodeValues, page, f);
			// %NEW is replaced after the other tokens; it holds the latest output name without
			// extension, or nothing before any output.
			pattern = pattern.Replace("%NEW", newFileName);

			// The condition is a template too: after replacement an empty result skips the entry
			// and any other text lets it through. Example: a condition of %FVAL1 is empty when
			// filter 1 never matched.
			if (condition.Length > 0) {
				condition = replaceTokens(tmrState, condition, imageName, barcodeValues, page, f);
				condition = condition.Replace("%NEW", newFileName);

				AddText("Condition evaluates to " + condition + "\r\n");

				if (condition.Length == 0) {
					AddText("custom log: condition evaluates to empty\r\n");
					return;
				}
			}

			AddText("custom log: " + options.customLogName + " : " + pattern + "\r\n");

			try {
				// Opened and closed for each line, appending, so every entry is on disk at once.
				StreamWriter pwriter = new StreamWriter(options.getCustomLogFileName(startTime), true);
				pwriter.WriteLine(pattern);
				pwriter.Close();
			} catch (Exception e) {
				AddLog(tmrState, TREENODETYPE.UNSPECIFIED, LOGTYPES.ERROR, "Error writing to custom log file " + options.customLogName + " " + e.Message);
			}
		}

		/// <summary>
		/// Keeps only the allowed characters of input barcode values
		/// </summary>
		/// <returns>The filtered values.</returns>
		/// <param name="barcodeValues">Barcode values.</param>
		private string stripInvalidChars(string barcodeValues)
		{
			// Keeps a character only if it is in the allowed list: filterChars plus the separator,
			// slashes when folders may be created and % when tokens may be replaced. Example:
			// allowed ABC123 and value AB-12 give AB12.
			string filter = options.filterChars;

			filter += options.valueSeparator;

			if (options.createFolders) {
				filter += "/\\";
			}

			if (options.replaceTokens) {
				filter += "%";
			}

			char[] chars = barcodeValues.ToCharArray();
			string outString = "";

			foreach (char c in chars) {
				if (filter.Contains(c.ToString())) {
					outString += c.ToString();
				}
			}

			return outString;
		}

		/// <summary>
		/// Replaces the tokens in output file name template or custom log file naming conditions
		/// </summary>
		/// <returns>The tokens.</returns>
		/// <param name="tmrState">State of the timer triggering the event</param>
		/// <param name="str">Output file name template or custom log file name structure</param>
		/// <param name="name">Name of the input file</param>
		/// <param name="barcodeValues">Barcode values that will be used in the output file name template</param>
		/// <param name="page">Page number of first page in barcode range in output document</param>
		/// <param name="f">Info about the input file</param>
		private String replaceTokens(TimerState tmrState, String str, String name, String barcodeValues, int page, FileInfo f)
		{
			// Environment variables are expanded first, so their values may hold tokens that are
			// replaced below.
			str = replaceEnvVariables(str);

			for (int i = 0; i < 5; i++) {
				String token = "%VAL" + (i + 1);

				// With errorOnBlankUsedVAL, a used token whose slot is empty throws;
				// calcOutputPath turns that into an exception-folder output.
				if (options.errorOnBlankUsedVAL && str.Contains(token) && value[i].Length == 0) {
					throw new Exception("Using empty token (" + token + ") in format string");
				}

				str = str.Replace(token, value[i]);
			}

			for (int i = 0; i < 5; i++) {
				String token = "%FVAL" + (i + 1);

				if (options.errorOnBlankUsedVAL && str.Contains(token) && fvalue[i].Length == 0) {
					throw new Exception("Using empty token (" + token + ") in format string");
				}

				str = str.Replace(token, fvalue[i]);
			}

			// %VALUES is replaced before %VALUE because it contains it; an empty value set becomes
			// NOBARCODE.
			if (barcodeValues.Length > 0) {
				str = str.Replace("%VALUES", barcodeValues);
			} else {
				str = str.Replace("%VALUES", "NOBARCODE");
			}

			// filter value to ensure there are no invalid characters
			str = str.Replace("%FVALUES", stripInvalidChars(fbarcodeValues));

			str = str.Replace("%DEST", tmrState.currentDest.ToString());

			// Values are inserted before %ORIG, %PAGE and the date tokens, so a value containing %
			// followed by a token name, which stripInvalidChars lets through only when
			// replaceTokens is set, is expanded too.
			if (barcodeValues.Length > 0) {
				str = str.Replace("%VALUE", barcodeValues);
			} else {
				str = str.Replace("%VALUE", "NOBARCODE");
			}
				
			// this is the original input file name
			str = str.Replace("%ORIG", name);
			str = str.Replace("%PAGE", page.ToString("000"));
			str = str.Replace("%UID", tmrState.uid.ToString("000"));
			str = str.Replace("%NPAGES", tmrState.currentPageCount.ToString("000"));
			str = str.Replace("%INPAGES", tmrState.currentPageCount.ToString("000"));
			str = str.Replace("%OUTPAGES", tmrState.currentOutputPageCount.ToString("000"));
			str = str.Replace("%YEAR2", (System.DateTime.Now.Year % 100).ToString("00"));
			str = str.Replace("%YEAR4", System.DateTime.Now.Year.ToString("00"));
			str = str.Replace("%MONTH", System.DateTime.Now.Month.ToString("00"));
			str = str.Replace("%DAY", System.DateTime.Now.Day.ToString("00"));
			str = str.Replace("%HOUR", System.DateTime.Now.ToString("HH"));
			str = str.Replace("%MIN", System.DateTime.Now.Minute.ToString("00"));
			str = str.Replace("%SEC", System.DateTime.Now.Second.ToString("00"));

			// This relies on the full path of the input file but returns information relative 
			// to the top input folder.
			if (str.Contains("%SUBFOLDER")) {
				string subFolder = "";

				// The path after the input folder up to the last separator, without the leading
				// one. Example: folder D1 and file D1\a\b\x.pdf give a\b, while a file directly in
				// D1 gives an empty value.
				if (f.FullName.StartsWith(options.inputFolder)) {
					subFolder = f.FullName.Substring(options.inputFolder.Length);

					int offset = subFolder.LastIndexOf('\\');
					if (offset > 0) {
						subFolder = subFolder.Substring(1, offset - 1);
					} else {
						subFolder = "";
					}
				} else {
					AddText("ERROR: Cannot calculate subfolder value (full path of input file does not start with input folder value)\r\n");
					AddText("File Path is "); 
					AddText(f.FullName);
					AddText("\r\n");
					AddText("Input folder is ");
					AddText(options.inputFolder);
					AddText("\r\n");
				}

				str = str.Replace("%SUBFOLDER", subFolder);
			}

			return str;
		}

		/// <summary>
		/// Create parent folder if allow *and* needed
		/// </summary>
		/// <param name="file">File.</param>
		private void createPathIfNeeded(String file)
		{
			// The folder part ends at the last slash or backslash, whichever comes later; a bare
			// name creates nothing, and CreateDirectory also makes missing parents and does
			// nothing when the folder exists.
			if (!options.createFolders) {
				return;
			}

			int lastSlash, lastBackslash;
			lastSlash = file.LastIndexOf('/');
			lastBackslash = file.LastIndexOf('\\');
			int lastSeparator = lastSlash > lastBackslash ? lastSlash : lastBackslash;

			if (lastSeparator < 0) {
				return;
			}

			Directory.CreateDirectory(file.Substring(0, lastSeparator));
		}

		private bool debenuConvertImagetoPDF(TimerState tmrState, string imageInputPath, string pdfOutputPath, int start, int end)
		{
			int document = 0;
			int currentDocument = -1;

			// An image count of 0 is treated as one page, and a range below 1 is widened to cover
			// every image in the file.
			int imagePages = qp.GetImagePageCount(imageInputPath);
			if (imagePages == 0) {
				imagePages = 1;
			}

			if (start < 1) {
				start = 1;
			}

			if (end < 1) {
				end = imagePages;
			}

			bool success = false;
			List <int> removedPages = new List<int>();

			// Each page becomes its own one-page document that is saved, or merged onto the output
			// when it already exists, so pages build up in the file one at a time.
			for (int pageNumber = start; pageNumber <= end; pageNumber++)
			{
				bool doError = false;

				//Create a new document to hold TIF page rendered as PDF
				try {
					document = qp.NewDocument();

					if (document == 0) {
						throw new Exception("Convert to PDF, Failed to create a new document in memory");
					}

					// Blank pages are recorded for the log and not drawn.
					if (blankPageInRange(pageNumber, pageNumber)) {
						removedPages.Add(pageNumber);
						continue;
					}

					success = true;

					// Add an image from the TIFF document at page 'i' into the image collection
					int imageId = qp.AddImageFromFile(imageInputPath, pageNumber);

					if (imageId == 0) {
						throw new Exception("Convert to PDF: Failed to add image from TIF document");
					}

					//Select the image from the collection
					qp.SelectImage(imageId);

					//Get the resolution of the image
					int horzRes = qp.ImageHorizontalResolution();
					//Get the resolution of the image
					int vertRes = qp.ImageVerticalResolution();

					// A missing resolution defaults to 72 dpi, making one pixel one point.
					if (horzRes == 0) horzRes = 72;
					if (vertRes == 0) vertRes = 72;

					//Convert resolution into dpi and set XS
					double postscriptX = ((double)qp.ImageWidth() / (double)horzRes) * 72;
					//Convert resolution into dpi and set YS
					double postscriptY = ((double)qp.ImageHeight() / (double)vertRes) * 72;

					//Set the page to the same size as the image
					qp.SetPageDimensions(postscriptX, postscriptY);

					//Set the origin to Top Left
					qp.SetOrigin(1);

					if (qp.DrawImage(0, 0, postscriptX, postscriptY) == 0) {
						throw new Exception("Convert to PDF: Failed to draw image");
					}

					// if an existing PDF has just been created, then add new document to end of it
					if (System.IO.File.Exists(pdfOutputPath)) {
						// merge document to end of source document
						if (qp.LoadFromFile(pdfOutputPath, "") == 0) {
							throw new Exception("Convert to PDF: Failed to load existing document");
						}

						// The loaded output becomes the selected document and the new page is
						// merged into it; document is then set to 0 so the cleanup below does not
						// remove the merged page again.
						currentDocument = qp.SelectedDocument();

						if (qp.MergeDocument (document) == 0) {
							throw new Exception("Failed to merge documents " + qp.LastErrorCode ());
						}

						document = 0;

						if (qp.SaveToFile(pdfOutputPath) == 0) {
							throw new Exception("Convert to PDF: Failed to save new document to file");
						}
					} else {
						// if there's no document, then save the new document
						if (qp.SaveToFile(pdfOutputPath) == 0) {
							throw new Exception("Convert to PDF: Failed to save new document to file");
						}
					}
				} catch (Exception e) {
					AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.ERROR, e.Message);
					doError = true;
				}

				if (currentDocument > 0) {
					qp.RemoveDocument(currentDocument);
				}

				if (document > 0) {
					qp.RemoveDocument(document);
				}
					
				// The first failing page throws with the output error prefix, and no further pages
				// are written.
				if (doError) {
					throwOutputException(pdfOutputPath);
				}
			}

			logRemovedPages(tmrState, removedPages);

			// success is set by the first non-blank page; if every page was blank an exception
			// tells the caller no file was written.
			if (!success) {
				if (document > 0) {
					qp.RemoveDocument(document);
				}

				throw new Exception ("Convert to PDF: All pages are blank in output file");
			}

			return true;
		}

		void removeImagesPageRange(int startPage, int endPage)
		{
			// Replaces every image on the given pages with a one-pixel grey image object;
			// splitPDFFile calls it for the pages outside the range it extracts, and an empty
			// range such as 1 to 0 does nothing.
			for (int i = startPage; i <= endPage; i++) {
				qp.SelectPage(i);

				// get a list/iterator for the images being used on this page
				int imageList = qp.GetPageImageList(0);
				if (imageList != 0) {
					// counter used so we can exit when we reach the last image
					int imageCount = qp.GetImageListCount(imageList);

					// go through all the images being used on this page
					for (int imageIndex = 1; imageIndex <= imageCount; imageIndex++) {
						// get the reference to a 'real' image being referenced at this point in the content stream
						int imageRef = qp.GetImageListItemIntProperty(imageList, imageIndex, 407);

						// make a generic PDF object for updating the dimensions of the image and for delivering a new image
						byte[] imageString = System.Text.Encoding.ASCII.GetBytes("<</Type/XObject/Subtype/Image/ColorSpace/DeviceGray/BitsPerComponent 8/Width 1/Height 1>>\r\nstream\n*\nendstream");
						// update the PDF object
						qp.SetObjectFromString(imageRef, imageString);
					}

					qp.ReleaseImageList(imageList);
				}
			}
		}

		string addRange(string range, int p1, int p2)
		{
			// Appends p1 or p1-p2 after a comma; an empty span where p2 is below p1 is skipped,
			// which happens when a blank page starts the range or follows another blank page.
			if (p2 < p1) {
				return range;
			}

			if (range.Length > 0) {
				range += ",";
			}

			range += p1;

			if (p1 != p2) {
				range += "-" + p2;
			}

			return range;
		}

		string createRange(TimerState tmrState, int startPage, int endPage)
		{
			// Builds a page list for the PDF library that leaves out blank pages, but only for
			// output-folder files. Example: pages 1 to 6 with blank pages 3 and 4 give 1-2,5-6.
			List<int> removedPages = new List<int>();

			if (startPage < 1) {
				startPage = 1;
			}

			if (endPage < 1) {
				endPage = tmrState.currentPageCount;
			}

			if (startPage > endPage) {
				return "";
			}

			string range = "";

			int startOfRange = startPage;

			if (tmrState.currentDest == RENAME_DESTINATIONS.OUTPUT_FOLDER) {
				if (blankPages != null) {
					foreach (int i in blankPages) {
						// blank pages outside the range are ignored
						if (i < startPage) {
							continue;
						}

						// The early exit expects blankPages in ascending order.
						if (i > endPage) {
							break;
						}

						removedPages.Add(i);

						range = addRange(range, startOfRange, i - 1);

						startOfRange = i + 1;
					}
				}
			}

			range = addRange(range, startOfRange, endPage);

			// Empty only when every page in the range is blank; splitPDFFile then writes nothing
			// and reports success.
			if (range.Length == 0) {
				AddLog(tmrState, TREENODETYPE.OUTPUT, LOGTYPES.ERROR, "No output because all pages are blank");
				return "";
			}

			logRemovedPages(tmrState, removedPages);

			return range;
		}

		private bool splitPDFFile(TimerState tmrState, string input, string output, int startPage, int endPage)
		{
			// Without useDebenu no PDF is written and false is returned.
			if (!options.useDebenu) {
				return false;
			}

			string range = createRange(tmrState, startPage, endPage);

			if (range == "") {
				return true;
			}

			AddText("Debenu conversion page range: " + range + "\r\n");

			int success;

			// Appending: the range is extracted to output.tmp.pdf, both files are loaded, the new
			// pages are merged onto the existing output and the result saved over it, after which
			// the temporary file is deleted.
			if (System.IO.File.Exists(output)) {
				AddText("Appending to existing PDF document\r\n");

				// Create a temproary output file
				string newDocumentPath = output + ".tmp.pdf";

				// Extract the required pages from the input file and save as a temporary file
				qp.ExtractFilePages(input, "", newDocumentPath, range);

				// Load the newly extracted pages form the temporary file..
				qp.LoadFromFile(newDocumentPath, "");
				int sourceDocument = qp.SelectedDocument();

				// Now load the existing output document
				qp.LoadFromFile(output, "");
				int document = qp.SelectedDocument();

				//Select the document in the collection
				qp.SelectDocument(document);

				//Now we have selected a destination document only add the new pages to the selected document
				qp.MergeDocument(sourceDocument);
				success = qp.SaveToFile(output);

				// Remove copy of newly created output file
				qp.RemoveDocument(document);

				// File no longer needed
				System.IO.File.Delete(newDocumentPath);
			} else {
				// This path extracts startPage to endPage directly, including blank pages, after
				// replacing the images on every page outside that span.
				if (options.clearUnusedImages) {
					qp.LoadFromFile(input, "");
					int sourceDocument = qp.SelectedDocument();

					removeImagesPageRange(1, startPage - 1);
					removeImagesPageRange(endPage + 1, qp.PageCount());

					qp.ExtractPages(startPage, endPage - startPage + 1);
					int extractedDocument = qp.SelectedDocument();

					success = qp.SaveToFile(output);

					// need to remove the selected document as all selected pages get written to all subsequent files
					// so that files are not the expected size

					qp.RemoveDocument(extractedDocument);
					qp.RemoveDocument(sourceDocument);
				} else {
					// Otherwise the blank-free range is extracted straight from the input file
					// into the output.
					success = qp.ExtractFilePages(input, "", output, range);
				}
			}

			// A 0 from the save or extract call throws with the output error prefix.
			if (success == 0) {
				throwOutputException(output);
			}

			return true;
		}

		public string lookupValue(TimerState tmrState, string value)
		{
			// The error flag is set unless a row matches; with lookup disabled it stays false.
			lLookupError = false;

			if (!options.enableLookup) {
				return value;
			}

			if (loadLookupTable(tmrState)) {
				// Determine field seperator based off extension
				char[] separators;

				// The field separator follows the table's extension: comma for .csv, tab for .tsv,
				// either for any other name.
				if (options.lookupPath.EndsWith(".csv", StringComparison.CurrentCultureIgnoreCase)) {
					separators = ",".ToCharArray();
				} else if (options.lookupPath.EndsWith(".tsv", StringComparison.CurrentCultureIgnoreCase)) {
					separators = "\t".ToCharArray();
				} else {
					separators = "\t,".ToCharArray();
				}

				foreach (String line in luTable) {
					// field lookup must be matched from start of first field
					string[] fields = line.Split(separators);

					// The first row whose first field equals the value exactly, case included,
					// wins and its second field is returned; row ABC,Invoice maps ABC to Invoice.
					// A row without a second field maps nothing.
					if (fields.Length > 1 && fields[0] == value) {
						AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.INFO, "Mapped <" + value + "> to <" + fields[1] + "> using look up table");

						return fields[1];
					}
				}
			}

			// When nothing matched or the table failed to load, the value is kept and the error
			// flag set, which can divert output once updateFilterValues commits it.
			lLookupError = true;

			return value;
		}

		private bool IsFileLocked(string filePath)
		{
			// Opening with FileMode.Open asks for read and write access with no sharing, so a file
			// another process holds open fails with a sharing or lock violation; only IOException
			// is caught.
			try {
				using (File.Open(filePath, FileMode.Open))
				{
				}
			} catch (IOException e) {
				int errorCode = Marshal.GetHRForException(e) & 0xFFFF;

				return (errorCode == ERROR_SHARING_VIOLATION || errorCode == ERROR_LOCK_VIOLATION);
			}

			return false;
		}

		/// <summary>
		/// Gets the PDF page count.
		/// </summary>
		/// <returns>The PDF page count.</returns>
		/// <param name="inputPDF">Input PDF.</param>
		private int getPDFPageCount(TimerState tmrState, string inputPDF)
		{
			// Loads the PDF only to read its page count and removes it again. On failure -1 is
			// returned, with needsReprocess set when the file seems locked so nextFile retries it.
			if (qp.LoadFromFile(inputPDF, "") == 1) {
				int document = qp.SelectedDocument();
				int count = qp.PageCount();
				qp.RemoveDocument(document);

				return count;
			}

			int errorCode = qp.LastErrorCode ();
			AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.ERROR, "Failed to open document Debenu error code " + errorCode);

			// 401 is a bad argument error - it may be valid if file is locked
			if (options.reprocessPdfErrorOpenFiles && errorCode == 401) {
				tmrState.needsReprocess = true;
			} else if (IsFileLocked (inputPDF)) {
				tmrState.needsReprocess = true;
			}

			return -1;
		}

		private int getDAPDFPageCount(TimerState tmrState, string inputPDF)
		{
			int document = 0;

			if ((document = qp.DAOpenFile(inputPDF, "")) == 0) {
				int errorCode = qp.LastErrorCode();
				AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.ERROR, "Failed to open document Debenu error code " + errorCode);

				// 401 is a bad argument error - it may be valid if file is locked
				if (options.reprocessPdfErrorOpenFiles && errorCode == 401) {
					tmrState.needsReprocess = true;
				} else if (IsFileLocked(inputPDF)) {
					tmrState.needsReprocess = true;
				}

				return -1;
			}

			int count = qp.DAGetPageCount(document);
			qp.DACloseFile(document);

			return count;
		}

		/// <summary>
		/// Loads the lookup table.
		/// </summary>
		/// <returns><c>true</c>, if lookup table was loaded, <c>false</c> otherwise.</returns>
		public bool loadLookupTable(TimerState tmrState)
		{
			// The table is read once per batch, since runprocess clears luTableLoaded; every line
			// is stored as raw text and split at lookup time. A read failure leaves the table
			// unloaded, so the next lookup tries again.
			if (luTableLoaded) {
				return true;
			}

			AddLog(null, TREENODETYPE.UNSPECIFIED, LOGTYPES.INFO, "Loading lookup table from " + options.lookupPath);

			try {
				luTable = new List<string>();

				using (System.IO.StreamReader file = new System.IO.StreamReader(options.lookupPath)) {
					string line;
					while ((line = file.ReadLine()) != null) {
						luTable.Add(line);
					}
				}
			} catch (Exception e) {
				AddLog(tmrState, TREENODETYPE.UNSPECIFIED, LOGTYPES.ERROR, "Error loading lookup table - " + e.Message);
				luTableLoaded = false;
				lLookupError = true;
				return false;
			}

			luTableLoaded = true;
			return true;
		}

		public int countInputFiles()
		{
			// Counting is skipped unless option set 0 is current, because the loop switches
			// through every set and finishes by selecting set 0.
			if (options.getOptionSet() != 0) {
				return 0;
			}

			allInputsRemain = 0;

			// Switching sets reloads the saved settings, so with one set the settings in use (such
			// as folders given on the command line) are kept.
			for (int j = 0;j < nOptionSets;j++) {
				if (nOptionSets > 1) {
					options.changeOptionSet(j);
				}

				if (!options.isActive) {
					continue;
				}

				try {
					// Adds the file count of each active set; an unreadable folder ends the count
					// and selects set 0 again.
					allInputsRemain += getFileInfo().Length;
				} catch (Exception e) {
					AddLog(new TimerState(), TREENODETYPE.INPUT, LOGTYPES.ERROR, "Unable to read files from input folder - " + e.Message);
					options.changeOptionSet(0);
					return 0;
				}
			}

			if (nOptionSets > 1) {
				options.changeOptionSet(0);
			}

			return allInputsRemain;
		}

		/// <summary>
		/// Checks whether the folder can be written to.
		/// </summary>
		/// <returns><c>true</c>, if the folder has write permission, <c>false</c> otherwise.</returns>
		/// <param name="dirPath">Source folder path</param>
		/// <remarks>
		/// A test directory is created and deleted, then a test file is written and deleted.
		/// </remarks>
		private bool hasWritePermission(string dirPath)
		{
			// attempt to create and then delete test directory
			try {
				string curDir = "__TESTDIR__";

				// Only UnauthorizedAccessException counts as no permission; other errors propagate
				// to verifyFolders, which reports them with their own message.
				Directory.CreateDirectory(String.Join("/", new String[] { dirPath, curDir }));
				Directory.Delete(String.Join("/", new String[] { dirPath, curDir }));
			} catch (UnauthorizedAccessException) {
				return false;
			}

			// attempt to create and then remove test file
			string curFile = "__TESTFILE__.txt";

			try {
				StreamWriter writer = new StreamWriter(String.Join("/", new String[] { dirPath, curFile }), false);
				writer.WriteLine(curFile);
				writer.Close();

				File.Delete(String.Join("/", new String[] { dirPath, curFile }));
			} catch (UnauthorizedAccessException) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Verifies that the input, output, log and processed folders exist and can be written to
		/// </summary>
		/// <returns><c>true</c>, if folders was verified, <c>false</c> otherwise.</returns>
		public bool verifyFolders()
		{
			try {
				// Checks stop at the first problem, which is logged; the input folder is not
				// needed for user-selected files.
				if (!userSelectedInputFiles && !Directory.Exists(options.inputFolder)) {
					throw new System.Exception ("Input folder does not exist: " + options.inputFolder);
				}

				if (!Directory.Exists(options.outputFolder)) {
					throw new System.Exception ("Output folder does not exist: " + options.outputFolder);
				}

				if (!hasWritePermission(options.outputFolder)) {
					throw new System.Exception ("Cannot write/modify the Output folder: " + options.outputFolder);
				}

				if (!Directory.Exists (options.logFolder)) {
					throw new System.Exception ("Log folder does not exist: " + options.logFolder);
				}

				if (!hasWritePermission(options.logFolder)) {
					throw new System.Exception ("Cannot write/modify the Log folder: " + options.logFolder);
				}

				if (!Directory.Exists(options.processedFolder)) {
					throw new System.Exception ("Processed folder does not exist: " + options.processedFolder);
				}

				if (!hasWritePermission(options.processedFolder)) {
					throw new System.Exception ("Cannot write/modify the Processed folder: " + options.processedFolder);
				}
			} catch (System.Exception e) {
				AddLog(new TimerState(), TREENODETYPE.UNSPECIFIED, LOGTYPES.ERROR, e.Message);
				return false;
			}

			return true;
		}

		public void runprocess()
		{
			// Cleared before anything else so a new run reloads the lookup table and the counting
			// pass does not update registry check times.
			luTableLoaded = false;
			folderDateUpdateAllowed = false;
			allInputsCreated = 0;

			// A call while a batch state exists acts as a stop request instead of a start.
			if (batchState != null) {
				stop();
				return;
			}

			if (!verifyFolders()) {
				stop();
				return;
			}

			// Counts files across option sets for the overall totals before the real listing
			// below.
			countInputFiles();

			MakeTempFolder();

			options.SaveOptions();

			if (options.inputFolder == "" || options.outputFolder == "" || options.exceptionFolder == "") {
				AddLog(batchState, TREENODETYPE.INPUT, LOGTYPES.ERROR, "Input, output and exception folders not configured");
				return;
			}

			startTime = DateTime.Now;

			StartLog(startTime);

			resultsPath = options.logFolder + "\\results.csv";

			if (options.clearLogFiles) {
				try {
					System.IO.File.Delete(resultsPath);
				} catch (Exception) {
				}
			}

			SetStatusBoxes(batchState);
			outputFileIndex = 1;

			// From here batchState marks a running batch; tidyUp resets it to null at the end.
			batchState = new TimerState();
			batchState.runStartTime = DateTime.Now;

			folderDateUpdateAllowed = true;

			if (options.jpgLinkedRuns) {
				batchState.jpgFileIndex = jpgFileIndex;
				batchState.jpgLastBarcodeValue = jpgLastBarcodeValue;
			}

			try {
				// The file list is fixed here; files that arrive during the batch wait for the
				// next run.
				batchState.dirFiles = getFileInfo();
			} catch (Exception) {
				batchState.stopped = true;
				AddLog(batchState, TREENODETYPE.INPUT, LOGTYPES.ERROR, "Error opening input folder");
				tidyUp();
				return;
			}

			batchState.index = 0;
			batchState.uid = 0;
			batchState.count = batchState.dirFiles.Length;
			batchState.totalInputCount = batchState.count;
			batchState.totalPossibleInputCount = totalNumberOfPossibleInputFiles;
			batchState.lastCheckTime = lastCheckTime;
			batchState.totalInputSize = totalSizeOfInput(batchState.dirFiles);
			batchState.currentInputFile = null;
			batchState.userSelectedInputFiles = userSelectedInputFiles;

			// With useSameFolder, user-selected files are written next to the first selected file.
			if (userSelectedInputFiles && options.useSameFolder) {
				batchState.outputFolder = batchState.dirFiles[0].Directory.FullName;
			} else {
				batchState.outputFolder = options.outputFolder;
			}

			TimerCallback nextFileCallback = new TimerCallback(nextFile);

			SetRunButtonText("Stop");
			EnableOptions(false);

			batchState.running = true;
			batchState.batchStartTime = startTime;

			AddLog(batchState, TREENODETYPE.UNSPECIFIED, LOGTYPES.BATCH, "start");
			AddLog(batchState, TREENODETYPE.UNSPECIFIED, LOGTYPES.INFO, "BrameRex Version " + Assembly.GetEntryAssembly().GetName().Version);

			if (userSelectedInputFiles) {
				AddLog(batchState, TREENODETYPE.UNSPECIFIED, LOGTYPES.INFO, "Processing user selected input files");
			} else {
				AddLog(batchState, TREENODETYPE.UNSPECIFIED, LOGTYPES.INFO, "Processing files from: " + options.inputFolder);
			}

			AddLog(batchState, TREENODETYPE.UNSPECIFIED, LOGTYPES.INFO, "Output folder: " + batchState.outputFolder);

			batchState.info = "";

			// A due time of 0 with period 0 fires the callback once, right away; nextFile re-arms
			// the timer with Change after each file, so files are handled one at a time on a pool
			// thread.
			batchState.tmr = new System.Threading.Timer(nextFileCallback, batchState, 0, 0);
		}

		long totalSizeOfInput(FileInfo[] dirFiles)
		{
			// Sum in KB, each file rounded down on its own, matching the units WaitForCompletion
			// adds.
			long size = 0;
			foreach (FileInfo f in dirFiles) {
				size += f.Length / 1024;
			}
			return size;
		}

		FileInfo[] getFileInfo()
		{
			// user specified input files from Select Options
			if (userSelectedInputFiles) {
				// Selected files are used as given, without sorting or filtering.
				dirFiles = new FileInfo[inputFileNames.Length];

				int i = 0;
				foreach (String fileName in inputFileNames) {
					dirFiles[i++] = new FileInfo(fileName);
				}

				return dirFiles;
			}

			// Starts from an empty buffer and a zero candidate count, since getDirFileInfo appends
			// to both.
			dirFiles = new FileInfo[0];
			totalNumberOfPossibleInputFiles = 0;

			DirectoryInfo info = new DirectoryInfo(options.inputFolder);
			getDirFileInfo(info, true);

			// sort the input files
			if (options.sortMode == SORTMODES.CREATION_DATE) {
				dirFiles = dirFiles.OrderBy(p => p.CreationTime).ToArray();
			} else if (options.sortMode == SORTMODES.LAST_MODIFIED_DATE) {
				dirFiles = dirFiles.OrderBy(p => p.LastWriteTime).ToArray();
			} else if (options.sortMode == SORTMODES.ALPHABETIC) {
				dirFiles = dirFiles.OrderBy(p => p.Name).ToArray();
			} else if (options.sortMode == SORTMODES.ALPHANUMERIC) {
				Array.Sort(dirFiles, new AlphanumComparatorFast<FileInfo>());
			}

			return dirFiles;
		}

		private delegate void SetStatusBoxesCallback(TimerState s);

		private void SetStatusBoxes(TimerState s)
		{
			if (s == null) {
				return;
			}

			if (mainForm != null) {
				mainForm.SetStatusBoxes(s);
			}

			// Once a state reports stopped, its counts are added to the totals for all batches.
			if (s.stopped) {
				allInputsCreated += s.created;
				allInputsRemain -= s.totalInputCount;
				allInputsExceptions += s.exceptions;
			}
		}

		private void SetStatusBoxesFromState(TimerState tmrState)
		{
			SetStatusBoxes(tmrState);
		}

		private delegate void EnableOptionsCallback(bool enable);
		private delegate void NextInputCallback();

		private void SetRunButtonText(String text)
		{
			if (mainForm != null) {
				mainForm.SetRunButtonText(text);
			}
		}

		private void tidyUp()
		{
			// Restores the Run button, clears batchState so a new run can start, and closes the
			// log.
			SetButton("Run");
			EnableOptions(true);

			batchState = null;

			EndLog();
		}

		private void nextFile(object state)
		{
			TimerState tmrState = (TimerState)state;

			// While a retry countdown runs, the timer ticks once a second, showing a warning until
			// the last second; the file is processed again when the countdown reaches zero.
			if (--tmrState.reprocessCountDown > 0) {
				if (tmrState.reprocessCountDown == 1) {
					tmrState.warning = "";
				} else {
					tmrState.warning = "Waiting for reprocess";
				}

				SetStatusBoxes(tmrState);
				tmrState.tmr.Change(1000, 0);
				return;
			}

			// The pre-run hook runs with the input and output folders before the first file.
			if (tmrState.index == 0) {
				SetText("");
				if (options.onlyProcessNewFiles) {
					AddLog (tmrState, TREENODETYPE.INPUT, LOGTYPES.INFO, "Looking for files added since " + lastCheckTime);
				}

				ExecuteCommand(new String[] { options.cmdPreRun, options.inputFolder, options.outputFolder });
			}

			tmrState.needsReprocess = false;

			// End of batch, either all files done or a stop requested: totals are logged, the
			// state and UI are tidied, then the post-run hook runs and the program may close.
			if (tmrState.stopped || tmrState.index >= tmrState.count) {
				tmrState.stopped = true;

				if (tmrState.totalInputCount == 0) {
					if (tmrState.totalPossibleInputCount > 0) {
						AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.WARNING, "No file in the input folder meets your current selection criteria");
					} else {
						AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.WARNING, "No input files found");
					}
				}

				tmrState.currentInputFile = null;		// stop rename sendfile attempt being made later

				AddLog(tmrState, TREENODETYPE.UNSPECIFIED, LOGTYPES.INFO, tmrState.totalInputCount + " file(s) processed");
				AddLog(tmrState, TREENODETYPE.UNSPECIFIED, LOGTYPES.INFO, tmrState.outputs + " file(s) created");
				AddLog(tmrState, TREENODETYPE.UNSPECIFIED, LOGTYPES.INFO, tmrState.exceptions + " exception(s)");
				AddLog(tmrState, TREENODETYPE.UNSPECIFIED, LOGTYPES.BATCH, "end " + (DateTime.Now - tmrState.runStartTime));

				tmrState.info = "";
				tmrState.tidy();
				tidyUp();

				ExecuteCommand(new String[] { options.cmdPostRun, options.inputFolder, options.outputFolder });

				if (autorun && options.AutoExit && mainForm != null) {
					// Close is sent to the UI thread with BeginInvoke because this runs on a timer
					// thread.
					mainForm.BeginInvoke((MethodInvoker)mainForm.Close);
				}

				DeleteTempFolder();

				return;
			}

			// reset values if required - unless in jpg mode
			if (options.splitMode != SPLITMODES.JPG_MODE || !options.jpgLinked) {
				initValues();
			}

			haveOutputCustomLog = false;
			newFileName = "";

			FileInfo f = tmrState.dirFiles[tmrState.index];

			// show pre-processing commands
			ExecuteCommand(new String[] { options.cmdPreProcessFile, f.FullName });

			// Finally process the file
			tmrState.exceptionDetected = false;
			// The pre- and post-processing hooks wrap this call, so they run for every attempt on
			// the file.
			ProcessFile(tmrState, tmrState.dirFiles[tmrState.index]);

			tmrState.currentOutputRelativePath = "";
			tmrState.scanning = tmrState.splitting = false;

			// show post-processing commands
			ExecuteCommand(new String[] { options.cmdPostProcessFile, f.FullName });

			// if custom log is enabled then write a log entry if no log entry was output
			if (!haveOutputCustomLog) {
				customLog(tmrState, tmrState.dirFiles[tmrState.index], "", 1); 
			}

			int retryInterval = options.reprocessInterval;
			int retryLimit = options.reprocessLimit;

			// A flagged file is retried up to reprocessLimit times, waiting reprocessInterval
			// seconds each time; the index is not advanced, so the same file is handled again.
			if (tmrState.running && tmrState.needsReprocess && options.reprocessLockedFiles && tmrState.reprocessCount < options.reprocessLimit) {
				AddLog(null, TREENODETYPE.INPUT, LOGTYPES.ERROR, "File locked by another process - waiting for retry in " + retryInterval + " seconds, " + (retryLimit - tmrState.reprocessCount) + " attempts remain");
				tmrState.reprocessCount++;
				tmrState.reprocessCountDown = retryInterval;

				AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.ERROR, "File open error - retry " + tmrState.reprocessCount + " in " + retryInterval + " seconds");
				tmrState.tmr.Change(1000, 0);
				return;
			}

			// Values are cleared after every file.
			initValues();

			// A file that threw during processing is copied whole to the exception folder.
			if (tmrState.exceptionDetected) {
				copyToExceptionFolder(tmrState, tmrState.dirFiles[tmrState.index], "");
			}

			// The input is moved by copying it to the processed folder with the %ORIG%ORD
			// template, which adds (1), (2) on a name clash, and then deleting it, so this works
			// across drives.
			if (options.moveAfterProcessing && !tmrState.exceptionDetected) {
				AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.INFO, "Moving input file to processed folder");

				string outputName = options.processedFolder;

				outputName += "\\";
				outputName += tmrState.dirFiles[tmrState.index].Name;

				try {
					// Attributes are reset to Normal so a read-only input can be deleted
					// afterwards.
					File.SetAttributes(tmrState.dirFiles[tmrState.index].FullName, FileAttributes.Normal);
				} catch {
					AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.WARNING, "Failed to set file attributes on input file");
				}

				// Move PDF or image file to processed folder 
				try {
					if (options.allowFileOverwrite && File.Exists(outputName)) {
						File.Delete(outputName);
					}

					if (File.Exists(outputName)) {
						// can't move - file already exists so copy using unique processed filename
						renameSplitFile(tmrState, tmrState.dirFiles[tmrState.index], "", 0, 0, 1, -1, RENAME_DESTINATIONS.PROCESSED_FOLDER);

						// Now delete the input file
						File.Delete(tmrState.dirFiles[tmrState.index].FullName);

					} else {
						// do this instead of move because file might be moved across partitions
						renameSplitFile(tmrState, tmrState.dirFiles[tmrState.index], "", 0, 0, 1, -1, RENAME_DESTINATIONS.PROCESSED_FOLDER);

						// Now delete the input file
						File.Delete(tmrState.dirFiles[tmrState.index].FullName);
					}
				} catch (Exception e) {
					AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.ERROR, "Error moving input file, " + e.ToString());
				}

			} else if (options.deleteInputImages && !tmrState.outputFileError) {
				AddLog(null, TREENODETYPE.INPUT, LOGTYPES.INFO, "Deleting input file: " + tmrState.dirFiles[tmrState.index].Name);

				try {
					// Delete the file
					File.Delete(tmrState.dirFiles[tmrState.index].FullName);
				} catch (Exception e) {
					AddLog(tmrState, TREENODETYPE.INPUT, LOGTYPES.ERROR, "Error deleting input file, " + e.Message);
				}
			}

			tmrState.index++;

			// The next tick is scheduled only while the state is running; stop() fires the timer
			// itself when it is not.
			if (tmrState.running) {
				tmrState.tmr.Change(0, 0);
			}
		}

		private void EnableOptions(bool enable)
		{
		}

		private void getDirFileInfo(System.IO.DirectoryInfo dir, bool topLevel)
		{
			// The top folder always contributes its files, subfolders only when their name matches
			// the pattern; with processSubFolders, recursion enters every subfolder, matching or
			// not.
			if (topLevel || testDirName(dir)) {
				FileInfo[] files = getFilesInFolder(dir);
				int start = dirFiles.Length;
				Array.Resize(ref dirFiles, dirFiles.Length + files.Length);

				foreach (FileInfo file in files) {
					dirFiles[start++] = file;
				}
			}

			if (!options.processSubFolders) {
				return;
			}

			foreach (System.IO.DirectoryInfo subDir in dir.GetDirectories()) {
				getDirFileInfo(subDir, false);
			}
		}

		private void SetButton(String text)
		{
			if (mainForm != null) {
				mainForm.SetButton(text);
			}
		}

		private void checkFileModTime(TimerState tmrState, FileInfo f)
		{
			// Files written or created within the last minFileModTime seconds are treated as still
			// being written and the throw flags them for retry. Example: with 30 seconds, a file
			// written 10 seconds ago is retried later.
			if (options.reprocessLockedFiles && options.minFileModTime > 0) {
				TimeSpan time = new TimeSpan(0, 0, options.minFileModTime);
				DateTime checkTime = DateTime.Now.Subtract(time);

				AddText(f.Name + " has creation time of " + f.CreationTime);
				AddText(f.Name + " has last write time of " + f.LastWriteTime);
				AddText("MinModTime is " + time);

				if (f.LastWriteTime.CompareTo(checkTime) > 0 ||
					f.CreationTime.CompareTo(checkTime) > 0) {
					AddLog(tmrState, TREENODETYPE.UNSPECIFIED, LOGTYPES.INFO, "File needs to be reprocessed");
					tmrState.needsReprocess = true;

					tmrState.errorMessage = "File modified or created within the last " + options.minFileModTime + " seconds";
					throw new Exception(tmrState.errorMessage);
				}
			}
		}

		private bool testFile(FileInfo f)
		{
			// A file is taken only if its name matches the pattern and it was written after the
			// folder's check time, which is the minimum date when only new files are not wanted.
			if (!testFileName(f)) {
				return false;
			}

			return f.LastWriteTime.CompareTo(lastCheckTime) > 0;
		}

		private FileInfo[] getFilesInFolder(DirectoryInfo dir)
		{
			FileInfo[] jpg, jpeg, tif, pdf;

			RegistryKey r = Registry.CurrentUser;

			// Reset for each folder; with onlyProcessNewFiles it is replaced by the time stored in
			// the registry under the folder's full path.
			lastCheckTime = DateTime.FromBinary(0);

			if (options.onlyProcessNewFiles) {
				// the last check time of each folder is kept in the registry
				try {
					r = r.CreateSubKey(options.regStr + "\\Folders");
					AddText("Taking time from registry path " + r + "\r\n");

					object value = r.GetValue(dir.FullName);
					if (value != null) {
						lastCheckTime = DateTime.FromBinary(Convert.ToInt64(value));
					}
				} catch (Exception) {
					AddText("Not able to access Folder access times in registry\r\n");
				}

				AddText("Last check time for folder is " + lastCheckTime + "\r\n");
			}

			// On Windows a pattern with a three-letter extension also matches longer ones, so
			// *.tif picks up .tiff files too.
			tif = dir.GetFiles("*.tif");
			jpg = dir.GetFiles("*.jpg");
			jpeg = dir.GetFiles("*.jpeg");
			pdf = dir.GetFiles("*.pdf");

			// need to calc count then recount (since could change)
			int c = tif.Length + pdf.Length;

			// The candidate count is a running sum over all folders, and the buffer is sized from
			// it, so it is always large enough for this folder's matches.
			totalNumberOfPossibleInputFiles += c + jpg.Length + jpeg.Length;

			if (options.splitMode == SPLITMODES.JPG_MODE) {
				c = jpg.Length + jpeg.Length;
			}

			FileInfo[] files = new FileInfo[totalNumberOfPossibleInputFiles];

			int cnt = 0;

			if (options.splitMode == SPLITMODES.JPG_MODE) {
				foreach (FileInfo f in jpg) {
					if (testFile(f)) {
						files[cnt++] = f;
					}
				}

				foreach (FileInfo f in jpeg) {
					if (testFile(f)) {
						files[cnt++] = f;
					}
				}
			} else {
				if (options.inputTIF) {
					foreach (FileInfo f in tif) {
						if (testFile(f)) {
							files[cnt++] = f;
						}
					}
				}

				if (options.inputPDF) {
					foreach (FileInfo f in pdf) {
						if (testFile(f)) {
							files[cnt++] = f;
						}
					}
				}

				if (options.inputJPEG) {
					foreach (FileInfo f in jpg) {
						if (testFile(f)) {
							files[cnt++] = f;
						}
					}

					foreach (FileInfo f in jpeg) {
						if (testFile(f)) {
							files[cnt++] = f;
						}
					}
				}
			}

			// The check time advances to the newest write time among the accepted files, so the
			// next run takes only files written after it.
			foreach (FileInfo f in files) {
				// LastWriteTime is used because it is more reliable than CreationTime
				if (f != null) {
					if (f.LastWriteTime.CompareTo(lastCheckTime) > 0) {
						lastCheckTime = f.LastWriteTime;
					}
				}
			}


			// Saved only during a real run, not while runprocess is just counting files.
			if (options.onlyProcessNewFiles && folderDateUpdateAllowed) {
				// Update time in registry to last write time so same files aren't picked the next time it runs
				AddText("Updating folder date\r\n");
				try {
					r.SetValue(dir.FullName, lastCheckTime.ToBinary());
				} catch (Exception e) {
					AddText("Warning: Unable to update lastCheckTime in registry\r\n");
					AddText(e.Message);
					AddText("\r\n");
				}
			}

			// resize array to actual size used
			FileInfo[] ret = new FileInfo[cnt];
			Array.Copy(files, ret, cnt);

			return ret;
		}

		/// <summary>
		/// The regex search is unanchored, so pattern inv matches invoice.pdf; an empty pattern
		/// accepts every file.
		/// </summary>
		private bool testFileName(FileInfo f)
		{
			// return all files if no file matching specified
			if (options.filePattern.Length <= 0) {
				return true;
			}

			// return true if pattern matched
			return Regex.Match(f.Name, options.filePattern).Success;
		}

		/// <summary>
		/// Same unanchored search against the subfolder name; an empty pattern accepts every
		/// folder.
		/// </summary>
		private bool testDirName(DirectoryInfo d)
		{
			// return all folders if no folder matching specified
			if (options.subFolderPattern.Length <= 0) {
				return true;
			}

			// return true if pattern matched
			return Regex.Match(d.Name, options.subFolderPattern).Success;
		}

		public void close()
		{
			// 1: scan in progress
			if (barcode.ScanBarCodeWait(0) == 1) {
				// An unfinished scan is aborted, then the reader is waited on again before
				// returning.
				barcode.ScanBarCodeAbort();
				barcode.ScanBarCodeWait(-1);
			}
		}

		public void stop()
		{
			if (batchState == null) {
				return;
			}

			AddLog(batchState, TREENODETYPE.UNSPECIFIED, LOGTYPES.WARNING, "Stopped");

			// Aborting ends the polling loop in WaitForCompletion, and the stopped flag is checked
			// by ProcessFile and nextFile; if the state is not running, the timer is fired at once
			// so nextFile can end the batch.
			barcode.ScanBarCodeAbort();
			batchState.stopped = true;

			if (!batchState.running) {
				batchState.tmr.Change(0, 0);
			}
		}

		public bool isActive()
		{
			return batchState != null && !batchState.stopped;
		}

		/// <summary>
		/// Signs the PDF.
		/// </summary>
		/// <param name="tmrState">Tmr state.</param>
		public void SignPDF(TimerState tmrState)
		{
			// Only PDF outputs are signed, after they are written, using the PFX file, password
			// and details from options; without a PFX file a message is logged and signing is
			// skipped.
			if (!options.signPDF) {
				return;
			}

			if (tmrState.currentOutputFileType != FILETYPES.PDF) {
				return;
			}

			if (options.signPfxFile == "") {
				AddText("Cannot sign PDF file because no PFX file has been selected\r\n");
				return;
			}

			int rc = qp.SignFile(tmrState.currentOutputPath, "", options.signFieldName, "", options.signPfxFile, options.signPassword, options.signReason, options.signLocation, options.signContactInfo);

			// Result codes are only logged; a failed signature does not stop the output from
			// counting as created.
			switch (rc) {
				case 1:
					AddText("Digital signature successfully applied to output file\r\n");
					break;

				case 2:
					AddText("Digital signature failed - PDF file not found\r\n");
					break;

				case 3:
					AddText("Digital signature failed - PDF file cannot be read\r\n");
					break;

				case 4:
					AddText("Digital signature failed - PDF file is password protected\r\n");
					break;

				case 5:
					AddText("Digital signature failed - certificate file not found\r\n");
					break;

				case 6:
					AddText("Digital signature failed - certificate file is invalid\r\n");
					break;

				case 7:
					AddText("Digital signature failed - certificate password is incorrect\r\n");
					break;

				case 8:
					AddText("Digital signature failed - unknown certificate format\r\n");
					break;

				case 9:
					AddText("Digital signature failed - No private key found in certificate file\r\n");
					break;

				case 10:
					AddText("Digital signature failed - Could not write output file\r\n");
					break;

				case 11:
					AddText("Digital signature failed - Could not apply signature\r\n");
					break;

				case 12:
					AddText("Digital signature failed - The signature field name was blank\r\n");
					break;
				default:
					AddText("Digital signature failed - unknown sign error " + rc + "\r\n");
					break;
			}
		}
	}
}
