namespace Talmerex.VisualExpert.PowerBuilderLauncher
{
    /// <summary>
    /// Source-control status of an object as SccQueryInfo (pbsccapi.dll) reports it: the SCC API
    /// status flags.
    /// </summary>
    public enum eSCCStatus
    {
        /// <summary>Not under source control (SCC_STATUS_NOTCONTROLLED).</summary>
        scc_NoControl = 0x0000,
        /// <summary>Under source control and checked in (SCC_STATUS_CONTROLLED).</summary>
        scc_CheckedIn = 0x0001,
        /// <summary>Deleted from source control (SCC_STATUS_DELETED).</summary>
        scc_NoFile = 0x0040,
        /// <summary>Locked: no more versioning allowed (SCC_STATUS_LOCKED).</summary>
        scc_Locked = 0x0080
    }
}
