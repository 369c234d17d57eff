using System.Collections.Generic;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Touring.Tours;

namespace Talmerex.VisualExpert.UI.Touring
{
    /// <summary>
    /// The tour commands of the ribbon with the tour each starts, in the order they were added.
    /// </summary>
    public class VETourCommandMap
    {
        private readonly List<Entry> entries = new List<Entry>();

        public class Entry
        {
            public VETourDelegateCommand Command { get; set; }

            public VETourBase Tour { get; set; }
        }

        public IEnumerable<Entry> Entries => entries;

        public void Add(VETourDelegateCommand command, VETourBase tour)
        {
            entries.Add(new Entry { Command = command, Tour = tour });
        }
    }
}
