/*
 * Keeps a model of batch-processing results as a tree of myNode objects and mirrors it into a
 * WinForms TreeView. Each updateTreeView call takes one TimerState snapshot and works down the
 * tree. It finds or creates the batch node, keyed by the batch start time, then the input-file
 * node, keyed by full path. It then handles output nodes grouped under "outputs" or "exceptions",
 * adding or rewriting status children along the way. The batch node can be written to a line-based
 * text file and read back, merged by key under an existing parent. BarFilerResults groups the
 * barcodes read from a document by page.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using TalmeFen;

namespace BrameRex
{
    class myTree
    {
        /// <summary>
        /// Invisible container with no TreeNode of its own, so nodes added to it go to the top
        /// level of the TreeView.
        /// </summary>
        public myNode root;
        /// <summary>
        /// Written as the first line of a saved file and compared exactly on load to reject other
        /// files.
        /// </summary>
        public string fileContent = "BrameRex Data Tree";
        public int formatVersion = 1;
        /// <summary>
        /// Batch most recently touched by updateTreeViewInput; SaveTree writes only this node and
        /// its descendants.
        /// </summary>
        public myNode batchNode;
        /// <summary>
        /// Set when a new file node is created and cleared when a new batch node is created.
        /// </summary>
        public myNode currentFileNode;
        /// <summary>
        /// The batch's "currentInput" child; it is set to null at the start of every updateTreeView
        /// and set again only when a file is being processed.
        /// </summary>
        public myNode summaryNode;
        [NonSerialized]
        public TreeView treeview;

        /// <summary>
        /// The root shares the TreeView; the batch, file and summary references stay null until the
        /// first update.
        /// </summary>
        public myTree(TreeView tree)
        {
            root = new myNode();
            treeview = tree;
            root.treeview = tree;
            batchNode = null;
            currentFileNode = null;
            summaryNode = null;
        }

        public void Clear()
        {
            // Only the model is replaced here, on the same TreeView; the TreeView nodes and the
            // batch, file and summary references stay as they were.
            root = new myNode();
            root.treeview = treeview;
        }

        /// <summary>
        /// Creates a TreeNode under tvNode copying key, text, tag and colour; n.treenode is left
        /// unchanged, so later updateTreeNode calls on n do not reach the new TreeNode.
        /// </summary>
        private TreeNode copyToTreeNode(TreeNode tvNode, myNode n)
        {
            TreeNode tn = tvNode.Nodes.Add(n.Key, n.Text);
            tn.Tag = n.Tag;
            tn.ForeColor = n.ForeColor;
            return tn;
        }

        /// <summary>
        /// Recursively copies the descendants of myNode under tvNode, depth first, in list order.
        /// </summary>
        private void refreshTreeNode(TreeNode tvNode, myNode myNode)
        {
            foreach (myNode n in myNode.Nodes)
            {
                refreshTreeNode(copyToTreeNode(tvNode, n), n);
            }
        }

        public void refreshTreeView()
        {
            // The root has no TreeNode, so each top-level node is rebuilt in turn.
            foreach (myNode n in root.Nodes)
                refreshTreeView(n);
        }
        /// <summary>
        /// Does nothing when there is no TreeView or r has no TreeNode; otherwise it discards r's
        /// TreeNode children and rebuilds them from the model, including nodes added with visible
        /// set to false.
        /// </summary>
        public void refreshTreeView(myNode r)
        {
            //not sure how to replace the first node without adding a node and then deleting the old node.
            //so I'm just erasing the node children
            if (treeview == null) return;
            if (r.treenode == null) return;
            r.treenode.Nodes.Clear();

            foreach (myNode n in r.Nodes)
            {
                TreeNode tn = r.treenode.Nodes.Add(n.Key, n.Text);
                tn.Tag = n.Tag;
                tn.ForeColor = n.ForeColor;

                refreshTreeNode(tn, n);
            }
        }

        /// <summary>
        /// Writes one record of five lines (key, text, colour name, tag or an empty line when null,
        /// child count), followed by each child's record, so the file is a pre-order walk. Keys,
        /// texts and tags must fit on one line for ReadNode to read the records back in step.
        /// </summary>
        public void SaveNode(StreamWriter sw, myNode n)
        {
            sw.WriteLine(n.Key);
            sw.WriteLine(n.Text);
            // Color.Name gives a known colour name such as "Red", which Color.FromName turns back
            // into the colour on read.
            sw.WriteLine(n.ForeColor.Name);
            if (n.Tag != null)
            {
                sw.WriteLine(n.Tag.ToString());
            }
            else
            {
                sw.WriteLine("");
            }
            sw.WriteLine(n.Nodes.Count.ToString());
            foreach (myNode m in n.Nodes)
            {
                SaveNode(sw, m);
            }
        }

        public void ReadNode(StreamReader sr, myNode p)
        {
            ReadNode(sr, p, false);
        }

        /// <summary>
        /// Reads one record and its children in the order SaveNode wrote them. A record with empty
        /// text is not added, and its children are read into p instead. A record whose tag starts
        /// with "tree:" reuses p's child with the same key and renames it, so loading a saved batch
        /// twice updates one node rather than adding a second. Other records are appended. With a
        /// null p the node is built but attached to nothing.
        /// </summary>
        public void ReadNode(StreamReader sr, myNode p, bool stopAtTreeName)
        {
            myNode n = new myNode();
            n.Key = sr.ReadLine();
            n.Text = sr.ReadLine();
            n.ForeColor = Color.FromName(sr.ReadLine());
            n.Tag = sr.ReadLine();
            n.treeview = treeview;
            // int.Parse throws on a missing or malformed count; LoadTree catches that, and nodes
            // already added stay in place.
            int numChildren = int.Parse(sr.ReadLine());
            if (p != null)
            {
                if (n.Text.Length == 0)
                {
                    n = p;
                }
                else if (n.Tag.StartsWith("tree:"))
                {
                    myNode candidate = p.FindKey(n.Key);
                    if (candidate != null)
                    {
                        candidate.Text = n.Text;
                        candidate.updateTreeNode();
                        n = candidate;
                    }
                    else
                    {
                        p.Add(n);
                    }
                    if (!stopAtTreeName) n.EnsureVisible();
                }
                else
                {
                    p.Add(n);
                }
            }
            // In this lazy mode a saved-tree node stops here: its text gets a marker and its
            // children are not read from the stream.
            if (stopAtTreeName && n.Tag.StartsWith("tree:"))
            {
                n.Text = n.Text + " (double click to load)";
                n.updateTreeNode();
                return;
            }
            for (int i = 0; i < numChildren; i++)
            {
                ReadNode(sr, n, stopAtTreeName);
            }
        }

        /// <summary>
        /// Stamps the batch node's tag with "tree:" plus the file path before writing, so the saved
        /// top record carries that tag and ReadNode later merges it by key. Does nothing when no
        /// batch has been started.
        /// </summary>
        public void SaveTree(String filename)
        {
            if (batchNode == null) return;
            batchNode.Tag = "tree:" + filename;
            batchNode.updateTreeNode();

            using (StreamWriter sw = new StreamWriter(filename))
            {
                sw.WriteLine(fileContent);
                sw.WriteLine(formatVersion.ToString());
                SaveNode(sw, batchNode);
            }
        }

        public void LoadTree(String filename, myNode p)
        {
            LoadTree(filename, p, false);
        }

        /// <summary>
        /// Any exception while opening or parsing is caught and reported in a message box instead
        /// of being thrown. A file with the wrong first line is reported and read no further.
        /// </summary>
        public void LoadTree(String filename, myNode p, bool stopAtTreeName) 
        {
            try
            {
                using (StreamReader sr = new StreamReader(filename))
                {
                    String firstLine = sr.ReadLine();
                    if (firstLine != fileContent)
                    {
                        MessageBox.Show("File does not contain BrameRex results data");
                        return;
                    }
                    // A non-numeric second line throws here and ends the load through the catch
                    // below.
                    int version = int.Parse(sr.ReadLine());
                    ReadNode(sr, p, stopAtTreeName);
                }
            }
            catch
            {
                MessageBox.Show("Unable to load results data");
            }
        }

        public void LoadTree(String filename)
        {
            LoadTree(filename, root);
        }

        /// <summary>
        /// Percent of pages split so far, by integer division, falling back to 100 when the page
        /// count is zero or the result is outside 0–100. Example: lastPage 3 of 12 gives 300/12 =
        /// 25; lastPage 1 of 3 gives 33.
        /// </summary>
        public static int getSplitPcnt(TimerState s)
        {
            int splitPcnt = 100;
            if (s.currentPageCount > 0) splitPcnt = s.lastPage * 100 / s.currentPageCount;
            if ((splitPcnt < 0) || (splitPcnt > 100)) splitPcnt = 100;
            return splitPcnt;
        }

  
        private myNode updateTreeViewInput(TimerState s)
        {
            return updateTreeViewInput(s, false);
        }

        /// <summary>
        /// Updates the batch and input-file part of the tree for one snapshot and returns the file
        /// node. It returns null when the snapshot has no input file and only batch-level status
        /// was written. With visible false a new file node is kept in the model only.
        /// </summary>
        private myNode updateTreeViewInput(TimerState s, bool visible)
        {
            myNode fileNode = null;
            myNode foundNode = null;

            // Batches are keyed by the start time's default ToString text, so snapshots of one
            // batch map to the same node.
            foundNode = root.FindKey(s.batchStartTime.ToString());
            if (foundNode == null)
            {
                batchNode = root.Add(s.batchStartTime.ToString(), s.batchStartTime.ToString());
                currentFileNode = null;
            }
            else
            {
                batchNode = foundNode;
            }

            if (s.currentInputFile == null)
            {
                if (s.warning.Length > 0)
                {
                    // Keyed "warning" and matched by key only, so a batch keeps a single warning
                    // line that each new warning overwrites.
                    myNode warningNode = batchNode.updateNodeText("warning", "Warning: " + s.warning);
                    warningNode.ForeColor = System.Drawing.Color.Red;
                    warningNode.EnsureVisible();
                    warningNode.updateTreeNode();
                }
                if (s.info.Contains("end"))
                {
                    // Matched by key and text, so each distinct finish time or info text adds
                    // another "info" line, keeping a history under the batch.
                    myNode endNode = batchNode.updateNodeText("info", "Finished at " + DateTime.Now.ToString(), null, true, false);
                    endNode.EnsureVisible();
                }
                else if (s.info != "start")
                {
                    batchNode.updateNodeText("info", s.info, null, true, false);
                }

                return null;
            }

            if (currentFileNode == null)
            {
                foundNode = null;
            }
            else
            {
                if (currentFileNode.Key == s.currentInputFile.FullName)
                {
                    foundNode = currentFileNode;
                }
                else
                {
                    foundNode = null;
                }
            }

            // The file node is found among the batch's children by full input path; this lookup
            // decides whether a new node is created below.
            foundNode = batchNode.FindKey(s.currentInputFile.FullName);

            //update the first row (no need to keep history
            summaryNode = batchNode.updateNodeText("currentInput", "Processing " + s.currentInputFileRelativePath);
            summaryNode.EnsureVisible();

            //check to see if we've processed this file before
            if (foundNode == null)
            {
                //first time we've seen this one, create it
                currentFileNode = fileNode = batchNode.Add(s.currentInputFile.FullName, s.currentInputFileRelativePath, visible);
                if (treeview != null)
                {
                    if (!treeview.Focused)
                        fileNode.EnsureVisible();
                    // Expand the batch only when its first file is added after the "Processing"
                    // line, so a batch the user has collapsed is not reopened.
                    if (batchNode.Nodes.Count == 2) batchNode.Expand();
                }
            }
            else
            {
                fileNode = foundNode;
            }

            int splitPcnt = getSplitPcnt(s);

            // The progress suffix is shown only while strictly between 0 and 100 percent, and
            // scanning wins over splitting. Example: splitting with lastPage 5 of 20 gives
            // "(splitting 25%)"; at 100 the plain relative path returns.
            if ((s.scanning == true) && (s.scanPcnt > 0) && (s.scanPcnt < 100))
            {
                fileNode.Text = s.currentInputFileRelativePath + " (scanning " + s.scanPcnt.ToString() + "%)";
            }
            else if ((s.splitting == true) && (splitPcnt > 0) && (splitPcnt < 100))
            {
                fileNode.Text = s.currentInputFileRelativePath + " (splitting " + splitPcnt.ToString() + "%)";
            }
            else
            {
                fileNode.Text = s.currentInputFileRelativePath;
            }

            // Files moved to the processed folder point at their output path, and others at their
            // input path. Only the "tree:" prefix is treated specially by ReadNode.
            if (s.currentDest == RENAME_DESTINATIONS.PROCESSED_FOLDER)
            {
                fileNode.Tag = "open:" + s.currentOutputPath;
            }
            else
            {
                fileNode.Tag = "open:" + s.currentInputFile.FullName;
            }

            // File-level status children are written only while this snapshot has no output;
            // otherwise the same messages go under the output node in updateTreeViewOutput.
            if (s.currentOutputRelativePath.Length == 0)
            {
                if (s.warning.Length > 0)
                {
                    fileNode.updateNodeText("warning", "Warning: " + s.warning, fileNode.Tag, false, true);
                    fileNode.ForeColor = System.Drawing.Color.Red;
                }
                if (s.errorMessage.Length > 0)
                {
                    fileNode.updateNodeText("error", "Error: " + s.errorMessage, fileNode.Tag, false, true);
                    fileNode.ForeColor = System.Drawing.Color.Red;
                }
                if (s.barcodeInfo.Length > 0)
                {
                    // One "barcodes" folder per file, found by key. Each distinct barcode text
                    // adds a child, and info is attached under that barcode rather than the file.
                    myNode barcodesNode = fileNode.updateNodeText("barcodes", "barcodes", fileNode.Tag, false, false);
                    if (barcodesNode != null)
                    {
                        myNode barcodeNode = barcodesNode.updateNodeText("barcode", s.barcodeInfo, fileNode.Tag, true, false);
                        if ((barcodeNode != null) && (s.info.Length > 0))
                        {
                            barcodeNode.updateNodeText("info", s.info, fileNode.Tag, true, false);
                        }
                    }
                }
                else if (s.info.Length > 0)
                {
                    fileNode.updateNodeText("info", s.info, fileNode.Tag, true, false);
                }
            }

            // Shows the file node's new text, tag and colour.
            fileNode.updateTreeNode();
            return fileNode;
        }


        /// <summary>
        /// Adds or updates the output node for the snapshot under an "outputs" or "exceptions"
        /// folder of the input node and returns it. It returns null when there is no output path or
        /// the file went to the processed folder. The folder is expanded on each call.
        /// </summary>
        private myNode updateTreeViewOutput(TimerState s, myNode inputNode)
        {
            if (s.currentOutputRelativePath.Length == 0) return null;
            if (s.currentDest == RENAME_DESTINATIONS.PROCESSED_FOLDER) return null;

            string folderName = "outputs";
            bool highlight = false;

            if (s.currentDest == RENAME_DESTINATIONS.EXCEPTION_FOLDER)
            {
                folderName = "exceptions";
                highlight = true;
            }
            myNode current = inputNode.updateNodeText(folderName, folderName, null, false, highlight);
            current.Expand();


            myNode foundNode = null;
            myNode outputNode = null;
            bool hadProblem = false;

            foundNode = current.FindKey(s.currentOutputRelativePath);
            if (foundNode == null)
            {
                outputNode = current.Add(s.currentOutputRelativePath, s.currentOutputRelativePath);
            }
            else
            {
                outputNode = foundNode;
            }
            // The tag is replaced on every update, so it holds the latest output path written
            // under this relative path.
            outputNode.Tag = "open:" + s.currentOutputPath;
            outputNode.updateTreeNode();

            if (s.currentUnfilteredBarcodeValue.Length > 0)
            {
                outputNode.updateNodeText("barcode", "Barcode: " + s.currentUnfilteredBarcodeValue, outputNode.Tag, false, false);
            }
            // Page ranges are matched by text, so each distinct range adds another "pages" line,
            // whereas the barcode line above is replaced.
            outputNode.updateNodeText("pages", "Pages: " + s.pageRange, outputNode.Tag, true, false);

            if (s.warning.Length > 0)
            {
                outputNode.updateNodeText("warning", "Warning: " + s.warning, outputNode.Tag, true, true);
                hadProblem = true;
            }
            if (s.errorMessage.Length > 0)
            {
                outputNode.updateNodeText("error", "Error: " + s.errorMessage, outputNode.Tag, true, true);
                hadProblem = true;
            }
            if (s.info.Length > 0)
            {
                outputNode.updateNodeText("info", s.info, outputNode.Tag, true, false);
            }

            if (s.currentDest == RENAME_DESTINATIONS.EXCEPTION_FOLDER)
            {
                string excStr = "Exception";
                if (s.excMsg.Length > 0)
                {
                    excStr += " - " + s.excMsg;
                }
                outputNode.updateNodeText("exception", excStr, outputNode.Tag, false, true);
                hadProblem = true;
            }

            // Turning both nodes red works one way only: no code in this file sets an existing
            // node's colour back to black.
            if (hadProblem)
            {
                inputNode.ForeColor = System.Drawing.Color.Red;
                inputNode.updateTreeNode();
                outputNode.ForeColor = System.Drawing.Color.Red;
                outputNode.updateTreeNode();
            }

            return outputNode;
        }

        public void updateTreeView(TimerState s)
        {
            updateTreeView(s, true);
        }

        /// <summary>
        /// The input step must run first because it creates the file node that the output step
        /// hangs from. Scanning snapshots stop before any output is recorded.
        /// </summary>
        public void updateTreeView(TimerState s, bool visible)
        {
            summaryNode = null; //reset 
            myNode current = updateTreeViewInput(s, visible);
            if (current == null)
            {
                return;
            }
            if (s.scanning == true) return;  //don't do an output.

            updateTreeViewOutput(s, current);
        }

    }

    /// <summary>
    /// A node of the result model. Nodes is its child list in insertion order, and treenode links
    /// it to its shown TreeNode, if any.
    /// </summary>
    [Serializable]
    class myNode
    {
        public List<myNode> Nodes;
        public string Text;
        public Color ForeColor;
        public string Tag;
        public string Key;
        [NonSerialized]
        public TreeView treeview;
        [NonSerialized]
        public TreeNode treenode;

        public myNode()
        {
            Nodes = new List<myNode>();
            Text = string.Empty;
            ForeColor = System.Drawing.Color.Black;
            Tag = string.Empty;
            treeview = null;
            treenode = null;
        }

        public myNode Add(myNode n)
        {
            return Add(n, true);
        }
        /// <summary>
        /// Always appends to the model; a TreeNode is created only when this node has a TreeView
        /// and visible is true. The TreeNode goes under this node's treenode, or at the top level
        /// of the TreeView when that is null, as for the root.
        /// </summary>
        public myNode Add(myNode n, bool visible)
        {
            Nodes.Add(n);
            if (treeview != null)
            {
                if (visible == true)
                {
                    TreeNode tn;
                    if (treenode != null)
                    {
                        tn = treenode.Nodes.Add(n.Key, n.Text);
                    }
                    else
                    {
                        tn = treeview.Nodes.Add(n.Key, n.Text);
                    }
                    tn.Tag = n.Tag;
                    tn.ForeColor = n.ForeColor;
                    n.treenode = tn;
                    n.treeview = treeview;
                }
            }
            return n;
        }

        public void EnsureVisible()
        {
            if (treenode != null)
            {
                treenode.EnsureVisible();
            }
        }

        public void Expand()
        {
            if (treenode != null)
            {
                treenode.Expand();
            }
        }

        public myNode Add(string key)
        {
            myNode node = new myNode();
            node.treeview = this.treeview;
            node.Key = key;
            return Add(node);
        }

        public myNode Add(string key, string text)
        {
            myNode node = new myNode();
            node.treeview = this.treeview;
            node.Key = key;
            node.Text = text;
            return Add(node);
        }

        /// <summary>
        /// With visible false the new node keeps a null treeview, so nodes later added beneath it
        /// through Add also get no TreeNode.
        /// </summary>
        public myNode Add(string key, string text, bool visible)
        {
            myNode node = new myNode();
            if (visible == true)
            {
                node.treeview = this.treeview;
            }
            node.Key = key;
            node.Text = text;
            return Add(node, visible);
        }

        public myNode FindText(string text)
        {
            foreach (myNode n in Nodes)
            {
                if (n.Text == text)
                {
                    return n;
                }
            }
            return null;
        }

        /// <summary>
        /// Linear scan returning the first child whose key matches. Duplicate keys can exist
        /// because updateNodeText may add siblings with the same key.
        /// </summary>
        public myNode FindKey(string key)
        {
            foreach (myNode n in Nodes)
            {
                if (n.Key == key)
                {
                    return n;
                }
            }
            return null;
        }

        public myNode Find(string key, string text)
        {
            foreach (myNode n in Nodes)
            {
                if ((n.Key == key) && (n.Text == text))
                {
                    return n;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches by key only, overwrites the text and sets the tag to null.
        /// </summary>
        public myNode updateNodeText(string key, string text)
        {
            return updateNodeText(key, text, null, false, false);
        }

        /// <summary>
        /// Copies tag, text and colour to the shown TreeNode; model changes made without this call
        /// do not appear in the TreeView.
        /// </summary>
        public void updateTreeNode()
        {
            if (treenode == null) return;
            treenode.Tag = this.Tag;
            treenode.Text = this.Text;
            treenode.ForeColor = ForeColor;
        }

        /// <summary>
        /// Finds a child by key and text when addNewNodeIfTextDifferent is true, else by key alone,
        /// and adds a new child on a miss. Example: key "info" with texts "a" then "b" gives two
        /// "info" children when true, and one child reading "b" when false. The tag is replaced
        /// every time, even with null, and highlight only sets red.
        /// </summary>
        public myNode updateNodeText(string key, string text, string tag, bool addNewNodeIfTextDifferent, bool highlight)
        {
            myNode foundNode = null;
            if (addNewNodeIfTextDifferent)
            {
                foundNode = this.Find(key, text);
            }
            else
            {
                foundNode = this.FindKey(key);
            }

            if (foundNode == null)
            {
                foundNode = Add(key, text);
            }
            else
            {
                foundNode.Text = text;
            }
            foundNode.Tag = tag;
            if (highlight == true)
            {
                foundNode.ForeColor = System.Drawing.Color.Red;
            }
            foundNode.updateTreeNode();
            return foundNode;
        }

    }

    class BarFilerResult
    {
        public string value;
        public int page;

        public BarFilerResult()
        {

        }
    }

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

        /// <summary>
        /// Reads every barcode from the reader, indexed from 1 to GetBarCodeCount(), into barcodes.
        /// The same result objects are grouped by page in pages, in first-seen order. Example:
        /// barcodes on pages 2, 1, 2 give pages [page 2 with two results, page 1 with one].
        /// </summary>
        public BarFilerResults(BarcodeReader barcodeReader)
        {
            barcodes = new List<BarFilerResult>();
            pages = new List<BarFilerPageResults>();
            int numBarcodes = barcodeReader.GetBarCodeCount();
            for (int i = 1; i <= numBarcodes; i++)
            {
                BarFilerResult r = new BarFilerResult();
                r.value = barcodeReader.GetBarString(i);
                r.page = barcodeReader.GetBarStringPage(i);

                barcodes.Add(r);

                bool match = false;
                foreach (BarFilerPageResults p in pages)
                {
                    if (p.page == r.page)
                    {
                        p.barcode.Add(r);
                        match = true;
                        break;
                    }
                }
                if (!match)
                {
                    BarFilerPageResults bfpr = new BarFilerPageResults();
                    bfpr.page = r.page;
                    bfpr.barcode.Add(r);
                    pages.Add(bfpr);
                }
            }
        }
    }
}
