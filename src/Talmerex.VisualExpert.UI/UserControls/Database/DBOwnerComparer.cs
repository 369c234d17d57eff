/*
 * Compares owner names without regard to case, using their invariant upper-case forms for both
 * equality and hashing. This makes "dbo" and "DBO" match and hash alike, as Distinct or a
 * Dictionary requires.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.UI.UserControls.Database
{
    public class DBOwnerComparer : IEqualityComparer<string>
    {
        public bool Equals(string x, string y)
        {
            bool isEqual = false;
            if (x.ToUpperInvariant() == y.ToUpperInvariant())
            {
                isEqual = true;
            }
            return isEqual;
        }

        public int GetHashCode(string obj)
        {
            return obj.ToUpperInvariant().GetHashCode();
        }
    }
}
