/*
 * Profile value model for a date and time attribute, bounded by the minimum and maximum dates
 * taken from its definition.
 */
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;

namespace Talmerex.VisualGuard.WebConsole.Models.Common.Profile
{
    public class CommonProfileValueDateTimeModel : CommonProfileValueModel
    {
        public CommonProfileValueDateTimeModel(VGCommonProfileAttribute attribute) : base(attribute)
        {
            // The attribute's definition must be a VGProfileAttributeDefinitionDateTime. Otherwise
            // the as cast yields null and reading MinDate throws.
            var definition = attribute.ProfileAttributeDefinition as VGProfileAttributeDefinitionDateTime;
            this.MinDate = definition.MinDate;
            this.MaxDate = definition.MaxDate;
        }
        public DateTime MinDate { get; set; }

        public DateTime MaxDate { get; set; }

        public DateTime ProfileValue { get; set; }
    }
}
