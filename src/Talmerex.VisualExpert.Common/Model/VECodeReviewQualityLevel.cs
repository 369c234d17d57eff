namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// It is a code review quality level to define the max level for each rule
    /// This object is used by VECodeReviewProfile that manage all code review quality level for each code review key rule
    /// </summary>
    public class VECodeReviewQualityLevel
    {
        /// <summary>
        /// Represent the profile identifier by the SQL code review quality level table
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Represent the name of the quality level
        /// It can be used for pre-defined code review quality level like "A", "B", "C" or a custom level name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The description of the code review quality level
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Max allowed issue per 10K loc to attend during the code review
        /// </summary>
        public int Level { get; set; }
        
        /// <summary>
        /// The code review quality level version
        /// </summary>
        public Version Version { get; set; }
    }
}
