/*
 * Pairs a user id with the display name shown in task user lists.
 */
namespace Talmerex.VisualExpert.UI.UserControls.Tasks
{

    public class TaskUser
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
