/*
 * Pairs a DirectoryEntry with the synchronization preference that applies to it, so both can be
 * passed around together.
 */
using System.DirectoryServices;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Domain.Services;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity.WindowIdentityAttributes
{
    class VGDirectoryEntry
    {
        private DirectoryEntry _adEntry; 
        private VGADSynchroPreference _synchro;

        /// <summary>
        /// Only synchroPref is checked for null; the entry is stored as given.
        /// </summary>
        internal VGDirectoryEntry(DirectoryEntry entry, VGADSynchroPreference synchroPref)
        {
            this._adEntry = entry;
            VGArgumentValidation.CheckForNullReference(synchroPref, "synchroPref");
            this._synchro = synchroPref;

        }
        
        public DirectoryEntry Entry
        {
            get
            {
                return _adEntry;
            }
        }
        
        public VGADSynchroPreference SynchroPrefs
        {
            get
            {
                return _synchro;
            }
        }
}
}
