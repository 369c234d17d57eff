/*
 * Carries one flag that tells a view whether to hide its search list. The flag defaults to false.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Common
{
    public class UserActionSearchListModel
    {
        private bool _hideSearchList;

        public bool HideSearchList
        {
            get { return _hideSearchList; }
            set { _hideSearchList = value; }
        }
    }
}
