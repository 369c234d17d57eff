/*
 * Holds three strings for an action bar: an actions URL, a grid id and a refresh function name.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public class ActionBarViewModel
    {
        public string GetAvailableActionsUrl { get; set; }

        public string GridId { get; set; }

        public string RefreshFunction { get; set; }
    }
}
