/*
 * Plain record for a code review profile: integer key, custom flag, string payload, update time
 * and version.
 */
using System;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class CodeReviewProfile
    {
        public int Id { get; set; }
        public bool IsCustom { get; set; }
        public string Data { get; set; } = null;
        public DateTime UpdatedDate { get; set; }
        public string Version { get; set; } = null;
    }
}
