using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Logging
{
    /// <summary>
    /// Provides a method to compare and sort Log entries
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class VGLogEntryComparer : IComparer, IComparer<VGLogEntry>
    {
        /// <summary>
        /// Defines the column that will be used to sort the log entries
        /// </summary>
        public enum SortColumn
        {
            /// <summary>
            /// Sort by the User ID
            /// </summary>
            UserId,
            /// <summary>
            /// Sort by the user Name
            /// </summary>
            UserName,
            /// <summary>
            /// Sort by the Application Id
            /// </summary>
            ApplicationId,
            /// <summary>
            /// Sort by the Timestamp
            /// </summary>
            TimeStamp,
            /// <summary>
            /// Sort by Event Id
            /// </summary>
            EventId,
            /// <summary>
            /// Sort by the title
            /// </summary>
            Title,
            /// <summary>
            /// Sort by the Severity
            /// </summary>
            Severity
        }

        /// <summary>
        /// Delegate used to sort log entries
        /// </summary>
        private delegate int DelegateCompare(VGLogEntry x, VGLogEntry y);

        /// <summary>
        /// This flag is used by the String.Compare overloads. It selects a case-insensitive
        /// comparison under the current culture.
        /// </summary>
        private bool ignoreCase;
        /// <summary>
        /// The constructor binds this once to the method for the chosen column and direction.
        /// Compare(x, y) then dispatches to it without a switch.
        /// </summary>
        private DelegateCompare compare;
        /// <summary>
        /// This is kept separately so that null entries can be ordered to match the chosen
        /// direction.
        /// </summary>
        private ListSortDirection sortDirection;

        /// <summary>
        /// This is set from ignoreCase, but none of the compare methods shown read it.
        /// </summary>
        private StringComparison stringComparison;

        /// <summary>
        /// Compares two log entries
        /// </summary>
        /// <param name="column">The column to compare</param>
        /// <param name="ignoreCase">true to ignode cases</param>
        /// <param name="sortDirection">The sort direction</param>
        public VGLogEntryComparer(SortColumn column, bool ignoreCase,
            ListSortDirection sortDirection)
        {
            this.ignoreCase = ignoreCase;
            stringComparison = ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture;
            this.sortDirection = sortDirection;
            // The descending variants swap the arguments rather than negating a result.
            switch (column)
            {
                case SortColumn.TimeStamp:
                    if (sortDirection == ListSortDirection.Ascending)
                    {
                        compare = new DelegateCompare(CompareByTimeStampAsc);
                    }
                    else
                    {
                        compare = new DelegateCompare(CompareByTimeStampDesc);
                    }

                    break;
                case SortColumn.UserId:
                    if (sortDirection == ListSortDirection.Ascending)
                    {
                        compare = new DelegateCompare(CompareByUserIdAsc);
                    }
                    else
                    {
                        compare = new DelegateCompare(CompareByUserIdDesc);
                    }

                    break;
                case SortColumn.UserName:
                    if (sortDirection == ListSortDirection.Ascending)
                    {
                        compare = new DelegateCompare(CompareByUserNameAsc);
                    }
                    else
                    {
                        compare = new DelegateCompare(CompareByUserNameDesc);
                    }
                    break;
                case SortColumn.EventId:
                    if (sortDirection == ListSortDirection.Ascending)
                    {
                        compare = new DelegateCompare(CompareByEventIDAsc);
                    }
                    else
                    {
                        compare = new DelegateCompare(CompareByEventIDDesc);
                    }

                    break;
                case SortColumn.ApplicationId:
                    if (sortDirection == ListSortDirection.Ascending)
                    {
                        compare = new DelegateCompare(CompareByApplicationIdAsc);
                    }
                    else
                    {
                        compare = new DelegateCompare(CompareByApplicationIdDesc);
                    }
                    break;
                case SortColumn.Severity:
                    if (sortDirection == ListSortDirection.Ascending)
                    {
                        compare = new DelegateCompare(CompareBySeverityAsc);
                    }
                    else
                    {
                        compare = new DelegateCompare(CompareBySeverityDesc);
                    }
                    break;
                case SortColumn.Title:
                    if (sortDirection == ListSortDirection.Ascending)
                    {
                        compare = new DelegateCompare(CompareByTitleAsc);
                    }
                    else
                    {
                        compare = new DelegateCompare(CompareByTitleDesc);
                    }
                    break;
                default:
                    // An out-of-range enum value fails here rather than leaving the delegate null
                    // and failing later during sorting.
                    throw new ArgumentException("invalid value for sort column", "sortColumn");
            }
        }

        #region IComparer Members
        /// <summary>
        /// This method is called by the sort method of arrays
        /// </summary>
        /// <param name="x">Left object to compare</param>
        /// <param name="y">right object to compare</param>
        public int Compare(object x, object y)
        {
            // The non-generic path casts the arguments and uses the null and
            // same-reference handling done by the generic Compare.
            return Compare((VGLogEntry)x, (VGLogEntry)y);
        }
        #endregion

        private int CompareByTimeStampAsc(VGLogEntry x, VGLogEntry y)
        {
            // Compares by Ticks only. Two times with equal ticks but different Kind compare as
            // equal.
            return DateTime.Compare(x.TimeStamp, y.TimeStamp);
        }

        private int CompareByTimeStampDesc(VGLogEntry x, VGLogEntry y)
        {
            return DateTime.Compare(y.TimeStamp, x.TimeStamp);
        }

        private int CompareByApplicationIdAsc(VGLogEntry x, VGLogEntry y)
        {
            return String.Compare(x.ApplicationId, y.ApplicationId, ignoreCase);
        }

        private int CompareByApplicationIdDesc(VGLogEntry x, VGLogEntry y)
        {
            return String.Compare(y.ApplicationId, x.ApplicationId, ignoreCase);
        }

        private int CompareByUserIdAsc(VGLogEntry x, VGLogEntry y)
        {
            // This ascending user-id comparison honours the ignoreCase argument.
            return String.Compare(x.UserId, y.UserId, ignoreCase);
        }

        private int CompareByUserIdDesc(VGLogEntry x, VGLogEntry y)
        {
            return String.Compare(y.UserId, x.UserId, ignoreCase);
        }

        private int CompareByUserNameAsc(VGLogEntry x, VGLogEntry y)
        {
            return String.Compare(x.UserName, y.UserName, ignoreCase);
        }

        private int CompareByUserNameDesc(VGLogEntry x, VGLogEntry y)
        {
            return String.Compare(y.UserName, x.UserName, ignoreCase);
        }

        private int CompareByTitleAsc(VGLogEntry x, VGLogEntry y)
        {
            return String.Compare(x.Title, y.Title, ignoreCase);
        }

        private int CompareByTitleDesc(VGLogEntry x, VGLogEntry y)
        {
            return String.Compare(y.Title, x.Title, ignoreCase);
        }

        private int CompareBySeverityAsc(VGLogEntry x, VGLogEntry y)
        {
            // Subtraction yields the sign needed by sorting. For example, severity 2 against 5
            // gives -3, so 2 sorts first.
            return x.Severity - y.Severity;
        }

        private int CompareBySeverityDesc(VGLogEntry x, VGLogEntry y)
        {
            return y.Severity - x.Severity;
        }

        private int CompareByEventIDAsc(VGLogEntry x, VGLogEntry y)
        {
            // Event ids are compared by difference. For example, 10 against 7 gives 3, so 7 sorts
            // first in ascending order.
            return x.EventId - y.EventId;
        }

        private int CompareByEventIDDesc(VGLogEntry x, VGLogEntry y)
        {
            return y.EventId - x.EventId;
        }

        #region IComparer<LogEntry> Members
        /// <summary>
        /// This method is called by the sort method of arrays
        /// </summary>
        /// <param name="x">Left object to compare</param>
        /// <param name="y">right object to compare</param>
        public int Compare(VGLogEntry x, VGLogEntry y)
        {
            // The same reference, including two nulls, is treated as equal without calling the
            // column comparer.
            if(ReferenceEquals(x,y))
            {
                return 0;
            }
            if(x == null)
            {
                // In ascending order a null entry sorts before every non-null entry. In descending
                // order it sorts after them.
                return sortDirection == ListSortDirection.Ascending ? -1 : 1;
            }
            if(y == null)
            {
                return sortDirection == ListSortDirection.Ascending ? 1 : -1;
            }
            // Both sides are non-null here, so the column comparers can read properties without
            // null checks.
            return this.compare(x, y);
        }
        #endregion
    }
}
