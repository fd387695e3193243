/*
 * Keeps a myNode model of processing results, mirrors it into a WinForms TreeView, and stores it
 * in a line-based text file. updateTreeView is the entry point for progress. Each TimerState is
 * routed to its batch node (keyed by batch start time), then to a file node (keyed by input path),
 * and finally to output or exception children with barcode, page, warning and error details.
 * batchNode, currentFileNode and summaryNode are shared and set along that path, so getBatchNode
 * must run before the rest. SaveTree writes the current batch, and LoadTree reads one back under a
 * given parent, optionally stopping at the batch header.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BrameRex
{
    internal class myTree
    {
        /// <summary>
        /// Top of the model; batches hang below it as children.
        /// </summary>
        public myNode root;
        /// <summary>
        /// Batch last chosen by getBatchNode. SaveTree writes only this subtree and does nothing
        /// while it is null.
        /// </summary>
        public myNode batchNode;
        public myNode currentFileNode;
        /// <summary>
        /// The batch's "currentInput" child, which shows the file being processed; reassigned on
        /// every file update.
        /// </summary>
        public myNode summaryNode;

        /// <summary>
        /// Marked NonSerialized, so the live control is excluded from any serialized form of this
        /// object.
        /// </summary>
        [NonSerialized]
        public TreeView treeview;

        /// <summary>
        /// First line of every saved file; LoadTree rejects files whose first line differs.
        /// formatVersion is written as the second line.
        /// </summary>
        public string fileContent = "BrameRex Data Tree";
        public int formatVersion = 1;

        public myTree(TreeView tree)
        {
            root = new myNode();
            treeview = tree;
            root.treeview = tree;
            batchNode = null;
            currentFileNode = null;
            summaryNode = null;
        }

        /// <summary>
        /// Only root is replaced, on the same TreeView. batchNode, currentFileNode and summaryNode
        /// keep pointing at nodes of the previous tree until getBatchNode and getCurrentFileNode
        /// reassign them.
        /// </summary>
        public void Clear()
        {
            root = new myNode();
            root.treeview = treeview;
        }

        /// <summary>
        /// Names the view node by the model Key, so key lookups in the TreeView match the model,
        /// and copies Tag and ForeColor; children are left to refreshTreeNode.
        /// </summary>
        private TreeNode copyToTreeNode(TreeNode tvNode, myNode n)
        {
            TreeNode ret = tvNode.Nodes.Add(n.Key, n.Text);
            ret.Tag = n.Tag;
            ret.ForeColor = n.ForeColor;
            return ret;
        }

        /// <summary>
        /// Depth-first copy of the model's children under tvNode. A new TreeNode is created for
        /// every model node, so the target must be empty first or nodes appear twice.
        /// </summary>
        private void refreshTreeNode(TreeNode tvNode, myNode modelNode)
        {
            foreach (myNode n in modelNode.Nodes)
            {
                TreeNode t = copyToTreeNode(tvNode, n);
                refreshTreeNode(t, n);
            }
        }

        /// <summary>
        /// The root has no TreeNode, so each top-level node is rebuilt in turn.
        /// </summary>
        public void refreshTreeView()
        {
            foreach (myNode n in root.Nodes)
                refreshTreeView(n);
        }

        /// <summary>
        /// Rebuilds the view below r from scratch. Nothing is drawn when no TreeView was given or r
        /// has no TreeNode attached. Clearing first is what lets this run repeatedly without
        /// duplicating nodes.
        /// </summary>
        public void refreshTreeView(myNode r)
        {
            if (treeview == null)
                return;
            if (r.treenode == null)
                return;
            r.treenode.Nodes.Clear();
            foreach (myNode n in r.Nodes)
            {
                TreeNode t = r.treenode.Nodes.Add(n.Key, n.Text);
                t.Tag = n.Tag;
                t.ForeColor = n.ForeColor;
                refreshTreeNode(t, n);
            }
        }

        /// <summary>
        /// Writes each node in pre-order as five lines: Key, Text, colour name, Tag text (empty
        /// when null) and child count, then each child the same way. A batch with two childless
        /// children takes 15 lines. Each value must fit on one line, because ReadNode reads exactly
        /// one line per field.
        /// </summary>
        public void SaveNode(StreamWriter sw, myNode n)
        {
            sw.WriteLine(n.Key);
            sw.WriteLine(n.Text);
            sw.WriteLine(n.ForeColor.Name);
            if (n.Tag != null)
                sw.WriteLine(n.Tag.ToString());
            else
                sw.WriteLine("");
            sw.WriteLine(n.Nodes.Count.ToString());
            foreach (myNode c in n.Nodes)
            {
                SaveNode(sw, c);
            }
        }

        public void ReadNode(StreamReader sr, myNode p)
        {
            ReadNode(sr, p, false);
        }
        /// <summary>
        /// Reads one node in SaveNode's layout, then recursively reads as many children as it
        /// declared. A short or malformed file makes ReadLine return null or int.Parse throw;
        /// LoadTree catches both.
        /// </summary>
        public void ReadNode(StreamReader sr, myNode p, bool stopAtTreeName)
        {
            myNode n = new myNode();
            n.Key = sr.ReadLine();
            n.Text = sr.ReadLine();
            n.ForeColor = System.Drawing.Color.FromName(sr.ReadLine());
            n.Tag = sr.ReadLine();
            n.treeview = treeview;
            int numNodes = int.Parse(sr.ReadLine());
            if (p != null)
            {
                // A node with empty text is not created; its children are read straight into p,
                // which merges them into the parent.
                if (n.Text.Length == 0)
                    n = p;
                else if (n.Tag.StartsWith("tree:"))
                {
                    // A saved batch (tag starting "tree:") is matched by key against p's children.
                    // Reloading a batch already in the tree therefore updates that node instead of
                    // adding a second copy, and its children are then read into it.
                    myNode existingBatch = p.FindKey(n.Key);
                    if (existingBatch != null)
                    {
                        // copy text to the already created node
                        existingBatch.Text = n.Text;
                        existingBatch.updateTreeNode();

                        // use the existing node from here on
                        n = existingBatch;
                    }
                    else
                        // create node in the tree
                        p.Add(n);

                    // Scrolling to the batch is skipped when only headers are being loaded.
                    if (!stopAtTreeName)
                        n.EnsureVisible();
                }
                else
                    p.Add(n);
            }
            // With stopAtTreeName set, the batch's children are never read. Because SaveTree
            // writes the batch node first, only its five header lines are consumed and the rest of
            // the file is left unread.
            if (stopAtTreeName && n.Tag.StartsWith("tree:"))
            {
                // add text to indicate to double click to load
                n.Text += " (double click to load)";
                n.updateTreeNode();
                return;
            }
            for (int i = 0; i < numNodes; i++)
            {
                ReadNode(sr, n, stopAtTreeName);
            }
        }

        public void SaveTree(string filename)
        {
            if (batchNode == null)
                return;
            // The tag records the file the batch was saved to and is also the marker ReadNode uses
            // to recognise a batch. It is set before writing, so the saved file carries it too.
            batchNode.Tag = "tree:" + filename;
            batchNode.updateTreeNode();
            // Opening the writer replaces any existing file. Exceptions from creating or writing
            // it are not caught here.
            using (StreamWriter sw = new StreamWriter(filename))
            {
                sw.WriteLine(fileContent);
                sw.WriteLine(formatVersion.ToString());
                SaveNode(sw, batchNode);
            }
        }

        public void LoadTree(string filename, myNode p)
        {
            LoadTree(filename, p, false);
        }

        public void LoadTree(string filename,myNode p, bool stopAtTreeName)
        {
            // Any exception while opening or reading is reported in one message box and swallowed.
            // Nodes already added to p before the failure stay in the tree.
            try
            {
                using (StreamReader sr = new StreamReader(filename))
                {
                    if (sr.ReadLine() != fileContent)
                    {
                        MessageBox.Show("File does not contain BrameRex results data");
                        return;
                    }
                    // The version line must parse as an integer, or loading ends in the catch
                    // below.
                    int formatver = int.Parse(sr.ReadLine());
                    ReadNode(sr, p, stopAtTreeName);
                }
            }
            catch
            {
                MessageBox.Show("Unable to load results data");
            }
        }

        public void LoadTree(string filename)
        {
            LoadTree(filename, root);
        }

        public static int getSplitPcnt(TimerState s)
        {
            // Integer division truncates: lastPage 3 of currentPageCount 8 gives 300 / 8 = 37. A
            // page count of zero or less returns 100.
            int ret = 100;
            if (s.currentPageCount > 0)
            {
                // do integer math with 100 scale
                ret = (s.lastPage * 100) / s.currentPageCount;
            }
            // split percent should never really be out of range, probably only for
            // regular single page tiffs. Just set it to 100 to be safe
            if (ret < 0 || ret > 100)
                ret = 100;
            return ret;
        }

        private void getBatchNode(TimerState s)
        {
            // Batches are keyed and labelled by batchStartTime.ToString(), so every state with the
            // same start time lands in the same batch node. currentFileNode is reset only when a
            // new batch is created.
            myNode n = root.FindKey(s.batchStartTime.ToString());
            if (n == null)
            {
                batchNode = root.Add(s.batchStartTime.ToString(), s.batchStartTime.ToString());
                currentFileNode = null;
            }
            else
                batchNode = n;
        }

        /// <summary>
        /// Handles batch-level states, those with no current input file, and returns true so
        /// updateTreeView stops there. File states return false untouched.
        /// </summary>
        private bool processNonFileUpdate(TimerState s)
        {
            if (s.currentInputFile != null)
                return false;
            if (s.warning.Length > 0)
            {
                // always print warning at bottom
                myNode n = batchNode.updateNodeText("warning", "Warning: " + s.warning);
                n.ForeColor = System.Drawing.Color.Red;
                n.EnsureVisible();
                n.updateTreeNode();
            }
            // Any info containing "end" becomes a finish line stamped with the local time at which
            // the message is handled. "start" adds nothing, and any other info goes under the
            // "info" key.
            if (s.info.Contains("end"))
                batchNode.updateNodeText("info", "Finished at " + DateTime.Now.ToString(), null, true, false).EnsureVisible();
            else if (s.info != "start") // do not add node if a start string is encountered, reduces duplicate output
                batchNode.updateNodeText("info", s.info, null, true, false);
            return true;
        }

        private myNode getCurrentFileNode(TimerState s, bool visible)
        {
            myNode n;
            // File nodes are keyed by full input path but labelled by relative path, so inputs
            // with the same relative path in different folders still get separate nodes. The
            // batch's "Processing" line is updated on every call, even for a file already present.
            myNode fileNode = batchNode.FindKey(s.currentInputFile.FullName);
            summaryNode = batchNode.updateNodeText("currentInput", "Processing " + s.currentInputFileRelativePath, null, false, false);
            summaryNode.EnsureVisible();

            // find or create file node
            if (fileNode == null)
            {
                // create new file node
                currentFileNode = n = batchNode.Add(s.currentInputFile.FullName, s.currentInputFileRelativePath, visible);
                // Auto-scroll is skipped while the tree has focus, so the view does not jump while
                // the user works in it. The batch is expanded when it has exactly two children
                // after the add: the "Processing" line and its first file.
                if (treeview != null)
                {
                    if (!treeview.Focused)
                        n.EnsureVisible();
                    if (batchNode.Nodes.Count == 2)
                        batchNode.Expand();
                }
            }
            else
                n = fileNode;
            return n;
        }

        // put the relative path as the text for each file input node
        private void updateFileNodeText(TimerState s, myNode t)
        {
            // Progress shows only strictly between 0 and 100 percent, so 0 and 100 show the bare
            // path, and scanning wins over splitting. For example, splitting at lastPage 3 of 8
            // shows "a.tif (splitting 37%)".
            int splitpcnt = getSplitPcnt(s);
            if ((s.scanning) && s.scanPcnt > 0 && s.scanPcnt < 100)
                t.Text = s.currentInputFileRelativePath + " (scanning " + s.scanPcnt.ToString() + "%)";
            else if ((s.splitting) && splitpcnt > 0 && splitpcnt < 100)
                t.Text = s.currentInputFileRelativePath + " (splitting " + splitpcnt.ToString() + "%)";
            else
                t.Text = s.currentInputFileRelativePath;
            // For the processed-folder destination the node opens currentOutputPath; otherwise it
            // opens the input's full path.
            if (s.currentDest == RENAME_DESTINATIONS.PROCESSED_FOLDER)
                t.Tag = "open:" + s.currentOutputPath;
            else
                t.Tag = "open:" + s.currentInputFile.FullName;
        }

        private bool updateException(TimerState s, myNode t, bool addNewNodeIfTextDifferent=false, bool highlight=true)
        {
            // Acts only for the exception destination. It adds or updates an "exception" child
            // that takes t's tag, with the message after a dash when there is one. The result
            // feeds hasProblem.
            if (s.currentDest != RENAME_DESTINATIONS.EXCEPTION_FOLDER)
                return false;
            string txt = "Exception";
            if (s.excMsg.Length > 0)
                txt += " - " + s.excMsg;
            t.updateNodeText("exception", txt, t.Tag, addNewNodeIfTextDifferent, highlight);
            return true;
        }

        private bool updateWarning(TimerState s, myNode t, bool addNewNodeIfTextDifferent=false, bool highlight=true)
        {
            // Also turns t red. The colour is not reset here when a later state has no warning.
            if (s.warning.Length == 0)
                return false;
            t.updateNodeText("warning", "Warning: " + s.warning, t.Tag, addNewNodeIfTextDifferent, highlight);
            t.ForeColor = System.Drawing.Color.Red;
            return true;
        }

        private bool updateError(TimerState s, myNode t, bool addNewNodeIfTextDifferent=false, bool highlight=true, bool removeKeyIfNoError=true)
        {
            // An error updates the "error" child and turns t red. With no error and
            // removeKeyIfNoError set, the child is removed and t returns to black, so a file that
            // recovers loses its red mark.
            if (s.errorMessage.Length > 0)
            {
                t.updateNodeText("error", "Error: " + s.errorMessage, t.Tag, false, true);
                t.ForeColor = System.Drawing.Color.Red;
                return true;
            }
            else if (removeKeyIfNoError)
            {
                t.RemoveKey("error");
                t.ForeColor = System.Drawing.Color.Black;
            }
            return false;
        }

        private void updateInfo(TimerState s, myNode t)
        {
            if (s.info.Length > 0)
                t.updateNodeText("info", s.info, t.Tag, true, false);
        }

        private void updateBarcodeInfo(TimerState s, myNode t)
        {
            // With barcode text, builds a "barcodes" group under t with a "barcode" child, and
            // hangs the info under that barcode. Without barcode text, the info goes directly on
            // t. The null checks cover updateNodeText returning no node.
            if (s.barcodeInfo.Length > 0)
            {
                // special case of output activity
                myNode b = t.updateNodeText("barcodes", "barcodes", t.Tag, false, false);
                if (b != null)
                {
                    b = b.updateNodeText("barcode", s.barcodeInfo, t.Tag, true, false);
                    if (b != null)
                        updateInfo(s, b);
                }
            }
            else
                updateInfo(s, t);
        }

        public void updateTreeView(TimerState s)
        {
            updateTreeView(s, true);
        }

        /// <summary>
        /// Order matters: getBatchNode sets batchNode, which every later step uses, and batch-level
        /// states leave before any file node is created. Warnings, errors and barcode info reach
        /// the input node only for input states or barcode-info logs. The returns that follow keep
        /// scanning, input and barcode-info states from creating output nodes.
        /// </summary>
        public void updateTreeView(TimerState s, bool visible)
        {
            // find or create batch node
            getBatchNode(s);

            if (processNonFileUpdate(s))
                return;

            // find or create file node
            myNode myn = getCurrentFileNode(s, visible);

            updateFileNodeText(s, myn);

            // add warning and error messages for regular files
            // The error is updated first, so its reset to black cannot hide a warning's red.
            if (s.nodeType == TREENODETYPE.INPUT || s.logType == LOGTYPES.BARCODE_INFO)
            {
                updateError(s, myn);
                updateWarning(s, myn);
                updateBarcodeInfo(s, myn);
            }
            // Shows the file node's new text, tag and colour.
            myn.updateTreeNode();

            // let caller decide when to update for updateTreeView calls
            if (s.scanning)
                return;

            // scanstart,scanend do not have a currentInput file
            if (s.nodeType == TREENODETYPE.INPUT)
                return;

            // do not add another node for a barcodeinfo, must go with output/exception only
            if (s.logType == LOGTYPES.BARCODE_INFO)
                return;

            // Output nodes are keyed by output relative path, so without one there is nothing to
            // attach.
            if (s.currentOutputRelativePath.Length == 0)
                return;

            // file went to processed folder -- should never occur
            if (s.currentDest == RENAME_DESTINATIONS.PROCESSED_FOLDER)
                return;

            bool hasProblem = false;

            // The input file node is the parent of the "outputs" or "exceptions" group, and it is
            // the node turned red below.
            myNode inputFileNode = myn;

            string summaryNodeText = "outputs";
            if (s.currentDest == RENAME_DESTINATIONS.EXCEPTION_FOLDER)
            {
                summaryNodeText = "exceptions";
                hasProblem = true;
            }
            
            // This was a folder summary node, the summary node should hold a count
            // of the number of files went there.
            myNode outSummaryNode = inputFileNode.updateNodeText(summaryNodeText, summaryNodeText, null, false, hasProblem);
            outSummaryNode.Expand();

            //myn is the input node, existingOutputNode the output/exception node
            myNode existingOutputNode = outSummaryNode.FindKey(s.currentOutputRelativePath);
            // Repeated states for the same output path update one node. From here on, myn is the
            // output or exception node, not the input.
            if (existingOutputNode == null)
            {
                myn = outSummaryNode.Add(s.currentOutputRelativePath, s.currentOutputRelativePath);
            }
            else
                myn = existingOutputNode;

            // update the tag to the output file path
            myn.Tag = "open:" + s.currentOutputPath;
            myn.updateTreeNode();

            // add class specific nodes (pages, barcode, etc) - maybe we should have
            // the timer or something fill in all the class variables?
            if (s.currentUnfilteredBarcodeValue.Length > 0)
                myn.updateNodeText("barcode", "Barcode: " + s.currentUnfilteredBarcodeValue, myn.Tag, false, false);
            myn.updateNodeText("pages", "Pages: " + s.pageRange, myn.Tag, true, false);

            // Any warning, error or exception marks both the input node and this output node red.
            // Errors here pass false, so an earlier error child on the output node is never
            // removed.
            hasProblem |= updateWarning(s, myn, true, true);
            hasProblem |= updateError(s, myn, true, true, false);
            updateInfo(s, myn);
            hasProblem |= updateException(s, myn);

            // Turning the color of the node red was really just for
            // problematic destinations, not so much for warnings within
            // a good file... Let's just change the parent node here to red.
            if (hasProblem)
            {
                inputFileNode.ForeColor = System.Drawing.Color.Red;
                inputFileNode.updateTreeNode();
                myn.ForeColor = System.Drawing.Color.Red;
                myn.updateTreeNode();
            }
        }
    }
}
