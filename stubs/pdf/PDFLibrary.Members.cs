// Stand-in for the members of the PDF library wrapper that PDFLibrary.cs lacks and BarFiler calls:
// the constructor and the document, page, image, render and direct-access calls. Each calls the DLL
// class (DLL.cs beside this file) with this object's instance ID, as the members in PDFLibrary.cs do.
using System;
using System.Runtime.InteropServices;

namespace DebenuPDFLibraryDLL1613
{
    public partial class PDFLibrary
    {
        /// <summary>
        /// Loads the library file DLLFileName and creates this object's instance in it.
        /// </summary>
        public PDFLibrary(String DLLFileName)
        {
            this.dll = new DLL(DLLFileName);
            this.instanceID = this.dll.DebenuPDFLibraryCreateLibrary();
        }

        /// <summary>
        /// Adds page Index (1-based) of a TIFF, or a single image file, to the image
        /// collection and returns its image ID, or 0 on failure.
        /// </summary>
        public int AddImageFromFile(String FileName, int Index)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryAddImageFromFile(this.instanceID, FileName, Index);
        }

        /// <summary>
        /// Closes a file opened with DAOpenFile.
        /// </summary>
        public int DACloseFile(int FileHandle)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryDACloseFile(this.instanceID, FileHandle);
        }

        /// <summary>
        /// Returns the page count of a file opened with DAOpenFile.
        /// </summary>
        public int DAGetPageCount(int FileHandle)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryDAGetPageCount(this.instanceID, FileHandle);
        }

        /// <summary>
        /// Opens a PDF for direct access and returns its file handle, or 0 on failure (see
        /// LastErrorCode).
        /// </summary>
        public int DAOpenFile(String FileName, String Password)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryDAOpenFile(this.instanceID, FileName, Password);
        }

        /// <summary>
        /// Draws the selected image on the selected page. Returns 0 on failure.
        /// </summary>
        public int DrawImage(double Left, double Top, double Width, double Height)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryDrawImage(this.instanceID, Left, Top, Width, Height);
        }

        /// <summary>
        /// Copies the pages in RangeList, such as "1-2,5", from InputFileName to a new file
        /// OutputFileName. Returns 0 on failure.
        /// </summary>
        public int ExtractFilePages(String InputFileName, String Password, String OutputFileName, String RangeList)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryExtractFilePages(this.instanceID, InputFileName, Password, OutputFileName, RangeList);
        }

        /// <summary>
        /// Copies pages of the selected document into a new document, which becomes the selected one.
        /// </summary>
        public int ExtractPages(int StartPage, int NumberOfPages)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryExtractPages(this.instanceID, StartPage, NumberOfPages);
        }

        /// <summary>
        /// Returns the number of images in an image list.
        /// </summary>
        public int GetImageListCount(int ImageListID)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryGetImageListCount(this.instanceID, ImageListID);
        }

        /// <summary>
        /// Returns a property of the 1-based ImageIndex-th image of a list; 407 is the
        /// image's object number.
        /// </summary>
        public int GetImageListItemIntProperty(int ImageListID, int ImageIndex, int PropertyID)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryGetImageListItemIntProperty(this.instanceID, ImageListID, ImageIndex, PropertyID);
        }

        /// <summary>
        /// Returns the number of pages (images) in a TIFF or image file.
        /// </summary>
        public int GetImagePageCount(String FileName)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryGetImagePageCount(this.instanceID, FileName);
        }

        /// <summary>
        /// Returns the ID of a list of the images used on the selected page, or 0 on failure.
        /// </summary>
        public int GetPageImageList(int Options)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryGetPageImageList(this.instanceID, Options);
        }

        /// <summary>
        /// Returns the height in pixels of the selected image.
        /// </summary>
        public int ImageHeight()
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryImageHeight(this.instanceID);
        }

        /// <summary>
        /// Returns the horizontal resolution in dpi of the selected image, or 0 if unknown.
        /// </summary>
        public int ImageHorizontalResolution()
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryImageHorizontalResolution(this.instanceID);
        }

        /// <summary>
        /// Returns the vertical resolution in dpi of the selected image, or 0 if unknown.
        /// </summary>
        public int ImageVerticalResolution()
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryImageVerticalResolution(this.instanceID);
        }

        /// <summary>
        /// Returns the width in pixels of the selected image.
        /// </summary>
        public int ImageWidth()
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryImageWidth(this.instanceID);
        }

        /// <summary>
        /// Returns the code of the last error.
        /// </summary>
        public int LastErrorCode()
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryLastErrorCode(this.instanceID);
        }

        /// <summary>
        /// Returns the error of the last render.
        /// </summary>
        public int LastRenderError()
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryLastRenderError(this.instanceID);
        }

        /// <summary>
        /// Loads a PDF, which becomes the selected document. Returns 1 on success, else 0
        /// (see LastErrorCode).
        /// </summary>
        public int LoadFromFile(String FileName, String Password)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryLoadFromFile(this.instanceID, FileName, Password);
        }

        /// <summary>
        /// Appends the pages of DocumentID to the selected document; DocumentID is removed.
        /// Returns 0 on failure.
        /// </summary>
        public int MergeDocument(int DocumentID)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryMergeDocument(this.instanceID, DocumentID);
        }

        /// <summary>
        /// Creates a document with one page, which becomes the selected document, and
        /// returns its ID, or 0 on failure.
        /// </summary>
        public int NewDocument()
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryNewDocument(this.instanceID);
        }

        /// <summary>
        /// Returns the number of pages of the selected document.
        /// </summary>
        public int PageCount()
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryPageCount(this.instanceID);
        }

        /// <summary>
        /// Releases an image list.
        /// </summary>
        public int ReleaseImageList(int ImageListID)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryReleaseImageList(this.instanceID, ImageListID);
        }

        /// <summary>
        /// Removes a document from memory.
        /// </summary>
        public int RemoveDocument(int DocumentID)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryRemoveDocument(this.instanceID, DocumentID);
        }

        /// <summary>
        /// Renders the pages in PageRanges of the selected document to one multipage TIFF,
        /// 1 bit per pixel when ImageOptions is 1. Returns 1 on success.
        /// </summary>
        public int RenderAsMultipageTIFFToFile(double DPI, String PageRanges, int ImageOptions, int OutputOptions, String FileName)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibraryRenderAsMultipageTIFFToFile(this.instanceID, DPI, PageRanges, ImageOptions, OutputOptions, FileName);
        }

        /// <summary>
        /// Saves the selected document, also over the file it was loaded from. Returns 0 on failure.
        /// </summary>
        public int SaveToFile(String FileName)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySaveToFile(this.instanceID, FileName);
        }

        /// <summary>
        /// Selects a document.
        /// </summary>
        public int SelectDocument(int DocumentID)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySelectDocument(this.instanceID, DocumentID);
        }

        /// <summary>
        /// Selects an image.
        /// </summary>
        public int SelectImage(int ImageID)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySelectImage(this.instanceID, ImageID);
        }

        /// <summary>
        /// Selects a page (1-based) of the selected document.
        /// </summary>
        public int SelectPage(int PageNumber)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySelectPage(this.instanceID, PageNumber);
        }

        /// <summary>
        /// Returns the ID of the selected document, or 0 if none.
        /// </summary>
        public int SelectedDocument()
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySelectedDocument(this.instanceID);
        }

        /// <summary>
        /// Replaces object ObjectNumber of the selected document with the PDF object in NewValue.
        /// </summary>
        public int SetObjectFromString(int ObjectNumber, byte[] NewValue)
        {
            if (this.dll == null)
                return 0;
            // The object is passed through a native buffer, as in SetXFAFromString.
            GCHandle NewValueHandle = GCHandle.Alloc(NewValue, GCHandleType.Pinned);
            IntPtr NewValueBuffer = this.dll.DebenuPDFLibraryCreateBuffer(this.instanceID, NewValue.Length);
            this.dll.DebenuPDFLibraryAddToBuffer(this.instanceID, NewValueBuffer, NewValueHandle.AddrOfPinnedObject(), NewValue.Length);
            int RetVal = this.dll.DebenuPDFLibrarySetObjectFromString(this.instanceID, ObjectNumber, NewValueBuffer);
            this.dll.DebenuPDFLibraryReleaseBuffer(this.instanceID, NewValueBuffer);
            NewValueHandle.Free();
            return RetVal;
        }

        /// <summary>
        /// Sets where drawing coordinates start: 0 bottom-left, 1 top-left.
        /// </summary>
        public int SetOrigin(int Origin)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetOrigin(this.instanceID, Origin);
        }

        /// <summary>
        /// Sets the size in points of the selected page.
        /// </summary>
        public int SetPageDimensions(double NewPageWidth, double NewPageHeight)
        {
            if (this.dll == null)
                return 0;
            return this.dll.DebenuPDFLibrarySetPageDimensions(this.instanceID, NewPageWidth, NewPageHeight);
        }
    }
}
