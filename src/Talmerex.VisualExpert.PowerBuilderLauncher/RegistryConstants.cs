/*
 * Holds the string constants for registry lookups: short version identifiers, per-version names
 * grouped under Path, per-version key paths under Software, and sub-key or value names for
 * settings, targets, workspaces, source control and a to-do list. Each version appears in three
 * groups, and its spelling differs from group to group. The class has no logic, so the code that
 * joins these strings decides the final paths.
 */
using System;

namespace Talmerex.VisualExpert.PowerBuilderLauncher
{
    /// <summary>
    /// Holds only const fields, whose values are compiled into each use, so changing one takes
    /// effect only after the code that uses it is rebuilt.
    /// </summary>
    internal class RegistryConstants
    {
        #region Version
        /// <summary>
        /// Identifiers drop the dot through 11.5, as in PB105 for 10.5. From 12.1 on they keep it,
        /// as in PB12.1, and 12.0 is plain PB12. Callers should compare against these constants
        /// rather than build the string from a version number.
        /// </summary>
        internal const string PB80 = "PB8";
        internal const string PB90 = "PB9";
        internal const string PB100 = "PB10";
        internal const string PB105 = "PB105";
        internal const string PB11 = "PB11";
        internal const string PB115 = "PB115";
        internal const string PB120 = "PB12";
        internal const string PB121 = "PB12.1";
        internal const string PB125 = "PB12.5";
        internal const string PB126 = "PB12.6";
        #endregion

        #region Path
        /// <summary>
        /// The suffix is the version times ten as three digits, so 8.0 becomes 80 and 12.6 becomes
        /// 126, unlike the identifiers above.
        /// </summary>
        internal const string PB8FRAME = "PBFRAME80";
        internal const string PB9FRAME = "PBFRAME90";
        internal const string PB10FRAME = "PBFRAME100";
        internal const string PB105FRAME = "PBFRAME105";
        internal const string PB11FRAME = "PBFRAME110";
        internal const string PB115FRAME = "PBFRAME115";
        internal const string PB120FRAME = "PBFRAME120";
        internal const string PB121FRAME = "PBFRAME121";
        internal const string PB125FRAME = "PBFRAME125";
        internal const string PB126FRAME = "PBFRAME126";

        #endregion

        #region Registry Keys
        /// <summary>
        /// These are relative paths with no hive and no trailing separator, so the caller chooses
        /// the hive they are opened under.
        /// </summary>
        internal const string PB8_REGISTRYKEY = @"Software\Sybase\PowerBuilder\8.0";
        internal const string PB9_REGISTRYKEY = @"Software\Sybase\PowerBuilder\9.0";
        internal const string PB10_REGISTRYKEY = @"Software\Sybase\PowerBuilder\10.0";
        internal const string PB105_REGISTRYKEY = @"Software\Sybase\PowerBuilder\10.5";
        internal const string PB11_REGISTRYKEY = @"Software\Sybase\PowerBuilder\11.0";
        internal const string PB115_REGISTRYKEY = @"Software\Sybase\PowerBuilder\11.5";
        internal const string PB120_REGISTRYKEY = @"Software\Sybase\PowerBuilder\12.0";
        internal const string PB121_REGISTRYKEY = @"Software\Sybase\PowerBuilder\12.1";
        internal const string PB125_REGISTRYKEY = @"Software\Sybase\PowerBuilder\12.5";
        internal const string PB126_REGISTRYKEY = @"Software\Sybase\PowerBuilder\12.6";

        /// <summary>
        /// These names carry no separators of their own, so a nested path needs SEPARATOR_REGISTRY
        /// between parts. For example, PB126_REGISTRYKEY + SEPARATOR_REGISTRY +
        /// SOURCECONTROL_REGISTRYKEY ends in 12.6\SourceControl.
        /// </summary>
        internal const string SETTINGS_REGISTRYKEY = "Settings";

        internal const string TARGET_REGISTRYKEY = "Target";
        internal const string WORKSPACE_REGISTRYKEY = "Workspace";

        internal const string SOURCECONTROL_REGISTRYKEY = "SourceControl";
        internal const string PROJECT_REGISTRYKEY = "Project";
        internal const string PROVIDER_REGISTRYKEY = "Provider";
        internal const string USERID_REGISTRYKEY = "UserID";
        internal const string LOCALROOT_REGISTRYKEY = "LocalRoot";
        internal const string TODOLISTPOSITION_REGISTRYKEY = "ToDoListPosition";
        internal const string INITPATH_REGISTRYKEY = "InitPath";
        internal const string AUXPROJECT_REGISTRYKEY = "AuxProject";
        /// <summary>
        /// A single backslash, which the verbatim literal keeps from starting an escape sequence.
        /// </summary>
        internal const string SEPARATOR_REGISTRY = @"\";
        internal const string TODO_REGISTRYKEY = "ToDo";
        internal const string COUNT_REGISTRYKEY = "Count";
        internal const string SELECTION_REGISTRYKEY = "Selection";
        #endregion

    }
}
