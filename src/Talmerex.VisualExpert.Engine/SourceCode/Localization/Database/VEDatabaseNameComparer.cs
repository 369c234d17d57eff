/*
 * Compares strings without regard to letter case by upper-casing both sides with the invariant
 * culture, so strings that differ only in case are equal and hash alike.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    public class VEDatabaseNameComparer : IEqualityComparer<string>
    {
        #region IEqualityComparer<string> Members

        public bool Equals(string x, string y)
        {
            bool equals = false;

            if (x.ToUpperInvariant() == y.ToUpperInvariant())
            {
                equals = true;
            }

            return equals;
        }

        public int GetHashCode(string obj)
        {
            // Hashes the same upper-cased form that Equals compares, so "Sales" and "SALES" get
            // one hash code.
            return obj.ToUpperInvariant().GetHashCode();
        }

        #endregion
    }
}
