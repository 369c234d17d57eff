/*
 * Entity for a user's queue entry, keyed by a Guid. It records the creating machine name and
 * creation time, and a last check time that may be null.
 */
using System;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class UserQueue
    {
        public int UserId { get; set; }
        public DateTime CreatedDate { get; set; }
        public Guid Id { get; set; }
        public DateTime? LastCheckDate { get; set; }
        public string MachineName { get; set; } = null!;

        public virtual User User { get; set; } = null!;
    }
}
