/*
 * Declares a class with no state and no behavior beyond an empty parameterless constructor.
 */
namespace Talmerex.VisualExpert.CommonV2.DTO
{
    public class VEAutoMapper
    {
        public VEAutoMapper()
        {
        }
    }
}
