/*
 * Links to the native barcode library, gathers barcode results, and shows the dialog where users
 * confirm output and input-file handling before a run. Helper picks the 32- or 64-bit import class
 * on each call, and each import class forwards straight to a DllImport entry point.
 * BarFilerResults copies every barcode from a TalmeFen reader into a flat list and a
 * per-page grouping. InputProcessDialog fills its controls from a shared Options object when it is
 * built, and writes them back and saves them only when Run is pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BrameRex
{
   /// <summary>
   /// Every method has the same shape. IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one,
   /// so the test reflects the running process, not the machine. The matching import class gets the
   /// arguments unchanged, so callers never use Helper_x86 or Helper_x64 directly. A process can
   /// only load a native DLL of its own bitness, which is why the choice follows the process.
   /// </summary>
   internal class Helper
    {

       // get computer 32 or 64 bits

        public static int HelperbrameRexHelperA([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output, int start, int end, int license, [MarshalAs(UnmanagedType.LPArray)]byte[] keywords)
        {
            if (IntPtr.Size == 4)//32bits
                return BrameRex.Helper_x86.HelperbrameRexHelperA(input, output, start, end, license, keywords);
            else//64bits
                return BrameRex.Helper_x64.HelperbrameRexHelperA(input, output, start, end, license, keywords);
        }
        public static int  HelperbrameRexHelperB([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output)
        {
            if (IntPtr.Size == 4)//32bits
                return BrameRex.Helper_x86.HelperbrameRexHelperB(input, output);
            else//64bits
                return BrameRex.Helper_x64.HelperbrameRexHelperB(input, output);
        }
        public static int HelperbrameRexHelperC ([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output, int start, int end, int append)
        {
            if (IntPtr.Size == 4)//32bits
                return BrameRex.Helper_x86.HelperbrameRexHelperC(input, output, start, end, append);
            else//64bits
                return BrameRex.Helper_x64.HelperbrameRexHelperC(input, output, start, end, append);
        }
        public static int  HelperstGetTIFPageCount ([MarshalAs(UnmanagedType.LPArray)] byte[] input)
        {
            if (IntPtr.Size == 4)//32bits
                return BrameRex.Helper_x86.HelperstGetTIFPageCount(input);
            else//64bits
                return BrameRex.Helper_x64.HelperstGetTIFPageCount(input);
        }

    }

    /// <summary>
    /// The extern declarations are private, so these public static wrappers are the only way in.
    /// The DLL is resolved on first call, so a missing file or one of the wrong bitness surfaces as
    /// an exception from that call rather than at startup.
    /// </summary>
    internal class Helper_x64
    {
        /// <summary>
        /// The byte arrays are marshalled as LPArray, so the native side receives a pointer to each
        /// array's elements. Any length contract between input, output and keywords is kept by the
        /// native code, not checked here.
        /// </summary>
        [DllImport("softekbarcode64dll.dll", EntryPoint = "brameRexHelperA")]
        static extern int brameRexHelperA([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output, int start, int end, int license, [MarshalAs(UnmanagedType.LPArray)]byte[] keywords);
        [DllImport("softekbarcode64dll.dll", EntryPoint = "brameRexHelperB")]
        static extern int brameRexHelperB([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output);
        [DllImport("softekbarcode64dll.dll", EntryPoint = "brameRexHelperC")]
        static extern int brameRexHelperC([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output, int start, int end, int append);
        [DllImport("softekbarcode64dll.dll", EntryPoint = "stGetTIFPageCount")]
        static extern int stGetTIFPageCount([MarshalAs(UnmanagedType.LPArray)] byte[] input);

        public static int HelperbrameRexHelperA([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output, int start, int end, int license, [MarshalAs(UnmanagedType.LPArray)]byte[] keywords)
        {
            return brameRexHelperA(input, output, start, end, license, keywords);
        }
        public static int HelperbrameRexHelperB([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output)
        {
            return brameRexHelperB(input, output);
        }
        public static int HelperbrameRexHelperC([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output, int start, int end, int append)
        {
            return brameRexHelperC(input, output, start, end, append);
        }
        public static int HelperstGetTIFPageCount([MarshalAs(UnmanagedType.LPArray)] byte[] input)
        {
            return stGetTIFPageCount(input);
        }
    }

    /// <summary>
    /// Same four entry points as Helper_x64, bound to the 32-bit library. The signatures must stay
    /// identical so Helper can switch between the two classes.
    /// </summary>
    internal class Helper_x86
    {
        [DllImport("softekbarcodedll.dll", EntryPoint = "brameRexHelperA")]
        static extern int brameRexHelperA([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output, int start, int end, int license, [MarshalAs(UnmanagedType.LPArray)]byte[] keywords);
        [DllImport("softekbarcodedll.dll", EntryPoint = "brameRexHelperB")]
        static extern int brameRexHelperB([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output);
        [DllImport("softekbarcodedll.dll", EntryPoint = "brameRexHelperC")]
        static extern int brameRexHelperC([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output, int start, int end, int append);
        [DllImport("softekbarcodedll.dll", EntryPoint = "stGetTIFPageCount")]
        static extern int stGetTIFPageCount([MarshalAs(UnmanagedType.LPArray)] byte[] input);

        public static int HelperbrameRexHelperA([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output, int start, int end, int license, [MarshalAs(UnmanagedType.LPArray)]byte[] keywords)
        {
            return brameRexHelperA(input, output, start, end, license, keywords);
        }
        public static int HelperbrameRexHelperB([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output)
        {
            return brameRexHelperB(input, output);
        }
        public static int HelperbrameRexHelperC([MarshalAs(UnmanagedType.LPArray)] byte[] input, [MarshalAs(UnmanagedType.LPArray)] byte[] output, int start, int end, int append)
        {
            return brameRexHelperC(input, output, start, end, append);
        }
        public static int HelperstGetTIFPageCount([MarshalAs(UnmanagedType.LPArray)] byte[] input)
        {
            return stGetTIFPageCount(input);
        }
    }

    /// <summary>
    /// One decoded barcode, holding its text and the page number exactly as the reader reported
    /// them.
    /// </summary>
    class BarFilerResult
    {
        public string value;
        public int page;
    }

    /// <summary>
    /// All barcodes found on one page. The constructor creates the list, so callers can Add without
    /// a null check.
    /// </summary>
    class BarFilerPageResults
    {
        public List<BarFilerResult> barcode;
        public int page;
        public BarFilerPageResults()
        {
            barcode = new List<BarFilerResult>();
        }
    }

    class BarFilerResults
    {
        public List<BarFilerResult> barcodes;
        public List<BarFilerPageResults> pages;

        public BarFilerResults(TalmeFen.BarcodeReader barcodeReader)
        {
            barcodes = new List<BarFilerResult>();
            pages = new List<BarFilerPageResults>();

            int numOfBarcodes = barcodeReader.GetBarCodeCount();

            // Reader indices are 1-based, so the loop runs from 1 to the count inclusive. A count
            // of zero or less leaves both lists empty.
            for (int barcodeIndex = 1; barcodeIndex <= numOfBarcodes; barcodeIndex++)
            {
                BarFilerResult r = new BarFilerResult();
                r.value = barcodeReader.GetBarString(barcodeIndex);
                r.page = barcodeReader.GetBarStringPage(barcodeIndex);
                barcodes.Add(r);

                // see if this page exists in pages
                bool inPages = false;
                // The linear search keeps pages in the order they first appear among the barcodes,
                // not sorted by number. For example, barcodes on pages 2, 1 and 2 give pages [2
                // with two barcodes, 1 with one]. Both lists share the same BarFilerResult
                // objects.
                foreach (BarFilerPageResults pr in pages)
                    if (pr.page == r.page)
                    {
                        pr.barcode.Add(r);
                        inPages = true;
                        break;
                    }
                if (!inPages)
                {
                    BarFilerPageResults pr = new BarFilerPageResults();
                    pr.page = r.page;
                    pr.barcode.Add(r);
                    pages.Add(pr);
                }
            }
        }
    }

    public partial class InputProcessDialog : Form
    {
        /// <summary>
        /// Shared with the caller, not copied, so every setter and SaveOptions call here changes
        /// the caller's options directly.
        /// </summary>
        public Options options;

        public InputProcessDialog(Options opt)
        {
            InitializeComponent();
            options = opt;
            // Both radio buttons are set from the one flag, so exactly one is checked when the
            // dialog opens.
            radioOutputSameFolder.Checked = options.useSameFolder;
            radioOutputConfiguredFolder.Checked = !options.useSameFolder;
            checkBoxDeleteAfter.Checked = options.deleteInputImages;
            checkBoxMoveAfter.Checked = options.moveAfterProcessing;
            labelOutputFolder.Text = options.outputFolder;
        }

        /// <summary>
        /// Writes the control states back through the setters and persists them before returning
        /// OK. Cancel skips this, so checkbox and radio changes are discarded on Cancel.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            options.setDeleteAfterProcessing(checkBoxDeleteAfter.Checked);
            options.setMoveAfterProcessing(checkBoxMoveAfter.Checked);
            options.setUseSameFolder(radioOutputSameFolder.Checked);
            options.SaveOptions();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Unlike the checkboxes, a new output folder is saved at once, so it stays changed even if
        /// the dialog is then cancelled. The label is updated only when selectOutputFolder returns
        /// true.
        /// </summary>
        private void linkLabelChangeOutput_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (options.selectOutputFolder())
            {
                options.SaveOptions();
                labelOutputFolder.Text = options.outputFolder;
            }
        }

        /// <summary>
        /// Hands off to options.DoShowDialog on the same Options object. The controls here are not
        /// re-read afterwards, so on Run their current values are what get written back.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            options.DoShowDialog();
        }
    }
}
