/*
 * Keeps entries keyed by name and enumerates their values. Reading an unknown name returns null
 * instead of throwing.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor
{
    public class PblEntryCollection : IEnumerable<PblEntry>
    {
        private Dictionary<string, PblEntry> _entries = new Dictionary<string, PblEntry>();

        public PblEntry this[string name]
        {
            get
            {
                // A null name still throws, since Dictionary rejects null keys.
                if (!_entries.TryGetValue(name, out PblEntry val))
                {
                    val = null;
                }

                return val;
            }
            set
            {
                // Assignment overwrites, so setting a name twice keeps only the last entry.
                _entries[name] = value;
            }
        }

        IEnumerator<PblEntry> IEnumerable<PblEntry>.GetEnumerator()
        {
            return _entries.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _entries.Values.GetEnumerator();
        }
    }
}
