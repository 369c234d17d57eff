/*
 * Plain data holder for a project's name, description and sample flag.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public class VEProjectInformation
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsSample { get; set; }
    }
}
