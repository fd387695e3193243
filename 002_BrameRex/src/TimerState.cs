/*
 * Holds the mutable progress of a processing run as public fields: counters, run flags, the
 * current input file, barcode, page and output details, and message text, all read and written
 * directly by other code. tidy releases the System.Threading.Timer kept in tmr. duplicate copies a
 * chosen set of fields into a new instance, and compareEvents tests a subset of those for
 * equality, so a copied snapshot can later be compared with the live object to see whether
 * anything it tracks has changed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;

namespace BrameRex
{
   /// <summary>
   /// Instances are plain field bags with no locking; tmr is the only member that holds a
   /// disposable resource, and tidy is the only method that releases it.
   /// </summary>
   public class TimerState
   {
      /// <summary>
      /// index is copied by duplicate but not checked by compareEvents, so two states at different
      /// indexes can still compare equal.
      /// </summary>
      public int index;
      public int totalInputCount;
      public int totalPossibleInputCount;
      public int uid;
      public Boolean running;
      public Boolean stopped;
      public Boolean scanning;
      public Boolean splitting;
      public int count;
      public int exceptions;
      /// <summary>
      /// created is carried over by duplicate but ignored by compareEvents.
      /// </summary>
      public int created;
      public FileInfo[] dirFiles;
      public System.Threading.Timer tmr;
      public int reprocessCount;
      public Boolean needsReprocess;
      public DateTime runStartTime;
      public DateTime batchStartTime;
      public TREENODETYPE nodeType;
      public LOGTYPES logType;
      public Boolean exceptionDetected;
      public Boolean userSelectedInputFiles;
      public String outputFolder = "";
      public int reprocessCountDown;
      


      public String currentInputFileRelativePath = "";
      public String currentInputFileName = "";
      public String currentInputFileNameWithExt = "";
      public String currentTemplate = "";
      public String currentBarcodeValue = "";
      public String currentBarcodeValueForCrop = "";
      public int currentBarcodeIndex = -1;
      public String unfilteredBarcodeValue = "";
      public String currentUnfilteredBarcodeValue = "";
      public int runningBarcodeCount;
      public FileInfo currentInputFile;
      public int currentBarcodePage;
      public int currentPage;
      public int currentPageCount;
      public Rectangle currentBarcodeRect;
      public FILETYPES currentInputFileType;
      public FILETYPES currentOutputFileType;
      public RENAME_DESTINATIONS currentDest;
      public int currentOutputPageCount;
      public String currentOutputFileExtension = "";
      public String currentOutputPath = "";
      public String currentOutputRelativePath = "";
      public String currentOutputRelativePathNoExt = "";

      public void tidy()
      {
         // Dispose stops the timer from queuing further callbacks, and setting tmr to null
         // afterwards makes a second tidy call do nothing.
         if (tmr != null)
         {
            tmr.Dispose();
         }
         tmr = null;
      }

      public FILEMODE currentFileMode;
      public String pageRange = "";
      public int lastPage;
      public String errorMessage = "";
      public String info = "";
      public String warning = "";
      public String filterInfo = "";
      public Boolean outputFileError = false;
      public DateTime lastCheckTime;
      public String excMsg = "";
      public long totalInputSize;
      public long completedInputSize;
      public Boolean paused;
      public Boolean isReviewing = false;
      public int scanPcnt;
      public int outputs;

      /// <summary>
      /// True when the current destination is the exception folder or any error text is set;
      /// errorMessage must not be null, since Length is read without a null check.
      /// </summary>
      public Boolean isExceptionOrError()
      {
         if (currentDest == RENAME_DESTINATIONS.EXCEPTION_FOLDER)
         {
            return true;
         }
         else if (errorMessage.Length > 0)
         {
            return true;
         }
         return false;
      }
      public String barcodeInfo = "";



      /// <summary>
      /// Returns false at the first of twenty differing fields; strings compare by value. Fields
      /// outside this list, such as scanPcnt, created or currentBarcodeValue, are not checked, so
      /// states differing only in scanPcnt, say 40 against 60, count as equal. t must not be null.
      /// </summary>
      public Boolean compareEvents(TimerState t)
      {
         if (t.currentUnfilteredBarcodeValue != currentUnfilteredBarcodeValue)
         {
            return false;
         }
         if (t.currentInputFileNameWithExt != currentInputFileNameWithExt)
         {
            return false;
         }
         if (t.totalInputCount != totalInputCount)
         {
            return false;
         }
         if (t.exceptions != exceptions)
         {
            return false;
         }
         if (t.currentOutputRelativePath != currentOutputRelativePath)
         {
            return false;
         }
         if (t.pageRange != pageRange)
         {
            return false;
         }
         if (t.errorMessage != errorMessage)
         {
            return false;
         }
         if (t.currentFileMode != currentFileMode)
         {
            return false;
         }
         if (t.currentDest != currentDest)
         {
            return false;
         }
         if (t.info != info)
         {
            return false;
         }
         if (t.warning != warning)
         {
            return false;
         }
         if (t.runningBarcodeCount != runningBarcodeCount)
         {
            return false;
         }
         if (t.scanning != scanning)
         {
            return false;
         }
         if (t.stopped != stopped)
         {
            return false;
         }
         if (t.splitting != splitting)
         {
            return false;
         }
         if (t.running != running)
         {
            return false;
         }
         if (t.paused != paused)
         {
            return false;
         }
         if (t.currentBarcodePage != currentBarcodePage)
         {
            return false;
         }
         if (t.totalInputSize != totalInputSize)
         {
            return false;
         }
         if (t.completedInputSize != completedInputSize)
         {
            return false;
         }
         return true;
      }

      /// <summary>
      /// Copies every field compareEvents reads plus a few more, so a fresh copy compares equal to
      /// its source, which holds only while both lists stay in step. Reference fields such as
      /// currentInputFile are shared, not cloned, and tmr, dirFiles and uid stay at defaults, so
      /// tidy on a copy leaves the source's timer running.
      /// </summary>
      public TimerState duplicate()
      {
         TimerState temp = new TimerState();
         temp.currentInputFile = currentInputFile;
         temp.currentUnfilteredBarcodeValue = currentUnfilteredBarcodeValue;
         temp.currentBarcodeValue = currentBarcodeValue;
         temp.currentInputFileNameWithExt = currentInputFileNameWithExt;
         temp.totalInputCount = totalInputCount;
         temp.exceptions = exceptions;
         temp.created = created;
         temp.currentOutputRelativePath = currentOutputRelativePath;
         temp.pageRange = pageRange;
         temp.errorMessage = errorMessage;
         temp.currentFileMode = currentFileMode;
         temp.currentDest = currentDest;
         temp.info = info;
         temp.warning = warning;
         temp.runningBarcodeCount = runningBarcodeCount;
         temp.scanning = scanning;
         temp.stopped = stopped;
         temp.splitting = splitting;
         temp.running = running;
         temp.paused = paused;
         temp.currentBarcodePage = currentBarcodePage;
         temp.index = index;
         temp.totalInputSize = totalInputSize;
         temp.completedInputSize = completedInputSize;
         temp.currentPageCount = currentPageCount;
         temp.currentBarcodeRect = currentBarcodeRect;
         temp.lastPage = lastPage;
         temp.currentBarcodeValueForCrop = currentBarcodeValueForCrop;
         temp.scanPcnt = scanPcnt;
         temp.batchStartTime = batchStartTime;
         temp.excMsg = excMsg;
         temp.currentOutputPath = currentOutputPath;
         return temp;
      }






      // for jpg split
      public String jpgLastBarcodeValue = "";
      /// <summary>
      /// Starts at 1, not 0; duplicate copies neither this nor jpgLastBarcodeValue, so a copy
      /// starts from these initial values.
      /// </summary>
      public int jpgFileIndex = 1;



      
   }
}
