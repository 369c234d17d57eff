using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.ADO
{
    /// <summary>
    /// A versioned source element that a defect can be attached to, as VEAPIDefectInstance reads it: the modes (versions) it
    /// exists in, each holding the item that owns it in that mode, and the file and folder it lives in.
    /// </summary>
    public class Enumerator
    {
        public int Id { get; set; }

        public int ModeEnums { get; set; }

        public EnumeratorMode EnumeratorMode { get; set; }

        public ICollection<EnumeratorMode> EnumeratorModes { get; set; } = new List<EnumeratorMode>();

        public EnumeratorFile File { get; set; }

        public EnumeratorFolder FolderParent { get; set; }
    }

    /// <summary>The presence of an enumerator in one mode; OwnerParserId names the item that owns it there.</summary>
    [Table("EnumeratorMode")]
    public class EnumeratorMode
    {
        public int Id { get; set; }

        public string OwnerParserId { get; set; }

        [NotMapped]
        public Mode Mode { get; set; }

        [NotMapped]
        public ICollection<Mode> Modes { get; set; } = new List<Mode>();
    }

    /// <summary>A mode (version) of the sources; its root folder is where relative paths start.</summary>
    public class Mode
    {
        public int Id { get; set; }

        public string RootPath { get; set; }
    }

    public class EnumeratorFile
    {
        public string FullPath { get; set; }

        public EnumeratorFolder Folder { get; set; }

        /// <summary>The path of the file below the root folder of the mode (the full path when it lies elsewhere).</summary>
        public string GetVERelativePath(Mode mode)
        {
            if (FullPath == null || string.IsNullOrEmpty(mode?.RootPath) || !FullPath.StartsWith(mode.RootPath, System.StringComparison.OrdinalIgnoreCase))
            {
                return FullPath;
            }

            return FullPath.Substring(mode.RootPath.Length).TrimStart('\\', '/');
        }
    }

    public class EnumeratorFolder
    {
        public EnumeratorVisualProject VisualProject { get; set; }
    }

    public class EnumeratorVisualProject
    {
        public EnumeratorProject Project { get; set; }
    }

    public class EnumeratorProject
    {
        public string ClientNavigation { get; set; }

        public EnumeratorRepository RepositoriesNavigation { get; set; }
    }

    public class EnumeratorRepository
    {
        public string RepositoryTypeNavigation { get; set; }
    }

    /// <summary>
    /// The owner of an enumerator in a mode: its EnumeratorMode for that mode.
    /// </summary>
    public static class VEEntitiesTool
    {
        public static EnumeratorMode GetOwnerVersionedEntityFromMode(Enumerator enumerator, Mode mode)
        {
            return enumerator?.EnumeratorModes?.FirstOrDefault(enumeratorMode => enumeratorMode.Mode?.Id == mode?.Id);
        }

        public static EnumeratorMode GetOwnerVersionedEntity(string masterDatabaseEDMX, Mode mode, Enumerator enumerator)
        {
            return GetOwnerVersionedEntityFromMode(enumerator, mode);
        }
    }
}
