/*
 * One log entry holding a level, a message text, an event id and a time stored as a TimeSpan.
 */
using Microsoft.Extensions.Logging;
using System;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VEAILog
    {
        public LogLevel LogLevel { get; set; }
        public string Message { get; set; }

        public EventId EventId { get; set; }

        public TimeSpan Time { get; set; }
    }
}
