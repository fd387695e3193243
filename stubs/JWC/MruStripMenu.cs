/*
 * Stand-in for the recent-files menu classes Form1 uses for its "Recent Settings" and "Recent"
 * (input folders) lists, written from Form1's calls alone. The list is read from its registry key
 * under HKEY_CURRENT_USER when the menu is made and written back by SaveToRegistry, one string
 * value per entry (File1 is the newest). MruStripMenuInline shows the entries in the owner menu
 * where the "Recent" item stands; that item stays, disabled, while the list is empty. A click calls
 * the handler with the entry's place in the list (0 = first) and its text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace JWC
{
	public class MruStripMenu
	{
		public delegate void ClickedHandler(int number, string filename);

		protected ClickedHandler clickedHandler;
		protected string registryKeyName;
		protected int maxEntries;
		protected List<string> files = new List<string>();

		protected MruStripMenu(ClickedHandler clickedHandler, string registryKeyName, int maxEntries)
		{
			this.clickedHandler = clickedHandler;
			this.registryKeyName = registryKeyName;
			this.maxEntries = maxEntries;

			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(registryKeyName)) {
				if (key != null) {
					for (int i = 1; i <= maxEntries; i++) {
						string s = key.GetValue("File" + i) as string;
						if (!string.IsNullOrEmpty(s) && !files.Contains(s))
							files.Add(s);
					}
				}
			}
		}

		/// <summary>
		/// Moves entry number to the top of the list.
		/// </summary>
		public void SetFirstFile(int number)
		{
			if (number <= 0 || number >= files.Count)
				return;
			string s = files[number];
			files.RemoveAt(number);
			files.Insert(0, s);
			ShowEntries();
		}

		/// <summary>
		/// Puts the name at the top of the list, removing an earlier copy; the oldest entry drops off
		/// beyond the maximum. Empty names are not listed.
		/// </summary>
		public void AddFile(string filename)
		{
			if (string.IsNullOrEmpty(filename))
				return;
			files.Remove(filename);
			files.Insert(0, filename);
			if (files.Count > maxEntries)
				files.RemoveRange(maxEntries, files.Count - maxEntries);
			ShowEntries();
		}

		public void SaveToRegistry()
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryKeyName)) {
				for (int i = 1; i <= maxEntries; i++) {
					if (i <= files.Count)
						key.SetValue("File" + i, files[i - 1]);
					else if (key.GetValue("File" + i) != null)
						key.DeleteValue("File" + i);
				}
			}
		}

		protected virtual void ShowEntries()
		{
		}

		protected void OnClick(object sender, EventArgs e)
		{
			ToolStripItem item = (ToolStripItem)sender;
			clickedHandler((int)item.Tag, files[(int)item.Tag]);
		}
	}

	public class MruStripMenuInline : MruStripMenu
	{
		private ToolStripMenuItem owner;
		private ToolStripMenuItem recentItem;
		private List<ToolStripMenuItem> shown = new List<ToolStripMenuItem>();

		public MruStripMenuInline(ToolStripMenuItem owner, ToolStripMenuItem recentItem, ClickedHandler clickedHandler, string registryKeyName, int maxEntries)
			: base(clickedHandler, registryKeyName, maxEntries)
		{
			this.owner = owner;
			this.recentItem = recentItem;
			ShowEntries();
		}

		/// <summary>
		/// Replaces the entries shown after the "Recent" item with the current list, numbered 1, 2, …
		/// </summary>
		protected override void ShowEntries()
		{
			foreach (ToolStripMenuItem item in shown) {
				owner.DropDownItems.Remove(item);
				item.Dispose();
			}
			shown.Clear();

			int at = owner.DropDownItems.IndexOf(recentItem);
			for (int i = 0; i < files.Count; i++) {
				string text = (i < 9 ? "&" : "") + (i + 1) + " " + files[i].Replace("&", "&&");
				ToolStripMenuItem item = new ToolStripMenuItem(text, null, OnClick);
				item.Tag = i;
				owner.DropDownItems.Insert(at + 1 + i, item);
				shown.Add(item);
			}
			recentItem.Visible = files.Count == 0;
			recentItem.Enabled = false;
		}
	}
}
