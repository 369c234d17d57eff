namespace Talmerex.VisualGuard.Security.Domain.Entra
{
    /// <summary>
    /// Defines the attribute used to search a user.
    /// </summary>
    internal enum VGEntraUserSearchType : int
    {
        /// <summary>
        /// Defines the UPN.
        /// </summary>
        UPN = 0,

        /// <summary>
        /// Defines the ID.
        /// </summary>
        ID = 1,

        /// <summary>
        /// Defines the attribute to search on as EmailAddress.
        /// </summary>
        EmailAddress = 3,

        /// <summary>
        /// Denotes the search for userId via Email/UPN.
        /// </summary>
        UPNID = 4,
    }
}
