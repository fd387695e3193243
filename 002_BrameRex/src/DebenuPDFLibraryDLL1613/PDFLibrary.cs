using System;
using System.Runtime.InteropServices;

namespace DebenuPDFLibraryDLL1613
{
    /// <summary>
    /// .NET wrapper for the DebenuPDFLibrary.dll unmanaged (C++) library
    /// </summary>
    public partial class PDFLibrary
    {
        /// <summary>
        /// Handle to the loaded native library. When it is null every wrapper method below returns
        /// 0 without calling into native code, so callers see the same value as a native failure.
        /// </summary>
        private DLL dll;
        /// <summary>
        /// Identifies this object's instance inside the native library. It is passed as the first
        /// argument of every native call, so settings made through one PDFLibrary object stay with
        /// that instance.
        /// </summary>
        private int instanceID;

        /// <summary>
        /// Set the text color of table cells.
        /// 
        /// The cell range is defined by cell rows and columns, not table rows and columns.
        /// In this way, nested tables are flattened and considered as a range of cells.
        /// </summary>
        /// <param name="TableID">
        /// The 1-based index of the table.
        /// </param>
        /// <param name="FirstRow">
        /// The first row of the cells to set their text color. 
        /// This belongs to the cell range as do all numbers below. 
        /// These are not row or column indices but numbers in this range.
        /// </param>
        /// <param name="FirstColumn">
        /// The first column of the cells to set their text color.
        /// </param>
        /// <param name="LastRow">
        /// The last row of the cells to set their text color.
        /// </param>
        /// <param name="LastColumn">
        /// The last column of the cells to set their text color.
        /// </param>
        /// <param name="Red">
        /// The red intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Green">
        /// The green intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Blue">
        /// The blue intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <returns>
        /// The function returns non-zero if the color is changed, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTableCellTextColor(int TableID, int FirstRow, int FirstColumn, int LastRow, int LastColumn, double Red, double Green, double Blue)
        {
            // If the native library was not loaded, report failure with 0, the same value the
            // native call uses for an error.
            if (this.dll == null)
                return 0;
            // Row and column numbers are positions in the flattened cell range, not table rows and
            // columns, so nested tables count as extra cells.
            return this.dll.DebenuPDFLibrarySetTableCellTextColor(this.instanceID, TableID, FirstRow, FirstColumn, LastRow, LastColumn, Red, Green, Blue);
        }

        /// <summary>
        /// Set the text color of table cells using the CMYK color space.
        ///
        /// The cell range is defined by cell rows and columns, not table rows and columns.
        /// In this way, nested tables are flattened and considered as a range of cells.
        /// </summary>
        /// <param name="TableID">
        /// The 1-based index of the table.
        /// </param>
        /// <param name="FirstRow">
        /// The first row of the cells to set their text color.
        /// This belongs to the cell range as do all numbers below.
        /// These are not row or column indices but numbers in this range.
        /// </param>
        /// <param name="FirstColumn">
        /// The first column of the cells to set their text color.
        /// </param>
        /// <param name="LastRow">
        /// The last row of the cells to set their text color.
        /// </param>
        /// <param name="LastColumn">
        /// The last column of the cells to set their text color.
        /// </param>
        /// <param name="C">
        /// The cyan intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="M">
        /// The magenta intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Y">
        /// The yellow intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="K">
        /// The black intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <returns>
        /// The function returns non-zero if the color is changed, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTableCellTextColorCMYK(int TableID, int FirstRow, int FirstColumn, int LastRow, int LastColumn, double C, double M, double Y, double K)
        {
            // With no native library loaded, return 0 instead of throwing, as every other wrapper
            // method here does.
            if (this.dll == null)
                return 0;
            // C, M, Y and K are each expected in the range 0.0 to 1.0 and are passed through
            // unchanged.
            return this.dll.DebenuPDFLibrarySetTableCellTextColorCMYK(this.instanceID, TableID, FirstRow, FirstColumn, LastRow, LastColumn, C, M, Y, K);
        }

        /// <summary>
        /// Set the text size of table cells.
        ///
        /// The cell range is defined by cell rows and columns, not table rows and columns.
        /// In this way, nested tables are flattened and considered as a range of cells.
        /// </summary>
        /// <param name="TableID">
        /// The 1-based index of the table.
        /// </param>
        /// <param name="FirstRow">
        /// The first row of the cells in the cell range to set their text size.
        /// </param>
        /// <param name="FirstColumn">
        /// The first column of the cells to change.
        /// </param>
        /// <param name="LastRow">
        /// The last row of the cells to change.
        /// </param>
        /// <param name="LastColumn">
        /// The last column of the cells to change.
        /// </param>
        /// <param name="NewTextSize">
        /// The new text size to use in points.  Specifying zero or a negative value,
        /// will default to 9.0 points.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTableCellTextSize(int TableID, int FirstRow, int FirstColumn, int LastRow, int LastColumn, double NewTextSize)
        {
            // A missing native library reads as failure (0), so a caller cannot tell it apart from
            // a rejected range without checking NextErrorCode.
            if (this.dll == null)
                return 0;
            // A NewTextSize of zero or less is passed through as given and falls back to 9.0
            // points on the native side.
            return this.dll.DebenuPDFLibrarySetTableCellTextSize(this.instanceID, TableID, FirstRow, FirstColumn, LastRow, LastColumn, NewTextSize);
        }

        /// <summary>
        /// Set the width of a cell within a table.
        /// </summary>
        /// <param name="TableID">
        /// The 1-based index of the table.
        /// </param>
        /// <param name="FirstColumn">
        /// The first column to set the width of. This belongs to the range as does last column.
        /// </param>
        /// <param name="LastColumn">
        /// The last column to set the width of.
        /// </param>
        /// <param name="NewWidth">
        /// The width to set the columns.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTableColumnWidth(int TableID, int FirstColumn, int LastColumn, double NewWidth)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            // FirstColumn and LastColumn both belong to the range, so equal values set a single
            // column.
            return this.dll.DebenuPDFLibrarySetTableColumnWidth(this.instanceID, TableID, FirstColumn, LastColumn, NewWidth);
        }

        /// <summary>
        /// Set the height of a row within a table.
        /// </summary>
        /// <param name="TableID">
        /// The 1-based index of the table.
        /// </param>
        /// <param name="FirstRow">
        /// The first row to set the height of. This belongs to the range as does last row.
        /// </param>
        /// <param name="LastRow">
        /// The last row to set the height of.
        /// </param>
        /// <param name="NewHeight">
        /// The height to set the rows.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTableRowHeight(int TableID, int FirstRow, int LastRow, double NewHeight)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            // FirstRow and LastRow both belong to the range, so equal values set a single row.
            return this.dll.DebenuPDFLibrarySetTableRowHeight(this.instanceID, TableID, FirstRow, LastRow, NewHeight);
        }

        /// <summary>
        /// Puts a thin border around each cell in a table. This can be used to preview the
        /// table structure by matching the default borders around each cell.
        /// </summary>
        /// <param name="TableID">
        /// The 1-based index if the table.
        /// </param>
        /// <param name="ThinBorders">
        /// Thin borders are added if this non-zero. If zero, the existing borders are removed.
        /// </param>
        /// <param name="Red">
        /// The red intensity of the border color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Green">
        /// The green intensity of the border color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Blue">
        /// The blue intensity of the border color in the range from 0.0 to 1.0.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTableThinBorders(int TableID, int ThinBorders, double Red, double Green, double Blue)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            // A ThinBorders of zero removes the existing borders; the color arguments are still
            // passed through.
            return this.dll.DebenuPDFLibrarySetTableThinBorders(this.instanceID, TableID, ThinBorders, Red, Green, Blue);
        }

        /// <summary>
        /// Puts a thin border around each cell in a table. This can be used to preview the
        /// table structure by matching the default borders around each cell.
        /// </summary>
        /// <param name="TableID">
        /// The 1-based index if the table.
        /// </param>
        /// <param name="ThinBorders">
        /// Thin borders are added if this non-zero. If zero, the existing borders are removed.
        /// </param>
        /// <param name="C">
        /// The cyan intensity of the border color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="M">
        /// The magenta intensity of the border color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Y">
        /// The yellow intensity of the border color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="K">
        /// The black intensity of the border color in the range from 0.0 to 1.0.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTableThinBordersCMYK(int TableID, int ThinBorders, double C, double M, double Y, double K)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            // This is the CMYK form of SetTableThinBorders, with the same meaning for ThinBorders.
            return this.dll.DebenuPDFLibrarySetTableThinBordersCMYK(this.instanceID, TableID, ThinBorders, C, M, Y, K);
        }

        /// <summary>
        /// Set a temporary file name to store the output.
        ///
        /// If the temporary file name is set to empty string then this function returns to the default mode of using temporary
        /// paths and dynamically generated file names.
        /// </summary>
        /// <param name="FileName">
        /// A file name. No paths are added to this value.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTempFile(String FileName)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            // An empty FileName puts the library back to generated names in the temporary path.
            return this.dll.DebenuPDFLibrarySetTempFile(this.instanceID, FileName);
        }

        /// <summary>
        /// Set the path to store temporary files.
        /// </summary>
        /// <param name="NewPath">
        /// The new path to store temporary files.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTempPath(String NewPath)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTempPath(this.instanceID, NewPath);
        }

        /// <summary>
        /// Change the text alignment when adding text to a page.
        /// </summary>
        /// <param name="TextAlign">
        /// The new text alignment.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextAlign(int TextAlign)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextAlign(this.instanceID, TextAlign);
        }

        /// <summary>
        /// Set the inter-character spacing.
        /// </summary>
        /// <param name="CharSpacing">
        /// The space to leave between between characters in Points
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextCharSpacing(double CharSpacing)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextCharSpacing(this.instanceID, CharSpacing);
        }

        /// <summary>
        /// Set the text color when adding text.
        /// </summary>
        /// <param name="Red">
        /// The red intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Green">
        /// The green intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Blue">
        /// The blue intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextColor(double Red, double Green, double Blue)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextColor(this.instanceID, Red, Green, Blue);
        }

        /// <summary>
        /// Set the text color for following text using the CMYK color space.
        /// </summary>
        /// <param name="C">
        /// The cyan intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="M">
        /// The magenta intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Y">
        /// The yellow intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="K">
        /// The black intensity of the new text color in the range from 0.0 to 1.0.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextColorCMYK(double C, double M, double Y, double K)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextColorCMYK(this.instanceID, C, M, Y, K);
        }

        /// <summary>
        /// Set the text color for following text using a color space defined by its colorant
        /// name.
        /// </summary>
        /// <param name="ColorName">
        /// The colorant name of the color space to use for the text color.
        /// </param>
        /// <param name="Tint">
        /// The tint of the text using the named color space.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextColorSep(String ColorName, double Tint)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextColorSep(this.instanceID, ColorName, Tint);
        }

        /// <summary>
        /// Set the area which is used for when adding text in TextExtractionMode mode via calls
        /// to AddPageText(), AddObjectMatrixText() and SplitPageText().
        /// </summary>
        /// <param name="Left">
        /// The left edge of the text extraction area.
        /// </param>
        /// <param name="Top">
        /// The top edge of the text extraction area.
        /// </param>
        /// <param name="Width">
        /// The width of the text extraction area.
        /// </param>
        /// <param name="Height">
        /// The height of the text extraction area.
        /// </param>
        public int SetTextExtractionArea(double Left, double Top, double Width, double Height)
        {
            // Return 0 when the native library is absent. The area only applies to text added in
            // TextExtractionMode.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextExtractionArea(this.instanceID, Left, Top, Width, Height);
        }

        /// <summary>
        /// Passes an option id and value straight through; the valid ids are defined by the native
        /// library.
        /// </summary>
        public int SetTextExtractionOptions(int OptionID, int NewValue)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextExtractionOptions(this.instanceID, OptionID, NewValue);
        }

        /// <summary>
        /// Passes the option flags and the two scale factors through unchanged.
        /// </summary>
        public int SetTextExtractionScaling(int Options, double Horizontal, double Vertical)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextExtractionScaling(this.instanceID, Options, Horizontal, Vertical);
        }

        /// <summary>
        /// Passes the new word gap through unchanged.
        /// </summary>
        public int SetTextExtractionWordGap(double NewWordGap)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextExtractionWordGap(this.instanceID, NewWordGap);
        }

        /// <summary>
        /// Turns text highlighting on or off for text added after this call.
        /// </summary>
        public int SetTextHighlight(int Highlight)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextHighlight(this.instanceID, Highlight);
        }

        /// <summary>
        /// RGB form of the highlight color; each component is passed through unchanged.
        /// </summary>
        public int SetTextHighlightColor(double Red, double Green, double Blue)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextHighlightColor(this.instanceID, Red, Green, Blue);
        }

        /// <summary>
        /// CMYK form of the highlight color.
        /// </summary>
        public int SetTextHighlightColorCMYK(double C, double M, double Y, double K)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextHighlightColorCMYK(this.instanceID, C, M, Y, K);
        }

        /// <summary>
        /// Set the color which is used for highlighting text, using a color space defined by its colorant
        /// name.
        /// </summary>
        /// <param name="ColorName">
        /// The colorant name of the color space to use for the highlight color.
        /// </param>
        /// <param name="Tint">
        /// The tint of the highlight using the named color space.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextHighlightColorSep(String ColorName, double Tint)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextHighlightColorSep(this.instanceID, ColorName, Tint);
        }

        /// <summary>
        /// Set the text mode when adding text in subsequent calls to AddPageText.
        /// </summary>
        /// <param name="TextMode">
        /// The new required mode.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextMode(int TextMode)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextMode(this.instanceID, TextMode);
        }

        /// <summary>
        /// Set the text rise space to up text.
        /// </summary>
        /// <param name="Rise">
        /// The rise space to use to up text or descend when negative.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextRise(double Rise)
        {
            // Return 0 when the native library is absent. A negative Rise moves text down.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextRise(this.instanceID, Rise);
        }

        /// <summary>
        /// Set the percentage of horizontal text scaling.
        /// </summary>
        /// <param name="ScalePercentage">
        /// The horizontal text scaling as a percentage.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextScaling(double ScalePercentage)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextScaling(this.instanceID, ScalePercentage);
        }

        /// <summary>
        /// Set the text shader to be used for adding text.
        ///
        /// This can be an empty string to stop using a shader or the name of a shader.
        ///
        /// The name of a shader is provided by the AddShaderPattern() function documented in this manual.
        /// </summary>
        /// <param name="ShaderName">
        /// The shader name to be used for subsequently added text.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextShader(String ShaderName)
        {
            // Return 0 when the native library is absent. An empty ShaderName stops the use of a
            // shader.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextShader(this.instanceID, ShaderName);
        }

        /// <summary>
        /// Set the text size when adding text to a page.
        /// </summary>
        /// <param name="TextSize">
        /// The new text size in points.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextSize(double TextSize)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextSize(this.instanceID, TextSize);
        }

        /// <summary>
        /// Set the character and word spacing when adding text.  The spacing is the same between
        /// consecutive characters and words when text is added.
        /// </summary>
        /// <param name="Spacing">
        /// The space to leave between between characters and words in Points.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextSpacing(double Spacing)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextSpacing(this.instanceID, Spacing);
        }

        /// <summary>
        /// Change the text underline when adding text to a page.
        /// </summary>
        /// <param name="Underline">
        /// The new text underline.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextUnderline(int Underline)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextUnderline(this.instanceID, Underline);
        }

        /// <summary>
        /// Set the text underline color.
        /// </summary>
        /// <param name="Red">
        /// The red intensity of the underline color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Green">
        /// The green intensity of the underline color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Blue">
        /// The blue intensity of the underline color in the range from 0.0 to 1.0.
        /// </param>
        public int SetTextUnderlineColor(double Red, double Green, double Blue)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextUnderlineColor(this.instanceID, Red, Green, Blue);
        }

        /// <summary>
        /// Set the text underline color using the CMYK color space.
        /// </summary>
        /// <param name="C">
        /// The cyan intensity of the underline color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="M">
        /// The magenta intensity of the underline color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Y">
        /// The yellow intensity of the underline color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="K">
        /// The black intensity of the underline color in the range from 0.0 to 1.0.
        /// </param>
        public int SetTextUnderlineColorCMYK(double C, double M, double Y, double K)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextUnderlineColorCMYK(this.instanceID, C, M, Y, K);
        }

        /// <summary>
        /// Set the text underline color for following text using a color space defined by
        /// its colorant name.
        /// </summary>
        /// <param name="ColorName">
        /// The colorant name of the color space to use for the underline color.
        /// </param>
        /// <param name="Tint">
        /// The tint of the text using the named color space.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextUnderlineColorSep(String ColorName, double Tint)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextUnderlineColorSep(this.instanceID, ColorName, Tint);
        }


        /// <summary>
        /// Set the dash pattern to use when drawing the underline.
        /// </summary>
        /// <param name="DashPattern">
        /// The new dash pattern to use with when drawing the underline.
        /// </param>
        /// <param name="DashPhase">
        /// The new dash phase to use when drawing the underline.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextUnderlineCustomDash(String DashPattern, double DashPhase)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextUnderlineCustomDash(this.instanceID, DashPattern, DashPhase);
        }

        /// <summary>
        /// Set the dash on off values to use when drawing the underline with the subsequent call to DrawPath(1).
        /// </summary>
        /// <param name="DashOn">
        /// The dash on value.
        /// </param>
        /// <param name="DashOff">
        /// The dash off value.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextUnderlineDash(double DashOn, double DashOff)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextUnderlineDash(this.instanceID, DashOn, DashOff);
        }

        /// <summary>
        /// Set the distance from the text to the underline. This is positive to draw the
        /// underline below the text, or if negative it is drawn above.
        /// </summary>
        /// <param name="UnderlineDistance">
        /// The distance from the text to the underline.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextUnderlineDistance(double UnderlineDistance)
        {
            // Return 0 when the native library is absent. A negative distance draws the underline
            // above the text.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextUnderlineDistance(this.instanceID, UnderlineDistance);
        }

        /// <summary>
        /// Set the width to use to draw the text underline.
        /// </summary>
        /// <param name="UnderlineWidth">
        /// The width to use when drawing the text underline in PDFUnitis.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the value returned from this function is zero
        /// check the value of NextErrorCode to find the cause of the error.
        /// </returns>
        public int SetTextUnderlineWidth(double UnderlineWidth)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextUnderlineWidth(this.instanceID, UnderlineWidth);
        }

        /// <summary>
        /// Set the inter-word spacing.
        /// </summary>
        /// <param name="WordSpacing">
        /// The space to leave between words.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTextWordSpacing(double WordSpacing)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTextWordSpacing(this.instanceID, WordSpacing);
        }

        /// <summary>
        /// Set transparency level.
        /// </summary>
        /// <param name="Transparency">
        /// The new transparency value.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetTransparency(int Transparency)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetTransparency(this.instanceID, Transparency);
        }

        /// <summary>
        /// This function is can improve performance when adding a lot of annotations.
        /// </summary>
        /// <param name="NewUpdateMode">
        /// The new method in which to handle updates.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetUpdateMode(int NewUpdateMode)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetUpdateMode(this.instanceID, NewUpdateMode);
        }

        /// <summary>
        /// Passes a viewer preference option and its new value straight through to the document.
        /// </summary>
        public int SetViewerPreferences(int Option, int NewValue)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetViewerPreferences(this.instanceID, Option, NewValue);
        }

        /// <summary>
        /// Set the read/write access of an XFA form field.
        /// </summary>
        /// <param name="XFAFieldName">
        /// The name of the XFA form field, for example "form1[0].Page1[0].TextField1[0]".
        /// </param>
        /// <param name="NewAccess">
        /// The new access right to use.
        /// </param>
        /// <returns>
        /// The function returns non-zero if the value is changed, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to find
        /// the cause of the error.
        /// </returns>
        public int SetXFAFormFieldAccess(String XFAFieldName, int NewAccess)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetXFAFormFieldAccess(this.instanceID, XFAFieldName, NewAccess);
        }

        /// <summary>
        /// Set the border color of an XFA form field.
        /// </summary>
        /// <param name="XFAFieldName">
        /// The name of the XFA field, for example "form1[0].Page1[0].TextField1[0]".
        /// </param>
        /// <param name="Red">
        /// The red intensity of the XFA field border color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Green">
        /// The green intensity of the XFA field border color in the range from 0.0 to 1.0.
        /// </param>
        /// <param name="Blue">
        /// The blue intensity of the XFA field border color in the range from 0.0 to 1.0.
        /// </param>
        /// <returns>
        /// The function returns non-zero if the value is changed, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to find
        /// the cause of the error.
        /// </returns>
        public int SetXFAFormFieldBorderColor(String XFAFieldName, double Red, double Green, double Blue)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetXFAFormFieldBorderColor(this.instanceID, XFAFieldName, Red, Green, Blue);
        }

        /// <summary>
        /// Set the border presence of an XFA form field.
        /// </summary>
        /// <param name="XFAFieldName">
        /// The name of the XFA field, for example "form1[0].Page1[0].TextField1[0]".
        /// </param>
        /// <param name="NewPresence">
        /// The new border presence used by the XFA field.
        /// </param>
        /// <returns>
        /// The function returns non-zero if the value is changed, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to find
        /// the cause of the error.
        /// </returns>
        public int SetXFAFormFieldBorderPresence(String XFAFieldName, int NewPresence)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetXFAFormFieldBorderPresence(this.instanceID, XFAFieldName, NewPresence);
        }

        /// <summary>
        /// Set the border width of an XFA form field.
        /// </summary>
        /// <param name="XFAFieldName">
        /// The name of the XFA field, for example "form1[0].Page1[0].TextField1[0]".
        /// </param>
        /// <param name="BorderWidth">
        /// The new border width to use in points.
        /// </param>
        /// <returns>
        /// The function returns non-zero if the value is changed, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to find
        /// the cause of the error.
        /// </returns>
        public int SetXFAFormFieldBorderWidth(String XFAFieldName, double BorderWidth)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetXFAFormFieldBorderWidth(this.instanceID, XFAFieldName, BorderWidth);
        }

        /// <summary>
        /// Set the string value of an XFA form field.
        /// </summary>
        /// <param name="XFAFieldName">
        /// The name of the XFA field, for example "form1[0].Page1[0].TextField1[0]".
        /// </param>
        /// <param name="NewValue">
        /// The new value of the XFA field.
        /// </param>
        /// <returns>
        /// The function returns non-zero if the value is changed, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to find
        /// the cause of the error.
        /// </returns>
        public int SetXFAFormFieldValue(String XFAFieldName, String NewValue)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetXFAFormFieldValue(this.instanceID, XFAFieldName, NewValue);
        }

        /// <summary>
        /// Set an XFA data for dynamic forms or form fields using the contents in an XML string buffer.
        ///
        /// Specify full ($form$..) or partial XPath strings ($form$topmostSubform[0]..) to set a form
        /// or form fields.
        /// </summary>
        /// <param name="Source">
        /// An XML string buffer containing the form data to set.
        /// </param>
        /// <param name="Options">
        /// Contains options which determine how form field values are filled from the field XML element.
        ///
        /// DPL_XFA_ALLOWCREATION          - Create new import new fields not present in the file.
        /// DPL_XFA_FIELDNAMEMATCHING      - Match the field names exactly when filling form fields.
        /// DPL_XFA_INTERNALIMPORT         - Set the form as if it has just been imported. Removing the
        ///        need to refresh or sets the form as if the form need not be refreshed. (useful for
        ///        direct XML injection form scenarios).
        /// DPL_XFA_VALIDATENONE           - Form changes are not validated.
        /// DPL_XFA_VALIDATESCRIPTTEST     - Form changes are validated.
        /// DPL_XFA_ENFORCESAFEANDDISABLED - Enforce safe and disabled to allow XFA validation.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetXFAFromString(byte[] Source, int Options)
        {
            // Return before pinning anything, so a missing native library allocates no handle and
            // no native buffer.
            if (this.dll == null)
                return 0;

            // Pin the managed array so that its address cannot move while the native side copies
            // from it. A null Source throws here, before any native buffer exists.
            GCHandle SourceHandle = GCHandle.Alloc(Source, GCHandleType.Pinned);
            // Create a native buffer sized to the byte count, since the XML is not passed as a
            // null-terminated string.
            IntPtr SourceBuffer = this.dll.DebenuPDFLibraryCreateBuffer(this.instanceID, Source.Length);
            // Copy every byte of the pinned array into the native buffer.
            this.dll.DebenuPDFLibraryAddToBuffer(this.instanceID, SourceBuffer, SourceHandle.AddrOfPinnedObject(), Source.Length);
            // Keep the result; the buffer and the pin must be released before returning.
            int RetVal = this.dll.DebenuPDFLibrarySetXFAFromString(this.instanceID, SourceBuffer, Options);
            // Release the native buffer first and then the pin. If the native call throws, neither
            // release runs.
            this.dll.DebenuPDFLibraryReleaseBuffer(this.instanceID, SourceBuffer);
            SourceHandle.Free();

            // This is the native result; 0 means failure.
            return RetVal;
        }

        /// <summary>
        /// Configure a custom printer prior to printing.
        ///
        /// To avoid a print dialog being displayed when calling PrintFile, a custom printer of named
        /// "UNIXPrint" can be configured by calling this function with CustomPrinterName set to the
        /// shared network name of the UNIX printer. Setting "KeepPrinterSetup" to 1 will avoid having
        /// to call this function if subsequent print calls are all going be using the same printer.
        /// </summary>
        /// <param name="CustomPrinterName">
        /// The name of the custom printer setup.
        /// </param>
        /// <param name="Setting">
        /// The setting number.
        /// </param>
        /// <param name="NewValue">
        /// The new value.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SetupCustomPrinter(String CustomPrinterName, int Setting, int NewValue)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetupCustomPrinter(this.instanceID, CustomPrinterName, Setting, NewValue);
        }

        /// <summary>
        /// Used to sign a file at the a sigtature location it one exists. This function should only be used for a single Digital signture
        /// on a file and currently does not support updating an existing signature nor does it sign empty signature field.
        /// </summary>
        /// <param name="InputFileName">
        /// The file to sign note that this file cannot be the same a the output file.
        /// </param>
        /// <param name="OpenPassword">
        /// The open password for files with document open passwords. Use NULL is there is not open password.
        /// </param>
        /// <param name="SignatureFieldName">
        /// The name of the signature field to sign this is optional but is needed for files with mulitple signature
        /// fields or empty signature fields.
        /// </param>
        /// <param name="OutputFileName">
        /// The signed file.
        /// </param>
        /// <param name="PFXFileName">
        /// A PFXFile holding the key pair and certificates.
        /// </param>
        /// <param name="PFXPassword">
        /// The password of the PFXFile.
        /// </param>
        /// <param name="Reason">
        /// The reason or purpose for signing the file.
        /// </param>
        /// <param name="Location">
        /// The location where the signature was signed.
        /// </param>
        /// <param name="ContactInfo">
        /// Contact information for the person signing.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the value returned from this function is zero
        /// check the value of NextErrorCode to find the cause of the error.
        /// </returns>
        public int SignFile(String InputFileName, String OpenPassword, String SignatureFieldName, String OutputFileName, String PFXFileName, String PFXPassword, String Reason, String Location, String ContactInfo)
        {
            // Return 0 when the native library is absent. InputFileName must not be the same file
            // as OutputFileName.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySignFile(this.instanceID, InputFileName, OpenPassword, SignatureFieldName, OutputFileName, PFXFileName, PFXPassword, Reason, Location, ContactInfo);
        }

        /// <summary>
        /// Use this function after a call to OpenInMemory() to split a loaded document
        /// containing text and images to one file with the out put containing one page to a file.
        ///
        /// This function splits the text and images contained on the page as well as
        /// splitting the page and resources.
        ///
        /// The format of the filename is the same as the SplitFile function using the input
        /// of the memory stream.
        /// </summary>
        /// <param name="Options">
        /// Due to the operation of this function (i.e. opening a separate file for each page) the same options are
        /// available as for the implementation for subsequent calls to OpenInMemory() when opening.
        /// The options are DPL_RESAVE, DPL_NONE, DPL_DELAYED_LOAD, DPL_NO_JAVASCRIPT, DPL_NO_DTDS, DPL_NO_STRUCTURE_CHECK,
        /// DPL_NO_METADATA_CHECK, and DPL_NO_ANNOTATION_CHECK.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int SplitPageText(int Options)
        {
            // Return 0 when the native library is absent. This only works after OpenInMemory has
            // loaded a document.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySplitPageText(this.instanceID, Options);
        }

        /// <summary>
        /// This function starts a new path that can be drawn using FillPath(), DrawPath() and EndPath().
        /// </summary>
        /// <param name="StartX">
        /// The X coordinate that you want to draw from.
        /// </param>
        /// <param name="StartY">
        /// The Y coordinate that you want to draw from.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int StartPath(double StartX, double StartY)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryStartPath(this.instanceID, StartX, StartY);
        }

        /// <summary>
        /// Store an file to custom data.
        /// </summary>
        /// <param name="Key">
        /// The key name to store the new string value under.
        /// </param>
        /// <param name="FileName">
        /// A buffer containing the new value to be stored.
        /// </param>
        /// <param name="Location">
        /// The custom data storage location to use.
        /// </param>
        /// <param name="Options">
        /// Must be DPL_PRIVATE_DATA if the storage location is not  DPL_STORE_PRIVATE.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int StoreCustomDataFromFile(String Key, String FileName, int Location, int Options)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryStoreCustomDataFromFile(this.instanceID, Key, FileName, Location, Options);
        }

        /// <summary>
        /// Store a string to custom data.
        /// </summary>
        /// <param name="Key">
        /// The key name to store the new string value under.
        /// </param>
        /// <param name="NewValue">
        /// A buffer containing the new value to be stored. Note this buffer is not null
        /// terminated even if it is a character string.
        /// </param>
        /// <param name="Location">
        /// The custom data storage location to use.
        /// </param>
        /// <param name="Options">
        /// Must be DPL_PRIVATE_DATA if the storage location is not DPL_STORE_PRIVATE.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int StoreCustomDataFromString(String Key, byte[] NewValue, int Location, int Options)
        {
            // Return before pinning, so a missing native library allocates nothing.
            if (this.dll == null)
                return 0;
            // Pin the value bytes for the copy below. The bytes are not null-terminated, so the
            // length always travels with them.
            GCHandle NewValueHandle = GCHandle.Alloc(NewValue, GCHandleType.Pinned);
            // Create a native buffer with exactly NewValue.Length bytes.
            IntPtr NewValueBuffer = this.dll.DebenuPDFLibraryCreateBuffer(this.instanceID, NewValue.Length);
            // Copy the pinned bytes into the native buffer.
            this.dll.DebenuPDFLibraryAddToBuffer(this.instanceID, NewValueBuffer, NewValueHandle.AddrOfPinnedObject(), NewValue.Length);
            // Keep the result so that the cleanup below can run before returning.
            int RetVal = this.dll.DebenuPDFLibraryStoreCustomDataFromString(this.instanceID, Key, NewValueBuffer, Location, Options);
            // Release the native buffer and then unpin the array, in that order.
            this.dll.DebenuPDFLibraryReleaseBuffer(this.instanceID, NewValueBuffer);
            NewValueHandle.Free();

            // This is the native result; 0 means failure.
            return RetVal;
        }

        /// <summary>
        /// Get the string length of the last returned string.
        /// </summary>
        /// <returns>
        /// Function returns the length of the last returned string from functions such as
        /// GetPageText etc.
        /// </returns>
        public int StringResultLength()
        {
            // Return 0 when the native library is absent, which reads the same as an empty last
            // string.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryStringResultLength(this.instanceID);
        }

        /// <summary>
        /// Test if the temporary path has been set and that the rebuilder can write to it.
        /// </summary>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int TestTempPath()
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryTestTempPath(this.instanceID);
        }

        /// <summary>
        /// Convert one pdf file to another with a new conformance level.
        /// </summary>
        /// <param name="InputFileName">
        /// The name of the file to be converted.
        /// </param>
        /// <param name="Password">
        /// The owner password for an input file.
        /// </param>
        /// <param name="OutputFileName">
        /// This name of the converted file.
        /// </param>
        /// <param name="TransformType">
        /// Indicates the type of file to produce. Valid options are DPL_PDF_A1b, DPL_PDF_A2a, DPL_PDF_A2a, DPL_PDF_VT_X1a2003,
        /// DPL_PDF_VT_X1a2001, DPL_PDF_E1, DPL_PDF_1a, DPL_PDF_1b, or 0 if no conversion is needed.
        /// </param>
        /// <param name="Options">
        /// No options at present.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int TransformFile(String InputFileName, String Password, String OutputFileName, int TransformType, int Options)
        {
            // Return 0 when the native library is absent. A TransformType of 0 means no
            // conversion.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryTransformFile(this.instanceID, InputFileName, Password, OutputFileName, TransformType, Options);
        }

        /// <summary>
        /// Unlock PDF Library using your company name and unlock key.
        /// </summary>
        /// <param name="LicenseKey">
        /// A license key containing the company name and the unlock code.
        /// </param>
        /// <returns>
        /// Function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int UnlockKey(String LicenseKey)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryUnlockKey(this.instanceID, LicenseKey);
        }

        /// <summary>
        /// Function returns non-zero if the DLL has been unlocked else zero if it
        /// is in demo mode.
        /// </summary>
        public int Unlocked()
        {
            // Return 0 when the native library is absent, which reads the same as demo mode.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryUnlocked(this.instanceID);
        }

        /// <summary>
        /// Update the value of an AcroForm form field. The data (updated appearance) can be
        /// flattened by using the UpdateAndFlattenFormField() function.
        ///
        /// To set existing or newly added form fields use the SetWidgetFormFieldValue().
        ///
        /// Note: For widget (annotation) only form fields, call the SetWidgetFormFieldValue()
        /// function.
        /// </summary>
        /// <param name="Index">
        /// The 1-based index of the form field to be updated.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the value returned from this function is zero
        /// check the value of NextErrorCode to find the cause of the error.
        /// </returns>
        public int UpdateAndFlattenFormField(int Index)
        {
            // Return 0 when the native library is absent. Index is 1-based.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryUpdateAndFlattenFormField(this.instanceID, Index);
        }

        /// <summary>
        /// Update the appearance stream of the form field at the specified index.
        /// </summary>
        /// <param name="Index">
        /// The index of the field to be updated, this is relative to the form fields,
        /// not the index of the widget annotations.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the value returned from this function is zero
        /// check the value of NextErrorCode to find the cause of the error.
        /// </returns>
        public int UpdateAppearanceStream(int Index)
        {
            // Return 0 when the native library is absent. Index counts form fields, not widget
            // annotations.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryUpdateAppearanceStream(this.instanceID, Index);
        }

        /// <summary>
        /// Add a subset of characters to the TrueType subsetted font.
        /// </summary>
        /// <param name="SubsetChars">
        /// The characters to add to the subsetted font.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the value returned from this function is zero
        /// check the value of NextErrorCode to find the cause of the error.
        /// </returns>
        public int UpdateTrueTypeSubsettedFont(String SubsetChars)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryUpdateTrueTypeSubsettedFont(this.instanceID, SubsetChars);
        }

        /// <summary>
        /// Use this function to control whether text kerning is used for strings output and
        /// text extraction functions.
        /// </summary>
        /// <param name="Kern">
        /// 0 for no kerning, non-zero for kerning to be performed.
        /// </param>
        /// <returns>
        /// The function returns non-zero if successful, else zero if the
        /// value returned from this function is zero check the value of NextErrorCode to
        /// find the cause of the error.
        /// </returns>
        public int UseKerning(int Kern)
        {
            // Return 0 when the native library is absent.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryUseKerning(this.instanceID, Kern);
        }

        /// <summary>
        /// Use this function with a value of 1 to use the original uninterpreted content
        /// streams (use in cases where the safety and/or compression features of DPL cause problems) and
        /// set the value to 0 to return to the safe and compressed content streams created by default.
        /// </summary>
        public int UseUnsafeContentStreams(int SafetyLevel)
        {
            // Return 0 when the native library is absent. 1 selects the uninterpreted content
            // streams and 0 goes back to the default.
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryUseUnsafeContentStreams(this.instanceID, SafetyLevel);
        }
    }
}
