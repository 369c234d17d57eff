
/*
 * Builds the six built-in code review profiles from the default quality grades. Each profile is
 * tied to one grade, looked up by id in VECodeReviewQualityLevelDefault. That grade is then mapped
 * to every VEQualityLevelKey, so a profile applies a single issue threshold across all keys. Each
 * call builds new lists and objects, so callers may edit the result without affecting later calls.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Represent the default value for the selected table profile
    /// </summary>
    public static class VECodeReviewProfileDefault
    {
        /// <summary>
        /// Every VEQualityLevelKey enum value, read once when the class is first used. Each profile
        /// below maps all of them, so a new enum member is covered without editing the method.
        /// </summary>
        private static List<VEQualityLevelKey> keysForQualityLevel =
            Enum.GetValues(typeof(VEQualityLevelKey)).Cast<VEQualityLevelKey>().ToList();

        /// <summary>
        /// Creates the profiles in a fixed order with ids 1 to 6. Each profile is mapped to a grade
        /// found by id with FirstOrDefault, so a grade id absent from the defaults would be stored
        /// as a null mapping value.
        /// </summary>
        public static List<VECodeReviewProfile> GenerateDefaultReviewProfiles()
        {
            List<VECodeReviewProfile> profiles = new List<VECodeReviewProfile>();
            // A fresh default grade list. The lookups below depend on its ids 1 to 5.
            List<VECodeReviewQualityLevel> codeReviewQualityLevels = VECodeReviewQualityLevelDefault.GetDefaultCodeReviewQualityLevel();
            
            //Ideal
            VECodeReviewQualityLevel idealLevel = codeReviewQualityLevels.FirstOrDefault(x => x.Id == 1);
            // Ideal is tied to grade id 1, grade A with Level 0, so no issue is allowed per 10K
            // lines for any key.
            VECodeReviewProfile idealProfile = new VECodeReviewProfile
            {
                Id = 1,
                Name = "Ideal",
                Description = "It is thorough and comprehensive approach. Suitable for projects strictly adhering to all Quality and security Standards.",
                IsCustom = false,
                Version = new Version(1, 1)
            };
            // map the quality level for each key
            keysForQualityLevel.ForEach(x => {
                // All keys share this one grade instance, so editing it through one key changes it
                // for every key of the profile.
                idealProfile.CodeReviewQualityLevelMapping.Add(x, idealLevel);
            });
            profiles.Add(idealProfile);
            
            //Strict
            VECodeReviewQualityLevel strictLevel = codeReviewQualityLevels.FirstOrDefault(x => x.Id == 2);
            // Strict is tied to grade id 2, grade B, allowing one issue per 10K lines.
            VECodeReviewProfile strictProfile = new VECodeReviewProfile
            {
                Id = 2,
                Name = "Strict",
                Description = "It is very rigorous approach, enforcing rules from all categories including minor ones. Suitable for projects where code quality and security are of high priority.",
                IsCustom = false,
                Version = new Version(1, 1)
            };
            // map the quality level for each key
            keysForQualityLevel.ForEach(x => {
                strictProfile.CodeReviewQualityLevelMapping.Add(x, strictLevel);
            });
            profiles.Add(strictProfile);
            
            //Moderate
            VECodeReviewQualityLevel moderateLevel = codeReviewQualityLevels.FirstOrDefault(x => x.Id == 3);
            // Moderate is tied to grade id 3, grade C, allowing two issues per 10K lines.
            VECodeReviewProfile moderateProfile = new VECodeReviewProfile
            {
                Id = 3,
                Name = "Moderate",
                Description = "This profile strikes a balance between strictness and leniency. Some of the more demanding or controversial rules may be excluded, but you'll still get feedback on many potential problems. When in doubt, this is a good choice to start with for most projects.",
                IsCustom = false,
                Version = new Version(1, 1)
            };
            // map the quality level for each key
            keysForQualityLevel.ForEach(x => {
                moderateProfile.CodeReviewQualityLevelMapping.Add(x, moderateLevel);
            });
            profiles.Add(moderateProfile);
            
            //Light
            VECodeReviewQualityLevel lightLevel = codeReviewQualityLevels.FirstOrDefault(x => x.Id == 4);
            // Light is tied to grade id 4, grade D, allowing four issues per 10K lines.
            VECodeReviewProfile lightProfile = new VECodeReviewProfile
            {
                Id = 4,
                Name = "Light",
                Description = "This profile includes only a subset of rules and targets the most critical issues. It's more lenient and will produce fewer warnings or errors. It might be suitable for projects where you're just starting to introduce code quality measures and don't want to be overwhelmed.",
                IsCustom = false,
                Version = new Version(1, 1)
            };
            // map the quality level for each key
            keysForQualityLevel.ForEach(x => {
                lightProfile.CodeReviewQualityLevelMapping.Add(x, lightLevel);
            });
            profiles.Add(lightProfile);
            
            //LegacyCode 
            VECodeReviewQualityLevel legacyCodeLevel = codeReviewQualityLevels.FirstOrDefault(x => x.Id == 5);
            // LegacyCode is tied to grade id 5, grade E, allowing six issues per 10K lines, the
            // most lenient grade.
            VECodeReviewProfile legacyCodeProfile = new VECodeReviewProfile
            {
                Id = 5,
                Name = "LegacyCode",
                Description = "It is legacy code review profile, where user expect neutral result for the code inspection rules.",
                IsCustom = false,
                Version = new Version(1, 1)
            };
            // map the quality level for each key
            keysForQualityLevel.ForEach(x => {
                legacyCodeProfile.CodeReviewQualityLevelMapping.Add(x, legacyCodeLevel);
            });
            profiles.Add(legacyCodeProfile);
            
            //Custom
            VECodeReviewQualityLevel customLevel = codeReviewQualityLevels.FirstOrDefault(x => x.Id == 5);
            // Custom is the only built-in profile with IsCustom set to true.
            VECodeReviewProfile customProfile = new VECodeReviewProfile
            {
                Id = 6,
                Name = "Custom",
                Description = "You can create your own profile by selecting which rules to include. Suitable for projects whose coding standards do not match Visual Expert's pre-defined profiles.",
                IsCustom = true,
                Version = new Version(1, 1)
            };
            // map the quality level for each key
            keysForQualityLevel.ForEach(x => {
                customProfile.CodeReviewQualityLevelMapping.Add(x, customLevel);
            });
            profiles.Add(customProfile);
            
            // The list is in id order, so index i holds the profile whose Id is i + 1; for
            // example, index 2 is Moderate.
            return profiles;
        }
    }
}
