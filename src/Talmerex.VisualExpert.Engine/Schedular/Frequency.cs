/*
 * Schedule repetition, numbered 1 (Once) to 4 (Monthly); the value 0 is unnamed.
 */
using System;

namespace Talmerex.VisualExpert.Engine.Schedular
{
    [Serializable]
    public enum Frequency
    {
        Once = 1,Daily,Weekly,Monthly
    }
}
