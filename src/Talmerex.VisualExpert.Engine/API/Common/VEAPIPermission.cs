namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// Flags that indicates what actions are permitted on an API object.
    /// </summary>
    [Flags]
    public enum VEAPIPermission
    {
        /// <summary>
        ///  No operations are permitted.
        /// </summary>
        None = 0,

        /// <summary>
        /// Grants the right to manage users for the object.
        /// </summary>
        CanManageRights = 1 << 1,

        /// <summary>
        /// Grants the right to open (read) the object.
        /// </summary>
        CanOpen = 1 << 2,

        /// <summary>
        /// Grants the right to edit (modify) the object.
        /// </summary>
        CanEdit = 1 << 3,

        /// <summary>
        /// Grants the right to analyze the source code of the object.
        /// </summary>
        CanAnalyze = 1 << 4,

        /// <summary>
        /// Grants the right to export analyzation results for the object.
        /// </summary>
        CanExport = 1 << 5,

        /// <summary>
        /// Grants all rights.
        /// </summary>
        FullRights = CanManageRights | CanOpen | CanEdit | CanAnalyze | CanExport,
    }
}
