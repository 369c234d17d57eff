/*
 * Wraps one VGPBComponentStructure for display by copying its name and description. The structure
 * must not be null, and MappingTables starts empty for callers to fill.
 */
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;

namespace Talmerex.VisualGuard.WebConsole.Models.Application
{
    public class MapPBComponentsModel
    {
        public MapPBComponentsModel(VGPBComponentStructure structure)
        {
            Name = structure.Name;
            Description = structure.Description;
        }

        public string Name { get; set; }
        public string Description { get; set; }

        public List<MappingTables> MappingTables { get; set; } = new List<MappingTables>();
    }
}
