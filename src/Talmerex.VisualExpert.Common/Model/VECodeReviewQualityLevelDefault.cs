/*
 * Supplies the five built-in quality grades A to E. Each grade gives the largest number of issues
 * allowed per 10K lines of code. VECodeReviewProfileDefault looks these grades up by id to build
 * its profiles.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Represent the pre-defined code review quality level values
    /// </summary>
    public static class VECodeReviewQualityLevelDefault
    {
        /// <summary>
        /// Builds a new list on each call, so callers can alter the returned objects freely. Ids 1
        /// to 5 follow grades A to E in order, and Level rises 0, 1, 2, 4, 6, so a higher id always
        /// allows more issues. The step doubles after grade C instead of staying at one.
        /// </summary>
        public static List<VECodeReviewQualityLevel> GetDefaultCodeReviewQualityLevel()
        {
            List<VECodeReviewQualityLevel> qualityLevel = new List<VECodeReviewQualityLevel>
            {
                new VECodeReviewQualityLevel
                {
                    // Ids must stay unique and unchanged, because the default profiles look grades
                    // up by these values, from 1 for Ideal to 5 for LegacyCode.
                    Id = 1,
                    Name = "A",
                    Description = "In VE A grade quality level we expect zero issue.",
                    Level = 0,
                    Version = new Version(1, 0)
                },
                new VECodeReviewQualityLevel
                {
                    Id = 2,
                    Name = "B",
                    Description = "In VE B grade quality level we expect one issue per 10K lines of code.",
                    Level = 1,
                    Version = new Version(1, 0)
                },
                new VECodeReviewQualityLevel
                {
                    Id = 3,
                    Name = "C",
                    Description = "In VE C grade quality level we expect two issue per 10K lines of code.",
                    Level = 2,
                    Version = new Version(1, 0)
                },
                new VECodeReviewQualityLevel
                {
                    Id = 4,
                    Name = "D",
                    Description = "In VE D grade quality level we expect four issue per 10K lines of code.",
                    Level = 4,
                    Version = new Version(1, 0)
                },
                new VECodeReviewQualityLevel
                {
                    Id = 5,
                    Name = "E",
                    Description = "In VE E grade quality level we expect six issue per 10K lines of code.",
                    Level = 6,
                    Version = new Version(1, 0)
                },
            };
            return qualityLevel;
        }
    }
}
