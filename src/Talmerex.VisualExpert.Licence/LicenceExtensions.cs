/*
 * Converts a line-of-code tier into an absolute line count, either from a licence's LineOfCode
 * property or from a bare VELineOfCode value. The licence overload only reads the tier and hands
 * it to the enum overload, so both paths give the same number for the same tier. Each named tier
 * maps to a fixed count. NoLimit maps to the largest long. Any unnamed value maps to zero.
 */
namespace Talmerex.VisualExpert.Licence
{
    /// <summary>
    /// Licence extensions.
    /// </summary>
    public static class LicenceExtensions
    {
        /// <summary>
        /// Get number of line of code
        /// </summary>
        /// <param name="licence">Licence</param>
        /// <returns>number of line of code.</returns>
        public static long GetNumberLineOfCode(this ILicence licence)
        {
            // The licence must be non-null, or reading LineOfCode throws NullReferenceException
            // before the switch is reached.
            return GetNumberLineOfCode(licence.LineOfCode);
        }


        /// <summary>
        /// Gets the number line of code.
        /// </summary>
        /// <param name="lineOfCode">The line of code.</param>
        /// <returns></returns>
        public static long GetNumberLineOfCode(VELineOfCode lineOfCode)
        {
            // The switch matches by member name because the enum's numeric values are not in size
            // order. For example, M25 is 20 while M50 is 11, so a tier's raw value says nothing
            // about its size and only this mapping gives the count.
            switch (lineOfCode)
            {
                case VELineOfCode.K0:
                    return 0;
                // K500 gives 500 * 1000 = 500,000 lines.
                case VELineOfCode.K500:
                    return 500 * 1000;
                case VELineOfCode.M1:
                    return 1000 * 1000;
                case VELineOfCode.M2:
                    return 2000 * 1000;
                case VELineOfCode.M3:
                    return 3000 * 1000;
                case VELineOfCode.M4:
                    return 4000 * 1000;
                case VELineOfCode.M5:
                    return 5000 * 1000;
                case VELineOfCode.M10:
                    return 10000 * 1000;
                case VELineOfCode.M15:
                    return 15000 * 1000;
                case VELineOfCode.M20:
                    return 20000 * 1000;
                case VELineOfCode.M25:
                    return 25000 * 1000;
                case VELineOfCode.M30:
                    return 30000 * 1000;
                case VELineOfCode.M35:
                    return 35000 * 1000;
                case VELineOfCode.M40:
                    return 40000 * 1000;
                case VELineOfCode.M45:
                    return 45000 * 1000;
                case VELineOfCode.M50:
                    return 50000 * 1000;
                case VELineOfCode.M55:
                    return 55000 * 1000;
                case VELineOfCode.M60:
                    return 60000 * 1000;
                case VELineOfCode.M65:
                    return 65000 * 1000;
                case VELineOfCode.M70:
                    return 70000 * 1000;
                case VELineOfCode.M75:
                    return 75000 * 1000;
                case VELineOfCode.M80:
                    return 80000 * 1000;
                case VELineOfCode.M85:
                    return 85000 * 1000;
                case VELineOfCode.M90:
                    return 90000 * 1000;
                case VELineOfCode.M95:
                    return 95000 * 1000;
                case VELineOfCode.M100:
                    // 1000 * 100000 is 100,000,000 lines, the same scale as the other M entries.
                    return 1000 * 100000;
                case VELineOfCode.M150:
                    // These constant products are computed as int and then widened to long. The
                    // largest, 200 * 1000000 = 200,000,000, stays inside int range.
                    return 150 * 1000000;
                case VELineOfCode.M200:
                    return 200 * 1000000;
                case VELineOfCode.NoLimit:
                    // NoLimit returns long.MaxValue, so any long line count is less than or equal
                    // to it.
                    return long.MaxValue;                
                default:
                    // A value with no named member, such as a number cast to the enum, yields 0,
                    // the same as K0.
                    return 0;
            }
        }
    }
}
