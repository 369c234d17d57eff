namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Represent a code review profile
    /// A profile is a set of rules for each code review quality level
    /// </summary>
    public class VECodeReviewProfile
    {
        /// <summary>
        /// Both maps start empty. The default generator fills one mapping entry per
        /// VEQualityLevelKey value.
        /// </summary>
        public VECodeReviewProfile()
        {
            // Keys are enum values, so each key holds exactly one level. Adding the same key twice
            // throws.
            CodeReviewQualityLevelMapping = new Dictionary<VEQualityLevelKey, VECodeReviewQualityLevel>();
            // Rule ids key this map with the default case-sensitive comparer, so ids differing
            // only in case count as separate rules.
            UpdatedRules = new Dictionary<string, VECodeReviewQualityLevel>();
        }

        /// <summary>
        /// Represent the profile identifier by the SQL code review profile table
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Represent the profile name
        /// It can be a custom code review profile or the main code review profile from VE
        /// </summary>
        public string Name { get; set; }
            
        /// <summary>
        /// The profile description
        /// </summary>
        public string Description { get; set; }
        
        /// <summary>
        /// Gets or sets the code review quality level mapping.
        /// This dictionary maps each quality level key to its corresponding VECodeReviewQualityLevel object in this profile.
        /// The code review profile will apply the set of rules corresponding to the quality level for each key during the code review step.
        /// </summary>
        public Dictionary<VEQualityLevelKey, VECodeReviewQualityLevel> CodeReviewQualityLevelMapping { get; set; }
        
        /// <summary>
        /// Dictionary with list of updated code rule profile. Key is the rule guid id, Value the new level in the profile
        /// </summary>
        public Dictionary<string, VECodeReviewQualityLevel> UpdatedRules { get; set; }
        
        /// <summary>
        /// The profile version
        /// </summary>
        public Version Version { get; set; }
        
        /// <summary>
        /// Indicates if the profile is a user custom profile
        /// </summary>
        public bool IsCustom { get; set; }
    }
}
