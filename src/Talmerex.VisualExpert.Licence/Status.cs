namespace Talmerex.VisualExpert.Licence
{
    /// <summary>
    /// Non-success values are distinct powers of two. The enum is not marked [Flags], so each
    /// status is a single value.
    /// </summary>
    public enum Status : int
    {
        /// <summary>
        /// Success.
        /// </summary>
        Success = 0,

        /// <summary>
        /// Failed.
        /// </summary>
        Failed = 1,
        /// <summary>
        /// Expired.
        /// </summary>
        Expired = 2,
        /// <summary>
        /// Wrong version.
        /// </summary>
        WrongVersion = 4,
        /// <summary>
        /// Wrong licence.
        /// </summary>
        WrongLicence = 8,
        /// <summary>
        /// Illegal licence (a key that must not be used).
        /// </summary>
        Illegal = 16
    }
}
