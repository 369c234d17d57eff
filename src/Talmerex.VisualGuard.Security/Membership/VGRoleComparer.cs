using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// The comparison delegate is chosen once in the constructor, and direction is built into that
    /// delegate.
    /// </summary>
    public sealed class VGRoleComparer : IComparer, IComparer<VGRole>
    {
        #region Enums & Delegates

        /// <summary>
        /// Specifies column to sort
        /// </summary>
        public enum SortColumn
        {
            /// <summary>
            /// Name of the role
            /// </summary>
            Name,

            /// <summary>
            /// Id of the role
            /// </summary>
            RepositoryId,

            /// <summary>
            /// PermissionSet id of the role
            /// </summary>
            PermissionSetId,

            /// <summary>
            /// PermissionSet name of the role
            /// </summary>
            PermissionSetName,

            /// <summary>
            /// Last modification date and time of the <see cref="VGRole"/> instance
            /// </summary>
            LastModificationDate,

        }

        private delegate int DelegateCompare(VGRole x, VGRole y);

        #endregion

        #region Variables

        private bool ignoreCase;

        private DelegateCompare compare;

        ListSortDirection sortDirection;

        StringComparison stringComparison;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VGRoleComparer"/> class.
        /// </summary>
        /// <param name="column">column used to sort.</param>
        /// <param name="ignoreCase">true if sort is case sensitive, otherwise false</param>
        /// <param name="sortDirection">sort direction (<see cref="ListSortDirection"/> parameter)</param>
        public VGRoleComparer(VGRoleComparer.SortColumn column, bool ignoreCase, ListSortDirection sortDirection)
        {
            this.ignoreCase = ignoreCase;
            this.sortDirection = sortDirection;
            // Culture-sensitive comparison, so name order depends on the current thread culture
            // when Compare runs.
            this.stringComparison = this.ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture;
            switch (column)
            {
                case SortColumn.Name:
                    if (sortDirection == ListSortDirection.Ascending)
                    {
                        this.compare = new DelegateCompare(this.CompareByNameAsc);
                    }
                    else
                    {
                        this.compare = new DelegateCompare(this.CompareByNameDesc);
                    }
                    break;
                case SortColumn.LastModificationDate:
                    if (sortDirection == ListSortDirection.Ascending)
                    {
                        this.compare = new DelegateCompare(CompareByLastModificationDateAsc);
                    }
                    else
                    {
                        this.compare = new DelegateCompare(CompareByLastModificationDateDesc);
                    }
                    break;
                    
                    
                case SortColumn.RepositoryId:
                    if (sortDirection == ListSortDirection.Ascending)
                    {
                        this.compare = new DelegateCompare(CompareByRepositoryIdAsc);
                    }
                    else
                    {
                        this.compare = new DelegateCompare(CompareByRepositoryIdDesc);
                    }
                    break;
                case SortColumn.PermissionSetId:
                    if (sortDirection == ListSortDirection.Ascending)
                    {
                        this.compare = new DelegateCompare(CompareByPermissionSetIdAsc);
                    }
                    else
                    {
                        this.compare = new DelegateCompare(CompareByPermissionSetIdDesc);
                    }
                    break;
                case SortColumn.PermissionSetName:
                    if (sortDirection == ListSortDirection.Ascending)
                    {
                        this.compare = new DelegateCompare(this.CompareByPermissionSetNameAsc);
                    }
                    else
                    {
                        this.compare = new DelegateCompare(this.CompareByPermissionSetNameDesc);
                    }
                    break;
                default:
                    // Any value outside the enum is rejected at construction rather than at
                    // compare time.
                    throw new ArgumentException("invalid value for sort column", "sortColumn");
            }
        }
        #endregion

        #region exposed functions for sorting

        /// <summary>
        /// Compare two <see cref="VGRole"/> instances
        /// </summary>
        /// <param name="x">First instance to be compared</param>
        /// <param name="y">Second instance to be compared</param>
        /// <returns>0 if instances are equal, -1 if x is less than y, 1 if y is less than x</returns>
        public int Compare(object x, object y)
        {
            // On object operands, == is a reference test, so only the same instance or two nulls
            // return 0 here.
            if (x == y)
            {
                return 0;
            }
            if (x == null)
            {
                // Null sorts first in ascending order and last in descending order.
                return this.sortDirection == ListSortDirection.Ascending ? -1 : 1;
            }
            if (y == null)
            {
                return this.sortDirection == ListSortDirection.Ascending ? 1 : -1;
            }

            // The cast throws InvalidCastException for any non-null argument that is not a VGRole.
            return compare((VGRole)x, (VGRole)y);
        }
        #region PermissionSet sort functions

        private static int CompareByPermissionSetIdAsc(VGRole x, VGRole y)
        {
            return 0;
        }

        private static int CompareByPermissionSetIdDesc(VGRole x, VGRole y)
        {
            return 0;     
        }

        private int CompareByPermissionSetNameAsc(VGRole x, VGRole y)
        {
            return 0;
        }

        private int CompareByPermissionSetNameDesc(VGRole x, VGRole y)
        {
            return 0;
        }
        #endregion
        
        private static int CompareByLastModificationDateAsc(VGRole x, VGRole y)
        {
            // The virtual role's MaxValue date places it last in ascending order.
            return DateTime.Compare(x.LastModificationDate, y.LastModificationDate);
        }

        private static int CompareByLastModificationDateDesc(VGRole x, VGRole y)
        {
            // Descending order is obtained by swapping the arguments.
            return DateTime.Compare(y.LastModificationDate, x.LastModificationDate);
        }

        private static int CompareByRepositoryIdAsc(VGRole x, VGRole y)
        {
            return x.RepositoryId.CompareTo(y.RepositoryId);
        }

        private static int CompareByRepositoryIdDesc(VGRole x, VGRole y)
        {
            return y.RepositoryId.CompareTo(x.RepositoryId);
        }

        private int CompareByNameAsc(VGRole x, VGRole y)
        {
            // A null name sorts before any non-null name.
            return string.Compare(x.Name, y.Name, this.stringComparison);

        }

        private int CompareByNameDesc(VGRole x, VGRole y)
        {
            return string.Compare(y.Name, x.Name, this.stringComparison);

        }
        
        /// <summary>
        /// Compare two <see cref="VGRole"/> instances
        /// </summary>
        /// <param name="x">First instance to be compared</param>
        /// <param name="y">Second instance to be compared</param>
        /// <returns>0 if instances are equal, -1 if x is less than y, 1 if y is less than x</returns>
        public int Compare(VGRole x, VGRole y)
        {
            // Casting to object avoids VGRole's ==, which compares RoleId. Two instances with the
            // same id therefore still go to the delegate.
            if ((object)x == (object)y)
            {
                return 0;
            }
            if (x == null)
            {
                return this.sortDirection == ListSortDirection.Ascending ? -1 : 1;
            }
            if (y == null)
            {
                return this.sortDirection == ListSortDirection.Ascending ? 1 : -1;
            }

            return compare(x, y);
        }
        #endregion
        
    }
}
