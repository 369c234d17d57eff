/*
 * Carries a list of dragged users, each pairing a membership user with a string ID.
 */
using Talmerex.VisualGuard.Security.Membership;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Common.UI
{
    [Serializable()]
    public sealed class DraggedUsers
    {
        public List<UserInformation> lstUsers
        {
            set { _lstUsers = value; }
            get { return _lstUsers; }
        }
        /// <summary>
        /// The constructor replaces this empty list, so passing null leaves lstUsers null.
        /// </summary>
        private List<UserInformation> _lstUsers = new List<UserInformation>();

        public DraggedUsers(List<UserInformation> lst)
        {
            // The list is stored by reference, not copied.
            this.lstUsers = lst;
        }
    }

    public sealed class UserInformation
    {
        public UserInformation(string userid, VGMembershipUser user)
        {
            this.UserID = userid;
            this.objUser = user;
        }
        public VGMembershipUser objUser { set; get; }
        public string UserID { set; get; }
    }
}
