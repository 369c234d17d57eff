/*
 * Accumulates a total execution time and an instance count for one aggregated source and derives
 * their mean.
 */
using System;



namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class Source
    {
        public double TotalExecutionTime { get; set; }

        public double AvgExecutionTime
        {
            get
            {
                if (TotalInstance == 0) return 0;
                // Example: a total of 40 over 3 instances gives 13.333, rounded to three decimals;
                // zero instances give 0 instead of dividing by zero.
                return Math.Round(TotalExecutionTime / TotalInstance, 3);
            }
        }

        public int TotalInstance { get; set; }


        /// <summary>
        /// Adds a batch that already carries its own count, such as one parsed trace record with
        /// its Executions value.
        /// </summary>
        internal void Update(double executionTime, int instance)
        {
            TotalExecutionTime += executionTime;
            TotalInstance += instance;
        }

        public void Update(double executionTime)
        {
            TotalInstance++;
            TotalExecutionTime += executionTime;
        }
    }
}
