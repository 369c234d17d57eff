/*
 * Serves as the base for membership entity view models. It holds an id, the id's string form as
 * RepositoryId, a name and a modification time, plus a conversion hook for subclasses.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.WebConsole.Models.Common.Profile;
using Newtonsoft.Json;
using System;
using System.Drawing.Imaging;
using System.ComponentModel.DataAnnotations;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    public abstract class VGEntityBase
    {
        public VGEntityBase() { }

        public VGEntityBase(Guid id, string name, DateTime lastModification)
        {
            Id = id;
            Name = name;
            LastModification = lastModification;
            // RepositoryId is derived from id here; the parameterless constructor leaves it null.
            RepositoryId = id.ToString();
        } 

        public Guid Id { get; set; }

        public string RepositoryId { get; set; }

        public string Name { get; set; }

        public DateTime LastModification { get; set; }

        /// <summary>
        /// Only rejects a null target. Overrides call this first and then write their own fields,
        /// as MembershipUser does.
        /// </summary>
        public virtual void ToVGObject(VGIMembershipObject vgObject)
        {
            if (vgObject == null)
            {
                throw new VGInvalidOperationException("Invalid VGIMembershipObject object.");
            }
        }
    }
}
