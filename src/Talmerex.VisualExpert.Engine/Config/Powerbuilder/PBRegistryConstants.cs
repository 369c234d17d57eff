/*
 * String constants for PowerBuilder: short version codes, frame names, per-version registry key
 * paths under Software\Sybase\PowerBuilder, and sub-key and value names. The frame names and
 * registry paths equal the Frame and RegistryKey values that PBIDEConfig gives its built-in
 * entries. The version codes do not share one format: PB8, PB10 and PB12 drop the ".0", PB12.1 and
 * PB17.0 keep a dot, and PB105 and PB210 onward use no dot.
 */
namespace Talmerex.VisualExpert.Engine.Config.Powerbuilder
{
    public class PBRegistryConstants
    {
        // Powerbuilder version
        public const string PB80 = "PB8";
        public const string PB90 = "PB9";
        public const string PB100 = "PB10";
        public const string PB105 = "PB105";
        public const string PB11 = "PB11";
        public const string PB115 = "PB115";
        public const string PB120 = "PB12";
        /// <summary>
        /// Dotted codes such as this one differ from PB105 and PB210, so code matching these
        /// strings cannot assume a single pattern.
        /// </summary>
        public const string PB121 = "PB12.1";
        public const string PB125 = "PB12.5";
        public const string PB126 = "PB12.6";
        public const string PB170 = "PB17.0";
        public const string PB190 = "PB19.0";
        public const string PB210 = "PB210";
        public const string PB220 = "PB220";
        public const string PB250 = "PB250";

        /// <summary>
        /// Each frame name is "PBFRAME" followed by the version digits without a dot, as in
        /// PBFRAME80 for 8.0 and PBFRAME250 for 25.0.
        /// </summary>
        public const string PB8FRAME = "PBFRAME80";
        public const string PB9FRAME = "PBFRAME90";
        public const string PB10FRAME = "PBFRAME100";
        public const string PB105FRAME = "PBFRAME105";
        public const string PB11FRAME = "PBFRAME110";
        public const string PB115FRAME = "PBFRAME115";
        public const string PB120FRAME = "PBFRAME120";
        public const string PB121FRAME = "PBFRAME121";
        public const string PB125FRAME = "PBFRAME125";
        public const string PB126FRAME = "PBFRAME126";
        public const string PB170FRAME = "PBFRAME170";
        public const string PB190FRAME = "PBFRAME190";
        public const string PB210FRAME = "PBFRAME210";
        public const string PB220FRAME = "PBFRAME220";
        public const string PB250FRAME = "PBFRAME250";

        /// <summary>
        /// These paths are relative to a registry hive. Versions 17.0 and later also sit under the
        /// Sybase branch, even though PBIDEConfig points their executables at Appeon folders.
        /// </summary>
        public const string PB8_REGISTRYKEY = @"Software\Sybase\PowerBuilder\8.0";
        public const string PB9_REGISTRYKEY = @"Software\Sybase\PowerBuilder\9.0";
        public const string PB10_REGISTRYKEY = @"Software\Sybase\PowerBuilder\10.0";
        public const string PB105_REGISTRYKEY = @"Software\Sybase\PowerBuilder\10.5";
        public const string PB11_REGISTRYKEY = @"Software\Sybase\PowerBuilder\11.0";
        public const string PB115_REGISTRYKEY = @"Software\Sybase\PowerBuilder\11.5";
        public const string PB120_REGISTRYKEY = @"Software\Sybase\PowerBuilder\12.0";
        public const string PB121_REGISTRYKEY = @"Software\Sybase\PowerBuilder\12.1";
        public const string PB125_REGISTRYKEY = @"Software\Sybase\PowerBuilder\12.5";
        public const string PB126_REGISTRYKEY = @"Software\Sybase\PowerBuilder\12.6";
        public const string PB170_REGISTRYKEY = @"Software\Sybase\PowerBuilder\17.0";
        public const string PB190_REGISTRYKEY = @"Software\Sybase\PowerBuilder\19.0";
        public const string PB210_REGISTRYKEY = @"Software\Sybase\PowerBuilder\21.0";
        public const string PB220_REGISTRYKEY = @"Software\Sybase\PowerBuilder\22.0";
        public const string PB250_REGISTRYKEY = @"Software\Sybase\PowerBuilder\25.0";
        
        // Powerbuilder Visual Expert Settings Registry Key
        public const string SETTINGS_REGISTRYKEY = "Settings";
        /// <summary>
        /// Plain names with no separators, meant to be joined onto a version key with
        /// SEPARATOR_REGISTRY.
        /// </summary>
        public const string TARGET_REGISTRYKEY = "Target";
        public const string WORKSPACE_REGISTRYKEY = "Workspace";
        public const string SOURCECONTROL_REGISTRYKEY = "SourceControl";
        public const string PROJECT_REGISTRYKEY = "Project";
        public const string PROVIDER_REGISTRYKEY = "Provider";
        public const string USERID_REGISTRYKEY = "UserID";
        public const string LOCALROOT_REGISTRYKEY = "LocalRoot";
       
        public const string TODOLISTPOSITION_REGISTRYKEY = @"ToDoListPosition";
        
        public const string INITPATH_REGISTRYKEY = @"InitPath";
        
        public const string AUXPROJECT_REGISTRYKEY = "AuxProject";
        /// <summary>
        /// A single backslash, the registry path separator. For example, PB125_REGISTRYKEY +
        /// SEPARATOR_REGISTRY + SETTINGS_REGISTRYKEY gives
        /// Software\Sybase\PowerBuilder\12.5\Settings.
        /// </summary>
        public const string SEPARATOR_REGISTRY = @"\";
        public const string TODO_REGISTRYKEY = "ToDo";
        /// <summary>
        /// COUNT_REGISTRYKEY and SELECTION_REGISTRYKEY are plain names like the other sub-key
        /// constants.
        /// </summary>
        public const string COUNT_REGISTRYKEY = "Count";
        public const string SELECTION_REGISTRYKEY = "Selection";
    }

}
