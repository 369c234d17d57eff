/*
 * File-backed role store whose Delete also removes references to the deleted role from every
 * group.
 */
using System;
using System.Xml.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Files.Repository;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.Files.Common
{
    class VGFileRoleManager : VGFileInformationManager<VGIRoleInformation>
    {
        #region Constructors

        internal VGFileRoleManager(VGFileRepositoryConnection repository) : base(repository, Model.VGFileExtension.Role, true)
		{

		}

		#endregion

		#region Public methods

        /// <summary>
        /// Deletes the specified role and removes it from all groups.
        /// </summary>
        /// <param name="id">The role id.</param>
        public override void Delete(string id)
		{
			base.Delete(id);
			// Parsed only after the file is deleted, so an id that is not a Guid throws
			// FormatException here with the role file already gone.
			Guid roleId = new Guid(id);


			//Remove members from all groups
			VGFileGroupManager groupManager = this.Connection.GroupManager;
			// Every group is saved again, whether or not it referenced the role.
			foreach (VGGroupInformation group in groupManager.GetAll())
			{
				foreach (VGRoleId member in group.VGRoleIds.FindAll(delegate(VGRoleId x) { return x.RoleId == roleId; }))
				{
					group.VGRoleIds.Remove(member);
				}
				groupManager.Save(group);
			}
		}
		#endregion
	}
}
