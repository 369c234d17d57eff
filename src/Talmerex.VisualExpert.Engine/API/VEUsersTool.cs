/*
 * Builds a display name for one user from the master database, where the user is looked up by id.
 * A missing user gives null. Otherwise the first and last name are joined, and the user name is
 * used when both are empty.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Display names of repository users (first and last name, else the user name).
    /// </summary>
    internal static class VEUsersTool
    {
        public static async Task<string> GetUserDisplayName(string masterDatabaseEDMX, string projectDatabaseEDMX, int userId, CancellationToken cancellationToken)
        {
            using (var context = new SonataMasterBaseEntities(masterDatabaseEDMX))
            {
                // AsNoTracking reads the row without change tracking, because the user is only
                // read here and never saved.
                var user = await context.Users.AsNoTracking().FirstOrDefaultAsync(x => x.Id == userId, cancellationToken);
                if (user == null)
                {
                    return null;
                }

                // Null name parts interpolate as empty text, so FirstName "Ann" with a null
                // LastName gives "Ann " and then "Ann" after Trim, and two empty parts leave "",
                // which falls back to UserName.
                string fullName = $"{user.FirstName} {user.LastName}".Trim();
                return string.IsNullOrEmpty(fullName) ? user.UserName : fullName;
            }
        }
    }
}
