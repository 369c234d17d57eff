/*
 * Entity linking one user to one project, with the last opening time and an integer rights value.
 * The navigation properties start as null! and stay null until assigned.
 */
using Talmerex.VisualExpert.Common.Model;
namespace Talmerex.VisualExpert.Engine.ADO
{
    public class UserProject
    {
        public int UserId { get; set; }
        public int ProjectId { get; set; }
        public DateTime LastOpen { get; set; }
        public int Id { get; set; }
        public int Rights { get; set; }

        public virtual Project Project { get; set; } = null!;
        public virtual User User { get; set; } = null!;
    }
}
