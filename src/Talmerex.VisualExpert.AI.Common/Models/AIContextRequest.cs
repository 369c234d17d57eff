/*
 * Per-request context holding the request id, a log list and a running stopwatch.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class AIContextRequest
    {
        /// <summary>
        /// Starting the stopwatch here makes elapsed time count from construction, and Logs starts
        /// empty so entries can be added without a null check.
        /// </summary>
        public AIContextRequest()
        {
            Stopwatch = Stopwatch.StartNew();
            Logs = new List<VEAILog>();
        }
        public Stopwatch Stopwatch { get; set; }
        public Guid RequestId { get; set; }
        public List<VEAILog>Logs { get; set; }
    }

    
}
