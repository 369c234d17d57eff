/*
 * Reads and writes the project's disk-space limits as invariant-culture text in the open project's
 * repository, one key per setting. Getters fall back to a default when a value is missing or
 * unparsable. Setters parse user text in the current culture, scale it and reject negatives before
 * storing. Every accessor but ALLOW_HARDDRIVE_SPACE dereferences engine.CurrentProject.
 */
using System;
using System.Globalization;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Disk-space settings of the project (Settings - HDD Space), kept in the project repository:
    /// minimum free space left on the drive (GB), expected size increase between two analyses
    /// (ratio; the setter takes a percentage), maximum size of the project database (MB) and
    /// whether that maximum applies.
    /// </summary>
    public static class VEDBSpaceManagerParametersHelper
    {
        private const string MinimumSpaceLeftOnHddKey = "DBSpace_MinimumSpaceLeftOnHDD";
        private const string SizeIncreaseKey = "DBSpace_SizeIncreaseBetweenTwoAnalysis";
        private const string MaxSpaceKey = "DBSpace_MaxSpaceAllowedForProject";
        private const string IsMaxSpaceKey = "DBSpace_IsMaxSpaceAllowed";

        private const double DefaultMinimumSpaceLeftOnHdd = 5;
        /// <summary>
        /// Kept as a ratio: 0.2 means the database is expected to grow by 20% before the next
        /// analysis.
        /// </summary>
        private const double DefaultSizeIncrease = 0.2;

        /// <summary>
        /// The settings apply to the open project; none is open, none can be set.
        /// </summary>
        public static bool ALLOW_HARDDRIVE_SPACE(VEEngine engine)
        {
            return engine?.CurrentProject != null;
        }

        private static double GetDouble(VEEngine engine, string key, double defaultValue)
        {
            string data = engine.CurrentProject.GetRepositoryData(key);
            // A missing key (null) or unparsable text gives the default; e.g. nothing stored for
            // the minimum space gives 5.
            return double.TryParse(data, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : defaultValue;
        }

        private static void SetDouble(VEEngine engine, string key, string text, double scale)
        {
            // The user's text is read in the current culture, so under a French culture "12,5" is
            // 12.5. The scale turns a percentage into a ratio, e.g. "25" × 0.01 = 0.25;
            // non-numeric text throws.
            double value = double.Parse(text, NumberStyles.Float, CultureInfo.CurrentCulture) * scale;
            if (value < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(text));
            }
            // Written invariant, so GetDouble reads it back under any culture.
            engine.CurrentProject.SetRepositoryInfo(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public static double Get_MINIMUM_SPACE_LEFT_ON_HDD(VEEngine engine)
        {
            return GetDouble(engine, MinimumSpaceLeftOnHddKey, DefaultMinimumSpaceLeftOnHdd);
        }

        public static void Set_MINIMUM_SPACE_LEFT_ON_HDD(VEEngine engine, string gigabytes)
        {
            SetDouble(engine, MinimumSpaceLeftOnHddKey, gigabytes, 1);
        }

        public static double Get_SIZE_INCREASE_BETWEEN_TWO_ANALYSIS(VEEngine engine)
        {
            return GetDouble(engine, SizeIncreaseKey, DefaultSizeIncrease);
        }

        public static void Set_SIZE_INCREASE_BETWEEN_TWO_ANALYSIS(VEEngine engine, string percent)
        {
            SetDouble(engine, SizeIncreaseKey, percent, 0.01);
        }

        public static double Get_MAX_SPACE_ALLOWED_FOR_SELECTED_PROJECT(VEEngine engine)
        {
            // The default of 0 means no maximum, because VEDBSpaceManager flags an overflow only
            // when the maximum is above zero.
            return GetDouble(engine, MaxSpaceKey, 0);
        }

        public static void Set_MAX_SPACE_ALLOWED_FOR_SELECTED_PROJECT(VEEngine engine, string megabytes)
        {
            SetDouble(engine, MaxSpaceKey, megabytes, 1);
        }

        public static bool Get_IS_MAX_SPACE_ALLOWED(VEEngine engine)
        {
            // A missing or unparsable value reads as false, so the maximum stays off until it is
            // set.
            return bool.TryParse(engine.CurrentProject.GetRepositoryData(IsMaxSpaceKey), out bool value) && value;
        }

        public static void Set_IS_MAX_SPACE_ALLOWEDT(VEEngine engine, string isMaxSpaceAllowed)
        {
            // The text must be "true" or "false" (any case) or bool.Parse throws; it is stored as
            // "True" or "False".
            engine.CurrentProject.SetRepositoryInfo(IsMaxSpaceKey, bool.Parse(isMaxSpaceAllowed).ToString());
        }
    }
}
