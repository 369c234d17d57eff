namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System;

    /// <summary>
    /// Id has only a getter, so implementers fix it; LastUpdate can be set by callers.
    /// </summary>
    internal interface VGCraftEntity
    {
        #region Properties

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>The id.</value>
        string Id { get; }

        /// <summary>
        /// Gets or sets the last update date.
        /// </summary>
        /// <value>The last update date.</value>
        DateTime LastUpdate { get; set; }

        #endregion Properties
    }
}
