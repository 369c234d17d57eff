/*
 * Stores one user's saved parameter data for a macro, as raw bytes tagged with a parameter type.
 */
using System;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class MacroParameter
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string MacroId { get; set; } = null;
        public string ParamType { get; set; } = null;
        public byte[] Data { get; set; } = null;
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Unlike CreatedDate this is nullable, so a row can have no update time.
        /// </summary>
        public DateTime? UpdatedDate { get; set; }

        public virtual User User { get; set; } = null;
    }
}
