/*
 * Pairs a SQL Server item with its performance figures in a Source and merges figures from another
 * source into them.
 */
using Talmerex.VisualExpert.ParserV2.Model;
using System;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VEPerformanceItem
    {
        public VEPerformanceItem()
        {
            this.Data = new Source();
        }

        public VESqlServerItem Item { get; set; }

        public Source Data { get; set; }

        public void Update(VEPerformanceItem another)
        {
            this.Update(another.Data);
        }

        internal void Update(Source source)
        {
            double newAvgTime = this.Data.AvgExecutionTime + source.AvgExecutionTime;

            // Keeps the smallest nonzero TotalInstance; the total time is the sum of both averages
            // times that count, so 1.5 and 2.0 with count 4 give 14.
            if (this.Data.TotalInstance == 0 || (source.TotalInstance != 0 && source.TotalInstance < this.Data.TotalInstance))
                this.Data.TotalInstance = source.TotalInstance;

            this.Data.TotalExecutionTime = Math.Round(newAvgTime * this.Data.TotalInstance, 3);
        }
    }
}
