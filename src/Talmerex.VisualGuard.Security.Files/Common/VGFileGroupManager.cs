/*
 * File-backed group store using the Group extension with the crypto flag set, plus a lookup of the
 * groups that list a given user.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Files.Repository;
using Talmerex.VisualGuard.Security.Group;

namespace Talmerex.VisualGuard.Security.Files.Common 
{
    class VGFileGroupManager : VGFileInformationManager<VGGroupInformation>
    {
        #region Private members

        private Object lockObj = new Object();
        private bool listShouldBeRefreshed = true;
        #endregion

        #region Constructors and Destructor

        public VGFileGroupManager(VGFileRepositoryConnection connection) : base(connection, Model.VGFileExtension.Group, true)
		{

		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Loads every group file through GetAll on each call and keeps the Ids of groups whose
		/// Users contains userId; the check on groupReturned keeps an Id out twice when two files
		/// carry the same group Id, so the result has no duplicates.
		/// </summary>
		protected List<Guid> GetGroupsFormUserDB(string userId)
        {
            List<Guid> groupReturned = new List<Guid>();
            foreach (VGGroupInformation group in GetAll())
            {
                if ( (group.Users.Contains(userId)) &&! (groupReturned.Contains(group.Id)))
                {
                    groupReturned.Add(group.Id);
                }
            }
            return groupReturned;
        }
		#endregion


	}
}
