using System;
using System.Collections.Generic;
using System.IO;

namespace BrameRex
{
	/// <summary>
	/// Orders file names naturally: runs of digits compare by their number, so "scan2" comes
	/// before "scan10". Used for the alphanumeric sort order.
	/// </summary>
	public class AlphanumComparatorFast<T> : IComparer<T>
	{
		public int Compare(T x, T y)
		{
			string s1 = x is FileSystemInfo ? (x as FileSystemInfo).Name : Convert.ToString(x);
			string s2 = y is FileSystemInfo ? (y as FileSystemInfo).Name : Convert.ToString(y);
			int i1 = 0, i2 = 0;
			while (i1 < s1.Length && i2 < s2.Length) {
				if (Char.IsDigit(s1[i1]) && Char.IsDigit(s2[i2])) {
					int e1 = i1, e2 = i2;
					while (e1 < s1.Length && Char.IsDigit(s1[e1])) e1++;
					while (e2 < s2.Length && Char.IsDigit(s2[e2])) e2++;
					string n1 = s1.Substring(i1, e1 - i1).TrimStart('0');
					string n2 = s2.Substring(i2, e2 - i2).TrimStart('0');
					int c = n1.Length != n2.Length ? n1.Length.CompareTo(n2.Length) : String.CompareOrdinal(n1, n2);
					if (c != 0) return c;
					i1 = e1;
					i2 = e2;
				} else {
					int c = Char.ToUpperInvariant(s1[i1]).CompareTo(Char.ToUpperInvariant(s2[i2]));
					if (c != 0) return c;
					i1++;
					i2++;
				}
			}
			return (s1.Length - i1).CompareTo(s2.Length - i2);
		}
	}
}
