/*
 * Drives myTree, which wraps a WinForms TreeView, with TimerState values built by State, and
 * checks the nodes updateTreeView makes. Each batch gets a top node labelled with its start time,
 * holding one node per input file keyed by full path, with "error" and "warning" children. A
 * second test saves a tree, clears it, and loads the saved file into another tree.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BrameRex.Tests
{
	/// <summary>
	/// The results tree as Form1 fills it: the engine's states through updateTreeView into the
	/// TreeView, a batch saved and loaded back.
	/// </summary>
	public class ResultsTreeTests
	{
		static TimerState State(int hour, string file)
		{
			TimerState s = new TimerState();
			// The hour alone tells batches apart. Since the label is batchStartTime.ToString(),
			// State(9, "") gives the expected text without needing a file.
			s.batchStartTime = new DateTime(2026, 12, 18, hour, 0, 0);
			s.currentInputFile = new FileInfo(Path.Combine(Path.GetTempPath(), file));
			s.currentInputFileRelativePath = file;
			s.nodeType = TREENODETYPE.INPUT;
			return s;
		}

		[Fact]
		public void InputNodeShowsProgressAndDropsAClearedErrorButKeepsAWarningRed()
		{
			TreeView view = new TreeView();
			myTree tree = new myTree(view);
			TimerState s = State(9, "a.tif");
			s.scanning = true;
			s.scanPcnt = 40;
			tree.updateTreeView(s, true);
			// The file node is looked up by key, which is the file's full path, under the batch
			// node.
			TreeNode file = view.Nodes[0].Nodes[s.currentInputFile.FullName];
			Assert.Equal("a.tif (scanning 40%)", file.Text);

			s.scanning = false;
			s.errorMessage = "Cannot read";
			tree.updateTreeView(s, true);
			Assert.Equal("Error: Cannot read", file.Nodes["error"].Text);

			s.errorMessage = "";
			s.warning = "Slow";
			tree.updateTreeView(s, true);
			// Once errorMessage is empty the "error" child is removed, while the warning keeps the
			// file node red.
			Assert.Null(file.Nodes["error"]);
			Assert.Equal("Warning: Slow", file.Nodes["warning"].Text);
			Assert.Equal(Color.Red, file.ForeColor);
		}

		[Fact]
		public void ClearedTreeShowsLaterBatchesAndASavedBatchLoadsBack()
		{
			TreeView view = new TreeView();
			myTree tree = new myTree(view);
			tree.updateTreeView(State(9, "a.tif"), true);
			string saved = Path.GetTempFileName();
			tree.SaveTree(saved);

			tree.Clear();
			// After both clears, only the later batch is shown.
			view.Nodes.Clear();
			tree.updateTreeView(State(10, "b.tif"), true);
			Assert.Equal(new[] { State(10, "").batchStartTime.ToString() }, new[] { view.Nodes[0].Text });

			myTree loaded = new myTree(new TreeView());
			loaded.LoadTree(saved);
			File.Delete(saved);
			Assert.Equal(State(9, "").batchStartTime.ToString(), loaded.treeview.Nodes[0].Text);
			Assert.NotNull(loaded.treeview.Nodes[0].Nodes[State(9, "a.tif").currentInputFile.FullName]);
		}
	}
}
