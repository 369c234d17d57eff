/*
 * Holds two lists of the same element type, one for items to grant and one for items to revoke.
 * Both start as empty lists, not null, but the setters accept any list.
 */
using System.Collections.Generic;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    public class GrantRevokeRoleTreeSource<T>
    {
        private List<T> _grantTreeSource = new List<T>();
        public List<T> GrantTreesource { get { return _grantTreeSource; } set{ _grantTreeSource = value; }  }

        private List<T> _revokeTreeSource = new List<T>();
        public List<T> RevokeTreeSource { get { return _revokeTreeSource; } set{ _revokeTreeSource = value; } }
    }
}
