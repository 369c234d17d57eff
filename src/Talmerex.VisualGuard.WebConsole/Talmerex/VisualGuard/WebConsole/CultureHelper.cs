/*
 * Maps a requested culture name onto one of a fixed set of supported cultures, falling back to the
 * first list entry when the name is null, empty or unsupported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Talmerex.VisualGuard.WebConsole
{
    public class CultureHelper
    {
        /// <summary>
        /// Order matters: the entry at index 0 is the default culture.
        /// </summary>
        static readonly List<string> _cultures = new List<string> { "en-US", "fr", "es", "ja" };
        public static string GetImplementedCulture(string name)

        {

            if (string.IsNullOrEmpty(name))
                return GetDefaultCulture();

            if (_cultures.Where(c => c.Equals(name, StringComparison.InvariantCultureIgnoreCase)).Count() == 0)
                return GetDefaultCulture();
                        
            // Returns the caller's spelling rather than the list entry, so "FR" comes back as
            // "FR".
            if (_cultures.Where(c => c.Equals(name, StringComparison.InvariantCultureIgnoreCase)).Count() > 0)
                return name;
                
            return GetDefaultCulture();  // return Default culture if no matching found.
        }

 

        public static string GetDefaultCulture()
        {
            return _cultures[0];
        }
    }

}
