using System;
using System.Collections;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.PowerBuilder.PBReader
{
    /// <summary>
    /// Entries of a PBL keyed by object name (case-insensitive): setting a name again replaces
    /// the entry; enumeration gives the entries in the order their names were first set.
    /// </summary>
    public class VGPBLEntryCollection : IEnumerable<VGPBLEntry>
    {
        private readonly Dictionary<string, VGPBLEntry> _byName = new Dictionary<string, VGPBLEntry>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> _order = new List<string>();

        public VGPBLEntry this[string objectName]
        {
            get
            {
                VGPBLEntry entry;
                return _byName.TryGetValue(objectName, out entry) ? entry : null;
            }
            set
            {
                if (!_byName.ContainsKey(objectName))
                    _order.Add(objectName);
                _byName[objectName] = value;
            }
        }

        public int Count
        {
            get { return _order.Count; }
        }

        public bool Contains(string objectName)
        {
            return _byName.ContainsKey(objectName);
        }

        public IEnumerator<VGPBLEntry> GetEnumerator()
        {
            foreach (string name in _order)
                yield return _byName[name];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
