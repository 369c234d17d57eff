namespace Talmerex.VisualExpert.Licence
{
    /// <summary>
    /// My enum.
    /// </summary>
    public enum VELineOfCode : short
    {
        /// <summary>
        /// 0
        /// </summary>
        K0 = 0,

        /// <summary>
        /// 500k
        /// </summary>
        K500 = 1,

        /// <summary>
        /// 1M
        /// </summary>
        M1 = 2,

        /// <summary>
        /// 2M
        /// </summary>
        M2 = 3,

        /// <summary>
        /// 3M
        /// </summary>
        M3 = 4,

        /// <summary>
        /// 4M
        /// </summary>
        M4 = 5,

        /// <summary>
        /// 5M
        /// </summary>
        M5 = 6,

        /// <summary>
        /// 10M
        /// </summary>
        M10 = 7,

        /// <summary>
        /// 15M
        /// </summary>
        M15 = 8,

        /// <summary>
        /// 20M
        /// </summary>
        M20 = 9,

        /// <summary>
        /// 25M
        /// </summary>
        M25 = 20,

        /// <summary>
        /// 30M
        /// </summary>
        M30 = 10,

        /// <summary>
        /// 35M
        /// </summary>
        M35 = 12,

        /// <summary>
        /// 40M
        /// </summary>
        M40 = 13,

        /// <summary>
        /// 45M
        /// </summary>
        M45 = 14,

        /// <summary>
        /// 50M
        /// </summary>
        M50 = 11,

        /// <summary>
        /// 55M
        /// </summary>
        M55 = 15,

        /// <summary>
        /// 60M
        /// </summary>
        M60 = 16,

        /// <summary>
        /// 100M
        /// </summary>
        M100 = 17,

        /// <summary>
        /// 150M
        /// </summary>
        M150 = 18,

        /// <summary>
        /// 200M
        /// </summary>
        M200 = 19,

        /// <summary>
        /// Appended after M200, so underlying values do not follow size order. M25 is 20 and M50 is
        /// 11, for example. Never compare or sort tiers by value, and never renumber them: stored
        /// or encoded licences hold these numbers.
        /// </summary>
        M65 = 21,
        M70 = 22,
        M75 = 23,
        M80 = 24,
        M85 = 25,
        M90 = 26,
        M95 = 27,
        /// <summary>
        /// Sentinel kept far above the tier numbers. It maps to long.MaxValue.
        /// </summary>
        NoLimit = 255
    }
}
