/*
 * Profile value model for an integer attribute, bounded by the minimum and maximum values taken
 * from its definition.
 */
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;

namespace Talmerex.VisualGuard.WebConsole.Models.Common.Profile
{
    public class CommonProfileValueIntegerModel : CommonProfileValueModel
    {
        public CommonProfileValueIntegerModel(VGCommonProfileAttribute attribute) : base(attribute)
        {
            // The definition must be a VGProfileAttributeDefinitionInteger. A definition of
            // another type makes the as cast yield null, and reading MinValue then throws.
            var definition = attribute.ProfileAttributeDefinition as VGProfileAttributeDefinitionInteger;
            this.MinValue = definition.MinValue;
            this.MaxValue = definition.MaxValue;
        }

        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public int ProfileValue { get; set; }
    }
}
