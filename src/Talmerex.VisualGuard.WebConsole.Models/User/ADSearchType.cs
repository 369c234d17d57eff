namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    /// <summary>
    /// Defines the type of search in LDAP.
    /// </summary>
    public enum ADSearchType
    {
        /// <summary>
        /// Start With {value}*, ex: Begins with value -> Search value*.
        /// </summary>
        StartsWith,

        /// <summary>
        /// Search Exactly {value}, ex: Equals to value -> value.
        /// </summary>
        Exactly,

        /// <summary>        
        /// Contains {value}, ex: Contains value -> *value*.
        /// </summary>
        Contains
    }
}
