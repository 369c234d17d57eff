/*
 * Profile value model for a double attribute, bounded by the minimum and maximum values taken from
 * its definition.
 */
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;

namespace Talmerex.VisualGuard.WebConsole.Models.Common.Profile
{
    public class CommonProfileValueDoubleModel : CommonProfileValueModel
    {
        public CommonProfileValueDoubleModel(VGCommonProfileAttribute attribute) : base(attribute)
        {
            // The definition must be a VGProfileAttributeDefinitionDouble. Any other type makes
            // the as cast yield null, and reading MinValue then throws.
            var definition = attribute.ProfileAttributeDefinition as VGProfileAttributeDefinitionDouble;
            this.MinValue = definition.MinValue;
            this.MaxValue = definition.MaxValue;
        }

        public double MinValue { get; set; }

        public double MaxValue { get; set; }

        public double ProfileValue { get; set; }
    }
}
