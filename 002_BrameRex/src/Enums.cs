namespace BrameRex
{
	/// <summary>
	/// The edition the program runs as; CUSTOMER only changes the window title.
	/// </summary>
	public enum PRODUCT { DRAVOTRA, CUSTOMER }

	/// <summary>
	/// Where a file goes. OUTPUT_FOLDER comes first, so a new TimerState starts there and is
	/// no exception.
	/// </summary>
	public enum RENAME_DESTINATIONS { OUTPUT_FOLDER, EXCEPTION_FOLDER, PROCESSED_FOLDER }

	public enum TREENODETYPE { UNSPECIFIED, INPUT, OUTPUT }

	/// <summary>
	/// The names go into the log lines, and Form1 colours the lines by them.
	/// </summary>
	public enum LOGTYPES { INFO, INPUT, OUTPUT, ERROR, WARNING, BATCH, BARCODE, BARCODE_INFO }

	public enum FILETYPES { TIFF, PDF, JPG }

	public enum FILEMODE { CREATE, APPEND, OVERWRITE }

	/// <summary>
	/// The value is the index in the split mode list and is stored as an int.
	/// </summary>
	public enum SPLITMODES
	{
		FIRST_PAGE, LAST_PAGE, NO_BARCODES, ONLY_BARCODES, JPG_MODE, DONT_SPLIT, NEW_BARCODE, FIXED_INTERVAL,
		DONT_SPLIT_SCAN_LAST_PAGE, DONT_SPLIT_SCAN_FIRST_PAGE, REMOVE_BLANK_PAGES, CONVERT_FORMAT_ONLY
	}

	/// <summary>
	/// The value is the index in the sort order list and is stored as an int.
	/// </summary>
	public enum SORTMODES { CREATION_DATE, LAST_MODIFIED_DATE, ALPHABETIC, ALPHANUMERIC }

	public enum CASECONVERT { NOCHANGE, UPPERTOLOWER, LOWERTOUPPER }

	/// <summary>
	/// PDF colour depth: 1, 8 and 24 bits per pixel.
	/// </summary>
	public enum ColorDepth { BW = 0, GRAY = 1, COLOR = 2 }

	public partial class Options
	{
		/// <summary>
		/// How output file names get their sequence number; stored as an int under seqUse.
		/// </summary>
		public enum SeqUseTypes { UniqueFileNames, OutputFileNumber, InputFileNumber }
	}
}
