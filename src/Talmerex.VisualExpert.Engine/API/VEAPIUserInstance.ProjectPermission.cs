using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPIUserInstance
    {
        /// <summary>
        /// The permissions every user of the repository holds on one project.
        /// </summary>
        public List<VEProjectPermission> GetVEProjectPermission(int projectId)
        {
            return GetUserPermissions()
                .SelectMany(user => GetVEProjectPermission(user))
                .Where(permission => permission.ProjectId == projectId)
                .ToList();
        }

        /// <summary>
        /// The permission of one user on one project; null when the user or the project is unknown.
        /// </summary>
        public VEProjectPermission GetVEProjectPermission(int userId, int projectId)
        {
            VEUser user = GetUserPermissions(userId);
            if (user == null)
            {
                return null;
            }

            return GetVEProjectPermission(user).FirstOrDefault(permission => permission.ProjectId == projectId);
        }
    }
}
