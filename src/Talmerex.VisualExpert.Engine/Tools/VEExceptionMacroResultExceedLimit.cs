/*
 * Carries the item count and the limit it exceeded, both set from the constructor arguments, with
 * the base exception's default message.
 */
using System;

namespace Talmerex.VisualExpert.Engine.Tools
{
    public class VEExceptionMacroResultExceedLimit : Exception
    {
        public int ItemsCount { get; set; }

        public int LimitSet { get; set; }

        public VEExceptionMacroResultExceedLimit(int itemCount, int limitSet)
        {
            ItemsCount = itemCount;
            LimitSet = limitSet;
        }
    }
}
