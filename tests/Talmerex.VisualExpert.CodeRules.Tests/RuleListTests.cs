using Talmerex.VisualExpert.CodeRules.Process;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.VERuleEngine;
using Xunit;

namespace Talmerex.VisualExpert.CodeRules.Tests
{
    /// <summary>
    /// The list of code rules (names, descriptions, impact levels) loads as the settings and
    /// reports read it: 040's VECodeRulesLoader loads the plug-in from the install folder.
    /// </summary>
    public class RuleListTests
    {
        [Fact]
        public void LoaderLoadsEveryLanguagesRulesWithTheirTexts()
        {
            var rules = VECodeRulesLoader.Instance.Rules;

            // every rule of the plug-in is created (a constructor that throws ends the load early)
            // and each has its descriptor
            Assert.Equal(VECodeRuleProcessor.Instance.FileVECodeRuleDescriptors.Keys.OrderBy(k => k), rules.Keys.OrderBy(k => k));

            Assert.Contains(rules.Values, r => r.VELanguage == VELanguage.PowerBuilder);
            Assert.Contains(rules.Values, r => r.VELanguage == VELanguage.Pl_Sql);
            Assert.Contains(rules.Values, r => r.VELanguage == VELanguage.SqlServer);
            Assert.DoesNotContain(rules.Values, r => r.Name.StartsWith("<Not Translated>"));

            VERule like = rules["VETSQLRULE32"];
            Assert.Equal("LIKE clauses should not start with wildcard characters", like.Name);
            Assert.Equal(VERuleImpactLevel.Information, like.ImpactLevel);
            Assert.Equal(VERuleType.Maintainability, like.Category);
            Assert.False(string.IsNullOrWhiteSpace(like.LongDescription));
        }

        [Fact]
        public void DescriptorsAndGroupsLoadFromTheEmbeddedJson()
        {
            VECodeRuleDescriptor descriptor = VECodeRuleProcessor.Instance.GetVECodeRuleDescriptor("VEPLSQLRULE1");

            Assert.NotNull(descriptor);
            Assert.Equal(VELanguage.Pl_Sql, descriptor.VELanguage);
            Assert.Equal("Labels should not be re-defined in inner scopes", descriptor.GetDescription(UserLanguage.FR));
            Assert.Contains(VECodeRuleProcessor.Instance.FileVECodeRuleGroups, g => g.Id == "SECURITY");
        }
    }
}
