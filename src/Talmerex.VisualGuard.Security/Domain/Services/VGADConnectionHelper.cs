using System.DirectoryServices;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Domain.Services
{
    internal class VGADConnectionHelper
    {
        /// <summary>
        /// Only sets bit 0x0002 in memory. The caller has to commit the change.
        /// </summary>
        internal static void SetDisableAccount(DirectoryEntry userEntry)
        {
            int val = 0;
            // Récupèr les propriétés remplie localement dans la variable userEntry
            val = (int)userEntry.Properties["userAccountControl"].Value;

            // ajoute l'avant dernier bit à "1" dans val
            
            userEntry.Properties["userAccountControl"].Value = val | 0x0002;
        }
    }
}
