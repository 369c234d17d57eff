/*
 * Sorts membership users by one chosen column and direction. The constructor picks one of sixteen
 * private comparison methods (eight columns, each ascending or descending) and stores it in a
 * delegate. Both Compare overloads handle identical references and nulls themselves and then call
 * that delegate, so the per-pair work never rechecks the column. Descending methods get their
 * order by swapping the arguments rather than negating a result. For the three activity-type dates
 * and for email, users whose authentication mode is not VisualGuard are compared using a fixed
 * substitute value instead of their own data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Implements both the non-generic and the generic comparer interface.
    /// VGMembershipUserCollection.GetSortedList passes an instance to List.Sort.
    /// </summary>
    public class VGMembershipUserComparer : IComparer, IComparer<VGMembershipUser>
    {
        /// <summary>
        /// Columns the constructor accepts; any other value is rejected with ArgumentException.
        /// </summary>
        public enum SortColumn
        {
            UserName = 0,
            RepositoryId = 1,
            Email = 2,
            CreationDate = 3,
            LastModificationDate = 4,
            LastLoginDate = 5,
            LastLockoutDate = 6,
            LastActivityDate = 7
        }

        /// <summary>
        /// Signature shared by all private comparison methods, so the constructor can store
        /// whichever one it selects.
        /// </summary>
        private delegate int DelegateCompare(VGMembershipUser x, VGMembershipUser y);

        private bool ignoreCase;
        private DelegateCompare compare;
        private ListSortDirection sortDirection;
        /// <summary>
        /// Derived from ignoreCase at construction and used only for the user name and email
        /// comparisons. Repository ids are always compared ordinally.
        /// </summary>
        private StringComparison stringComparison;

        /// <summary>
        /// Constructeur de la classe du comparer des membershipUser 
        /// </summary>
        /// <param name="column">La colonne sur laquel on souhaite trier</param>
        /// <param name="ignoreCase">To indicate if letter case should be ignored or not during the comparison</param>
        /// <param name="sortDirection">Direction du tri.</param>
        public VGMembershipUserComparer(SortColumn column, bool ignoreCase, ListSortDirection sortDirection)
        {
            this.ignoreCase = ignoreCase;
            this.sortDirection = sortDirection;
            // Culture-sensitive in both cases, so the order of names depends on the current
            // culture at the moment Compare runs.
            stringComparison = (ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture) ;

            // Direction is applied here by choosing the Asc or Desc method. The delegate is never
            // reassigned afterwards, so one instance sorts one way only.
            switch (column)
            {
                case SortColumn.CreationDate:
                    // Assign the CompareByCreationDate to the comparedelegate
                    if (sortDirection == ListSortDirection.Ascending)
                        compare = CompareByCreationDateAsc;
                    else
                        compare = CompareByCreationDateDesc;
                    break;
                case SortColumn.Email:
                    // Assign the CompareByEmail to the comparedelegate
                    if (sortDirection == ListSortDirection.Ascending)
                        compare = CompareByEmailAsc;
                    else
                        compare = CompareByEmailDesc;
                    break;
                case SortColumn.LastActivityDate:
                    // Assign the CompareByLastActivityDate to the comparedelegate
                    if (sortDirection == ListSortDirection.Ascending)
                        compare = CompareByLastActivityDateAsc;
                    else
                        compare = CompareByLastActivityDateDesc;
                    break;
                case SortColumn.LastLockoutDate:
                    // Assign the CompareByLastLockoutDate to the comparedelegate
                    if (sortDirection == ListSortDirection.Ascending)
                        compare = CompareByLastLockoutDateAsc;
                    else
                        compare = CompareByLastLockoutDateDesc;
                    break;
                case SortColumn.LastLoginDate:
                    // Assign the CompareByLastLoginDate to the comparedelegate
                    if (sortDirection == ListSortDirection.Ascending)
                        compare = CompareByLastLoginDateAsc;
                    else
                        compare = CompareByLastLoginDateDesc;
                    break;
                case SortColumn.LastModificationDate:
                    // Assign the CompareByLastModificationDate to the comparedelegate
                    if (sortDirection == ListSortDirection.Ascending)
                        compare = CompareByLastModificationDateAsc;
                    else
                        compare = CompareByLastModificationDateDesc;
                    break;
                case SortColumn.RepositoryId:
                    // Assign the CompareByRepositoryId to the comparedelegate
                    if (sortDirection == ListSortDirection.Ascending)
                        compare = CompareByRepositoryIdAsc;
                    else
                        compare = CompareByRepositoryIdDesc;
                    break;
                case SortColumn.UserName:
                    // Assign the CompareByUserName to the comparedelegate
                    if (sortDirection == ListSortDirection.Ascending)
                        compare = CompareByUserNameAsc;
                    else
                        compare = CompareByUserNameDesc;
                    break;
                // Reached for a numeric value cast to SortColumn that lies outside the eight
                // defined members.
                default:
                    throw new ArgumentException("invalid value for sort column", "sortColumn");
            }
        }

#region Public Methods
        /// <summary>
        /// This is where the actual comparer of objects passed in are made
        /// </summary>
        /// <param name="x">The first object to compare</param>
        /// <param name="y">The second object to compare</param>
        /// <returns>An int indicating whether they are equal, less than eachother, or greater than eachother</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public int Compare(object x, object y)
        {
            // Reference equality on object, so two distinct users with equal data go on to the
            // column comparison.
            if (x == y)
            {
                return 0;
            }
            // Nulls sort first ascending and last descending. With Ascending, Compare(null, u)
            // gives -1 and Compare(u, null) gives 1.
            if (x == null)
            {
                return sortDirection == ListSortDirection.Ascending ? -1 : 1;
            }
            if (y == null)
            {
                return sortDirection == ListSortDirection.Ascending ? 1 : -1;
            }
            // A non-null argument of any other type throws InvalidCastException here.
            return compare((VGMembershipUser)x, (VGMembershipUser)y);
        }
#endregion

#region Private Methods
        private int CompareByCreationDateAsc(VGMembershipUser x, VGMembershipUser y)
        {
            // The earlier creation date sorts first. DateTime.Compare compares ticks only, without
            // regard to Kind.
            return DateTime.Compare(x.CreationDate, y.CreationDate);
        }

        private int CompareByCreationDateDesc(VGMembershipUser x, VGMembershipUser y)
        {
            // Arguments are swapped, so later dates come first.
            return DateTime.Compare(y.CreationDate, x.CreationDate);
        }

        private int CompareByLastActivityDateAsc(VGMembershipUser x, VGMembershipUser y)
        {
            // Users not authenticated by VisualGuard are given DateTime.MaxValue. They therefore
            // sort after every VisualGuard user when ascending and before them when descending,
            // and they compare equal to each other.
            DateTime dtX = (x.AuthenticationMode == VGAuthenticationMode.VisualGuard) ? x.LastActivityDate : DateTime.MaxValue;
            DateTime dtY = (y.AuthenticationMode == VGAuthenticationMode.VisualGuard) ? y.LastActivityDate : DateTime.MaxValue;
            return DateTime.Compare(dtX, dtY);
        }

        private int CompareByLastActivityDateDesc(VGMembershipUser x, VGMembershipUser y)
        {
            DateTime dtX = (x.AuthenticationMode == VGAuthenticationMode.VisualGuard) ? x.LastActivityDate : DateTime.MaxValue;
            DateTime dtY = (y.AuthenticationMode == VGAuthenticationMode.VisualGuard) ? y.LastActivityDate : DateTime.MaxValue;
            return DateTime.Compare(dtY, dtX);
        }

        private int CompareByLastLoginDateAsc(VGMembershipUser x, VGMembershipUser y)
        {
            // Same MaxValue substitution as for the activity date, applied to the last login date.
            DateTime dtX = (x.AuthenticationMode == VGAuthenticationMode.VisualGuard) ? x.LastLoginDate : DateTime.MaxValue;
            DateTime dtY = (y.AuthenticationMode == VGAuthenticationMode.VisualGuard) ? y.LastLoginDate : DateTime.MaxValue;
            return DateTime.Compare(dtX, dtY);
        }

        private int CompareByLastLoginDateDesc(VGMembershipUser x, VGMembershipUser y)
        {
            DateTime dtX = (x.AuthenticationMode == VGAuthenticationMode.VisualGuard) ? x.LastLoginDate : DateTime.MaxValue;
            DateTime dtY = (y.AuthenticationMode == VGAuthenticationMode.VisualGuard) ? y.LastLoginDate : DateTime.MaxValue;
            return DateTime.Compare(dtY, dtX);
        }

        private int CompareByLastLockoutDateAsc(VGMembershipUser x, VGMembershipUser y)
        {
            // Same MaxValue substitution as for the activity date, applied to the last lockout
            // date.
            DateTime dtX = (x.AuthenticationMode == VGAuthenticationMode.VisualGuard) ? x.LastLockoutDate : DateTime.MaxValue;
            DateTime dtY = (y.AuthenticationMode == VGAuthenticationMode.VisualGuard) ? y.LastLockoutDate : DateTime.MaxValue;
            return DateTime.Compare(dtX, dtY);
        }

        private int CompareByLastLockoutDateDesc(VGMembershipUser x, VGMembershipUser y)
        {
            DateTime dtX = (x.AuthenticationMode == VGAuthenticationMode.VisualGuard) ? x.LastLockoutDate : DateTime.MaxValue;
            DateTime dtY = (y.AuthenticationMode == VGAuthenticationMode.VisualGuard) ? y.LastLockoutDate : DateTime.MaxValue;
            return DateTime.Compare(dtY, dtX);
        }

        private int CompareByLastModificationDateAsc(VGMembershipUser x, VGMembershipUser y)
        {
            return DateTime.Compare(x.LastModificationDate, y.LastModificationDate);
        }

        private int CompareByLastModificationDateDesc(VGMembershipUser x, VGMembershipUser y)
        {
            return DateTime.Compare(y.LastModificationDate, x.LastModificationDate);
        }

        private int CompareByRepositoryIdAsc(VGMembershipUser x, VGMembershipUser y)
        {
            // Ordinal comparison regardless of ignoreCase, so ids that differ only in letter case
            // stay distinct and upper-case letters come before lower-case ones.
            return string.Compare(x.RepositoryId, y.RepositoryId, StringComparison.Ordinal);
        }

        private int CompareByRepositoryIdDesc(VGMembershipUser x, VGMembershipUser y)
        {
            return string.Compare(y.RepositoryId, x.RepositoryId, StringComparison.Ordinal);
        }

        private int CompareByUserNameAsc(VGMembershipUser x, VGMembershipUser y)
        {
            return string.Compare(x.UserName, y.UserName, stringComparison);
        }

        private int CompareByUserNameDesc(VGMembershipUser x, VGMembershipUser y)
        {
            return string.Compare(y.UserName, x.UserName, stringComparison);
        }

        private int CompareByEmailAsc(VGMembershipUser x, VGMembershipUser y)
        {
            // Non-VisualGuard users are compared as SR.NoneText instead of their email. All of
            // them compare equal to each other and sort wherever that text falls among the real
            // addresses.
            string valX = x.AuthenticationMode == VGAuthenticationMode.VisualGuard ? x.Email : SR.NoneText;
            string valY = y.AuthenticationMode == VGAuthenticationMode.VisualGuard ? y.Email : SR.NoneText;
            return string.Compare(valX, valY, stringComparison);
        }

        private int CompareByEmailDesc(VGMembershipUser x, VGMembershipUser y)
        {
            string valX = x.AuthenticationMode == VGAuthenticationMode.VisualGuard ? x.Email : SR.NoneText;
            string valY = y.AuthenticationMode == VGAuthenticationMode.VisualGuard ? y.Email : SR.NoneText;
            return string.Compare(valY, valX, stringComparison);
        }
#endregion

        /// <summary>
        /// This is where the actual comparer of objects passed in are made
        /// </summary>
        /// <param name="x">The first VGMembershipUser to compare</param>
        /// <param name="y">The second VgMembershipUser to compare</param>
        /// <returns>An int indicating whether they are equal, less than eachother, or greater than eachother</returns>
        public int Compare(VGMembershipUser x, VGMembershipUser y)
        {
            // Same rules as the object overload. List.Sort on a List<VGMembershipUser> calls this
            // overload.
            if (ReferenceEquals(x, y)) return 0;
            if (x == null) return sortDirection == ListSortDirection.Ascending ? -1 : 1;
            if (y == null) return sortDirection == ListSortDirection.Ascending ? 1 : -1;
            // Users with an equal key return 0, and List.Sort is not stable, so their relative
            // order is not guaranteed.
            return compare(x, y);
        }
    }
}
