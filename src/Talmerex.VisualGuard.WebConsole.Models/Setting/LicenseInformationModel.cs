/*
 * Carries one license entry's id, name, group, description and priority as settable values. Both
 * constructors end in the five-argument one.
 */
using Talmerex.VisualGuard.Security.Repository.License;

namespace Talmerex.VisualGuard.WebConsole.Models.Setting
{
    public class LicenseInformationModel
    {
        #region Constructors
        /// <summary>
        /// Passes an empty description on, so Description is never null when this constructor is
        /// used.
        /// </summary>
        public LicenseInformationModel(string id, string name, LicenseGroup group,  int priority) : this(id, name, string.Empty, group, priority)
        {

        }

        public LicenseInformationModel(string id, string name, string description, LicenseGroup group, int priority)
        {
            this.Id = id;
            this.Name = name;
            this.LicenseGroup = group;
            this.Description = description;
            this.Priority = priority;
        }
        #endregion

        #region Propeties
        public string Id { get; set; }
        public string Name { get; set; }
        public LicenseGroup LicenseGroup { get; set; }
        public string Description { get; set; }
        public int Priority { get; set; }
        #endregion
    }
}
