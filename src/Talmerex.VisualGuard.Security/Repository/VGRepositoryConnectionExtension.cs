/*
 * Extension methods that stream principals and groups from a repository connection page by page,
 * reporting progress as each item is handed out. Each streaming method first gets a total count
 * from the connection and derives the page count from it and the batch size. It then requests
 * pages by index and yields their items lazily, so a page is fetched only when the caller
 * enumerates that far. The two finder methods also stop at the first empty page and mark the
 * progress bar complete. Two count helpers forward to the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.EntLib.Configuration;



namespace Talmerex.VisualGuard.Security.Repository
{
    internal static class VGRepositoryConnectionExtension
    {
        /// <summary>
        /// Counts with GetPrincipalCount(null) and pages through GetAllPrincipal. Progress goes to
        /// the Secondary part of the reporter, and a new VGProgressReporter is used when none is
        /// passed.
        /// </summary>
        internal static IEnumerable<VGIPrincipalInformation> GetAllPrincipalWithProgress(this VGIRepositoryConnection connection, 
            VGIProgressReporter progressBar = null, int batchSize = 1000, bool updateProgress = true)
        {
            if (progressBar == null) progressBar = new VGProgressReporter();

            // Only zero is replaced. A negative batchSize makes totalPageCount zero or negative,
            // so nothing is yielded; the finder methods reset any value at or below zero instead.
            if (batchSize == 0)
            {
                batchSize = 1000;
            }

            int userCount = connection.GetPrincipalCount(null);
            if (userCount == 0)
            {
                yield break;
            }

            // Example: 2500 users with batchSize 1000 gives Ceiling(2.5) = 3 pages, indexes 0, 1
            // and 2.
            var totalPageCount = (int)Math.Ceiling((double)userCount / batchSize);
            var pageIndex = 0;

            if (updateProgress)
            {
                progressBar.Secondary.CurrentStep = 0;
                progressBar.Secondary.Title = "Getting users from the VGRepository";
                progressBar.Secondary.TotalStep = userCount;
            }


            // The page count is fixed from the initial count. An empty page does not end this loop
            // early, and principals beyond the counted pages are not fetched.
            while (pageIndex < totalPageCount)
            {
                var principalList = connection.GetAllPrincipal(pageIndex, batchSize);

                foreach (var principal in principalList)
                {
                    // Progress advances only when the caller asks for the next item, so if
                    // enumeration stops early, the last yielded item is never counted.
                    yield return principal;

                    if (updateProgress)
                    {
                        progressBar.Secondary.SetIncrease();
                    }
                }
                pageIndex++;

            }
        }

        /// <summary>
        /// Sizes the loop from the User statistic and reuses one findArgs object, overwriting its
        /// page index and size for each page; a caller-supplied findArgs is left holding the last
        /// page's values.
        /// </summary>
        internal static IEnumerable<VGIPrincipalInformation> FindPrincipalWithProgress(this VGIRepositoryConnection connection,
            VGIProgress progressBar = null,
            VGPrincipalFinderArgs findArgs = null,
            int batchSize = 1000)
        {
            if (batchSize <= 0)
            {
                batchSize = 1000;
            }

            var userStats = connection.GetStatistic(VGEntityStorage.User);
            if (userStats == null || userStats.Count == 0)
            {
                yield break;
            }

            var userCount = userStats.Count;
            var totalPageCount = (int)Math.Ceiling((double)userCount / batchSize);

            var pageIndex = 0;
            var userIndex = 0;

            if (progressBar != null)
            {
                progressBar.Title = "Find users in VGRepository";
                progressBar.TotalStep = userCount;
            }

            while (pageIndex < totalPageCount)
            {
                // Created only on the first pass when none was given; later pages reuse the same
                // instance.
                if (findArgs == null)
                {
                    findArgs = new VGPrincipalFinderArgs();
                }
                findArgs.SetParam(VGPrincipalParametersType.PageIndex, pageIndex);
                findArgs.SetParam(VGPrincipalParametersType.PageSize, batchSize);

                var principalList = connection.FindPrincipals(findArgs);
                // A null or empty page ends enumeration even if the count predicted more pages;
                // TotalStep is lowered to the current step so the bar reads full.
                if (principalList == null || principalList.Count == 0)
                {
                    if (progressBar != null)
                    {
                        progressBar.TotalStep = progressBar.CurrentStep; // 100% progress bar.
                    }
                    yield break;
                }

                foreach (var principal in principalList)
                {
                    yield return principal;

                    if (progressBar != null)
                    {
                        // userIndex counts yielded principals across all pages, so CurrentStep is
                        // a running total rather than a position within the page.
                        progressBar.CurrentStep = ++userIndex;
                    }
                }
                pageIndex++;
            }
        }
        internal static int GetAllPrincipalCount(this VGIRepositoryConnection connection)
        {
            return connection.GetPrincipalCount(null);
        }

        /// <summary>
        /// Mirrors FindPrincipalWithProgress for groups, sized by the Group statistic, and also
        /// puts each group's name into the progress title.
        /// </summary>
        internal static IEnumerable<VGGroupInformation> FindGroupsWithProgress(this VGIRepositoryConnection connection, 
            VGIProgress progressBar = null,
             VGGroupFinderArgs findArgs = null,
            int batchSize = 1000)
        {
            if (batchSize <= 0)
            {
                batchSize = 1000;
            }

            var groupStats = connection.GetStatistic(VGEntityStorage.Group);
            if (groupStats == null || groupStats.Count == 0)
            {
                yield break;
            }

            var groupCount = groupStats.Count;
            var totalPageCount = (int)Math.Ceiling((double)groupCount / batchSize);

            var pageIndex = 0;
            var groupIndex = 0;

            if (progressBar != null)
            {
                progressBar.Title = "Find Groups in VGRepository";
                progressBar.TotalStep = groupCount;
            }

            while (pageIndex < totalPageCount)
            {
                if (findArgs == null)
                {
                    findArgs = new VGGroupFinderArgs();
                }
                findArgs.SetParam(VGGroupFinderParameterTypes.PageIndex, pageIndex);
                findArgs.SetParam(VGGroupFinderParameterTypes.PageSize, batchSize);

                var groups = connection.FindGroups(findArgs);
                if (groups == null || groups.Count == 0)
                {
                    if (progressBar != null)
                    {
                        progressBar.TotalStep = progressBar.CurrentStep; // 100% progress bar.
                    }
                    yield break;
                }

                foreach (var group in groups)
                {
                    yield return group;

                    if (progressBar != null)
                    {
                        // Set after the yield resumes, so the title names the group the caller has
                        // just received.
                        progressBar.Title = "Find group in VGRepository " + group.Name;
                        progressBar.CurrentStep = ++groupIndex;
                    }
                }
                pageIndex++;
            }
        }

        internal static int GetGroupsCount(this VGIRepositoryConnection connection)
        {
            return connection.GetGroupsCount();
        }
    }
}
