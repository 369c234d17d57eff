/*
 * Treats two EntryFileSystem entries as equal only when their Path, IsFolder flag and Mask all
 * match.
 */
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.UI.UserControls.File
{
    public class EntryFileSystemComparer : IEqualityComparer<EntryFileSystem>
    {
        public bool Equals(EntryFileSystem x, EntryFileSystem y)
        {
            bool result = false;

            if (x.Path == y.Path && x.IsFolder == y.IsFolder && x.Mask == y.Mask)
            {
                result = true;
            }

            return result;
        }

        public int GetHashCode(EntryFileSystem obj)
        {
            // Only Path and Mask are hashed, joined by an underscore; entries that Equals accepts
            // share both, so they always get the same hash.
            return string.Format("{0}_{1}", obj.Path, obj.Mask).GetHashCode();
        }
    }
}
