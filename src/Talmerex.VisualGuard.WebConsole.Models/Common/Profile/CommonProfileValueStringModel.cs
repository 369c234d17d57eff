/*
 * Profile value model for a string attribute, carrying the minimum and maximum lengths and a
 * validation expression.
 */
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;

namespace Talmerex.VisualGuard.WebConsole.Models.Common.Profile
{
    public class CommonProfileValueStringModel : CommonProfileValueModel
    {
        public CommonProfileValueStringModel(VGCommonProfileAttribute attribute) : base(attribute)
        {
            // Copies both length limits and the regular expression from the definition. The
            // definition must be a VGProfileAttributeDefinitionString, or the as cast yields null
            // and this line throws.
            var definition = attribute.ProfileAttributeDefinition as VGProfileAttributeDefinitionString;
            this.MinLength = definition.MinLength;
            this.MaxLength = definition.MaxLength;
            this.ValidationExpression = definition.RegularExpression;
        }

        public string ValidationExpression { get; set; }

        public int MinLength { get; set; }

        public int MaxLength { get; set; }


        public string ProfileValue { get; set; }
    }
}
