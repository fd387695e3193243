/*
 * Keeps an in-memory tree of keyed, texted entries, each of which can be paired with a TreeView
 * and the TreeNode that shows it. Adding a child always stores it in Nodes. The child is mirrored
 * into the control only when the parent holds a treeview and the child is visible. In that case
 * the child gets its own treenode and the treeview, so its own children can be shown beneath it.
 * Lookups scan only direct children. After changing Text, Tag or ForeColor, call updateTreeNode to
 * copy them onto the shown node.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;

/*
 * Class for serializable tree structure - probably would be better if we used xml, but I find creating this class interesting :)
 */
namespace BrameRex
{
    [Serializable]
    class myNode
    {
        public List<myNode> Nodes;
        public String Text;
        public Color ForeColor;
        public String Tag;
        public String Key;

        // References to TreeView and TreeNode objects
        // Make sure to make these non-serializable
        [NonSerialized]public TreeView treeview;
        /// <summary>
        /// Marked NonSerialized, so after deserializing every node has a null treeview and treenode
        /// and no longer mirrors into any control.
        /// </summary>
        [NonSerialized]public TreeNode treenode;

        // Constructor -----------------------------------------------
        public myNode()
        {
            Nodes = new List<myNode>();
            Text = System.String.Empty;
            ForeColor = Color.Black; // default is black(?)
            Tag = System.String.Empty;
            treeview = null;
            treenode = null;
        }
        //------------------------------------------------------------

        public myNode Add(myNode n)
        {
            return Add(n, true); // default == visible
        }
        public myNode Add(myNode n, bool visible)
        {
            // Add to in-memory tree
            Nodes.Add(n);
            // Add to TreeView Object
            if ((treeview != null) && visible)
            {
                TreeNode TN;
                // A parent with a treeview but no treenode acts as the root, so its children go
                // into the TreeView's top-level collection.
                if (treenode != null)
                    TN = treenode.Nodes.Add(n.Key, n.Text);
                else
                    TN = treeview.Nodes.Add(n.Key, n.Text);
                TN.Tag = n.Tag;
                TN.ForeColor = n.ForeColor;
                // Giving the child its treenode and treeview lets its own later Add calls appear
                // beneath it.
                n.treenode = TN;
                n.treeview = treeview;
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
                treenode.Expand();
        }


        public myNode Add(String key)
        {
            myNode n = new myNode();
            n.treeview = treeview;
            n.Key = key;
            return Add(n);
        }

        public myNode Add(String key, String text)
        {
            myNode n = new myNode();
            n.treeview = treeview;
            n.Key = key;
            n.Text = text;
            return Add(n);
        }

        public myNode Add(String key, String text, bool visible)
        {
            myNode n = new myNode();
            // A hidden child gets no treeview, so anything added under it also stays out of the
            // control.
            if (visible)
                n.treeview = treeview;
            n.Key = key;
            n.Text = text;
            return Add(n, visible);
        }

        public myNode FindText(String text)
        {
            foreach (myNode n in Nodes)
            {
                // The first match wins, because Add never rejects duplicate keys or texts.
                if (n.Text == text) return n;
            }
            return null;
        }

        public myNode FindKey(String key)
        {
            foreach (myNode n in Nodes)
            {
                if (n.Key == key) return n;
            }
            return null;
        }

        public bool RemoveKey(String key)
        {
            myNode n = FindKey(key);
            if (n == null) return false;
            // Removes the first child with this key from Nodes, and its shown node from the
            // control, and returns false when none matches.
            if (n.treenode != null)
                n.treenode.Remove();
            return Nodes.Remove(n);
        }

        public myNode Find(String key, String text)
        {
            foreach (myNode n in Nodes)
            {
                if ((n.Key == key) && (n.Text == text)) return n;
            }
            return null;
        }

        // Update or Add TreeViewNode if editing texts after the fact -----------------------------
        // Call this after changing name, tag or color
        public myNode updateNodeText(String key, String text)
        {
            // Passing a null tag means the matched or new node's Tag becomes null.
            return updateNodeText(key, text, null, false, false);
        }

        public void updateTreeNode()
        {
            if (treenode==null) return;
            treenode.Tag = Tag;
            treenode.Text = Text;
            treenode.ForeColor = ForeColor;
        }

        public myNode updateNodeText(String key, String text, String tag, bool addNewNodeIfTextDifferent, bool highlight)
        {
            myNode n;
            // When the flag is set, a match needs both key and text. For example, if a child has
            // key "a" and text "x", updating with "a" and "y" adds a second child rather than
            // renaming the first.
            if (addNewNodeIfTextDifferent)
                n = Find(key, text);
            else
                n = FindKey(key);
            if (n == null)
            {
                // An empty text with no match adds nothing and returns null.
                if (text.Length == 0) return null;
                n = Add(key, text);
            }
            else
            {
                n.Text = text;
            }
            n.Tag = tag;
            // Only a highlight changes the colour, and nothing here sets it back to black.
            if (highlight)
            {
                n.ForeColor = Color.Red;
            }
            // This pushes the new values onto the shown node and does nothing for hidden children.
            n.updateTreeNode();
            return n;
        }
        //-------------------------------------------------------------------------------

    }
}
