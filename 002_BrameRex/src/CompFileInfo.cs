/*
 * Sorts FileInfo entries alphabetically by file name through the non-generic IComparer interface,
 * for callers like Array.Sort.
 */
using System;
using System.Collections.Generic;
using System.IO; // FileInfo

namespace BrameRex
{
    class CompFileInfo : System.Collections.IComparer
    {
        public int Compare(Object obj1, Object obj2)
        {
            FileInfo file1 = (FileInfo)obj1;
            FileInfo file2 = (FileInfo)obj2;

            // String.CompareTo is culture-sensitive, so the order follows the current culture's
            // rules.
            return file1.Name.CompareTo(file2.Name);
        }
    }
}
