/*
 * Answers the repository's event-log, role and workflow-settings requests from in-memory data
 * loaded from the file store. FindLogEvents loads every log entry and narrows the list with a
 * chain of optional filters. It then hands the survivors to FetchLogEventsForCurrentPage for
 * sorting and paging, and FindMonitoringEntries builds on that result. FindRoles follows the same
 * filter-then-sort shape over RoleManager data and pages with GetRange. Role and group
 * profile-attribute requests either throw VGFileNotSupportedException or return empty lists, and
 * workflow, SMTP and workflow server settings are written with Save and read back with GetFromFile
 * under matching constant and tag pairs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Monitoring;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Files.Common;
using System.Text.RegularExpressions;
using Talmerex.VisualGuard.Security.Common;
using System.IO;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.License;

namespace Talmerex.VisualGuard.Security.Files.Repository
{
    internal sealed partial class VGFileRepositoryConnection : VGIRepositoryConnection, VGICraftConnectionClientProvider
    {
        #region VGIRepositoryConnection Members

        #region Security Event logs
        #region FindLogEvents
        ///<summary>
        ///</summary>  
        public VGCraftList<VGLogEntry> FindLogEvents( VGEventLogArgs eventLogArgs )
        {
            // Assigned only inside the user id filter below, where it is captured by that filter's
            // lambda.
            string userId;

            // Every filter below runs on the in-memory list this returns, each one replacing
            // selectedLogEntries with a smaller FindAll result.
            var allLogEntries = this.LoadAllLogEntries();

            // Set default parameters
            var returnLogEntries = new List<VGLogEntry>();
            // These defaults are compared against the arguments further down and replaced when
            // they differ, so the values that reach the paging call are always the argument
            // values.
            VGEventLogSortByColumnType sortBy = VGEventLogSortByColumnType.TimeStamp;
            VGSortOrderType sortOrder = VGSortOrderType.Descending;
            Guid appId = Guid.Empty;
            int eventId = 0;
            int pageIndex = eventLogArgs.PageIndex;
            int pageSize = eventLogArgs.PageSize;
            var category = VGLogCategory.All;
            var startDate = DateTime.MinValue;
            var endDate = DateTime.MaxValue;
            var sb = new StringBuilder();

            // The MinValue and MaxValue defaults above are overwritten unconditionally, so the
            // date range always comes from the arguments.
            startDate = eventLogArgs.StartDate;
            endDate = eventLogArgs.EndDate;

            // The start bound is inclusive and the end bound exclusive: an entry stamped exactly
            // at StartDate is kept, one stamped exactly at EndDate is dropped. The
            // attendance-hours filter that follows runs only when both of its bounds are nonzero,
            // so a window whose start or end is exactly midnight is not applied at all.
            var selectedLogEntries = allLogEntries.FindAll( X => X.TimeStamp >= startDate && X.TimeStamp < endDate );

            // Filter attendance hours.

            if ( eventLogArgs.AttendanceHoursStartTimespan != TimeSpan.Zero && eventLogArgs
                    .AttendacneHoursEndTimespan != TimeSpan.Zero )
            {
                // A window whose start is later than its end crosses midnight. It is split into
                // two ranges, start to 23:59:59 and midnight to the end, because a single
                // start-to-end comparison would match nothing.
                if ( eventLogArgs.AttendanceHoursStartTimespan > eventLogArgs.AttendacneHoursEndTimespan )
                {
                    // Worked example: a window from 22:00 to 06:00 gives start1 22:00, end1
                    // 23:59:59, start2 00:00 and end2 06:00.
                    var start1 = eventLogArgs.AttendanceHoursStartTimespan;
                    var end1 = new TimeSpan( 23, 59, 59 );

                    var start2 = new TimeSpan( 0, 0, 0 );
                    var end2 = eventLogArgs.AttendacneHoursEndTimespan;

                    // With the 22:00 to 06:00 window, an entry at 23:30 passes the first range,
                    // one at 03:00 passes the second, and one at 12:00 fails both and is dropped.
                    selectedLogEntries = selectedLogEntries.FindAll( X =>
                                                                         (
                                                                             ( X.TimeStamp.TimeOfDay >= start1 ) &&
                                                                             ( X.TimeStamp.TimeOfDay <= end1 )
                                                                         )
                                                                         || (
                                                                             ( X.TimeStamp.TimeOfDay >= start2 ) &&
                                                                             ( X.TimeStamp.TimeOfDay <= end2 )
                                                                         )
                    );
                }
                else
                {
                    // This branch covers windows that stay within one day, with both ends
                    // inclusive.
                    selectedLogEntries = selectedLogEntries.FindAll( X =>
                                                                         (
                                                                             ( X.TimeStamp.TimeOfDay >= eventLogArgs
                                                                         .AttendanceHoursStartTimespan ) &&
                                                                             ( X.TimeStamp.TimeOfDay <= eventLogArgs
                                                                         .AttendacneHoursEndTimespan )
                                                                         )
                    );
                }
            }

            // Filter application id

            if ( eventLogArgs.ApplicationId != Guid.Empty )
            {
                // Entries store the application id as a string, so the Guid is turned into its
                // default hyphenated lowercase text and compared with ==, which is exact and
                // case-sensitive.
                appId = eventLogArgs.ApplicationId;
                selectedLogEntries = selectedLogEntries.FindAll( X => ( X.ApplicationId == appId.ToString() ) );
            }

            // Filter event id

            if ( eventLogArgs.EventId > 0 )
            {
                // An EventId of zero or below means no event filter; any positive value keeps only
                // entries with exactly that id.
                eventId = eventLogArgs.EventId;
                selectedLogEntries = selectedLogEntries.FindAll( X => ( X.EventId == eventId ) );
            }

            // Filter user id

            if ( !string.IsNullOrEmpty( eventLogArgs.UserId ) )
            {
                // Exact, case-sensitive comparison; a null or empty UserId in the arguments skips
                // this filter.
                userId = eventLogArgs.UserId;
                selectedLogEntries = selectedLogEntries.FindAll( X => ( X.UserId == userId ) );
            }

            // Filter user name

            if ( !string.IsNullOrEmpty( eventLogArgs.UserName ) )
            {
                // The requested user name goes through ConvertRegexPattern, and the result is used
                // as a pattern with Regex.IsMatch. An unanchored pattern matches anywhere in the
                // entry's user name.
                string userNameToMatch = ConvertRegexPattern( eventLogArgs.UserName );

                // Regex.IsMatch throws ArgumentNullException when its input is null, so an entry
                // with a null UserName would stop the whole search here.
                selectedLogEntries = selectedLogEntries.FindAll( X => Regex.IsMatch( X.UserName, userNameToMatch ) );
            }

            // Filter category.
            if ( eventLogArgs.Category != VGLogCategory.All )
            {
                category = eventLogArgs.Category;
                // Each category owns a block of 10000 event ids starting at category * 10000; for
                // example, category 3 keeps ids 30000 to 39999, because the upper bound is
                // exclusive. WorkFlowManagement owns a block of 1000: ids 72000 to 72999.
                var blockSize = category == VGLogCategory.WorkFlowManagement ? 1000 : 10000;
                // The upper bound on the next line is exclusive, so the filter keeps ids from
                // eventIdMin up to eventIdMax minus one.
                var eventIdMin = ( int ) category * blockSize;
                var eventIdMax = ( ( int ) category + 1 ) * blockSize;
                // For Warning the computed block end is replaced by 69999, and since the bound
                // stays exclusive, ids up to 69998 pass.
                if ( category == VGLogCategory.Warning )
                {
                    eventIdMax = 69999;
                }

                selectedLogEntries =
                    selectedLogEntries.FindAll( X => X.EventId >= eventIdMin && X.EventId < eventIdMax );
            }

            // Sort the list by by parameters.
            if ( eventLogArgs.SortBy != sortBy )
            {
                sortBy = eventLogArgs.SortBy;
            }

            // Sort the list by order parameters.
            if ( eventLogArgs.SortOrder != sortOrder )
            {
                sortOrder = eventLogArgs.SortOrder;
            }

            // The count is taken before paging so the caller learns how many entries matched
            // across all pages, not just the returned page.
            int totalItemCount = selectedLogEntries.Count;

            // FetchLogEventsForCurrentPage receives the fully filtered list together with the sort
            // column, order and page settings, and returns the entries for the requested page.
            returnLogEntries = FetchLogEventsForCurrentPage( pageIndex, pageSize, sortBy, sortOrder, selectedLogEntries );

            return new VGCraftList<VGLogEntry>( returnLogEntries, totalItemCount );
        }
        #endregion
        #region FindMonitoringEntries
        ///<summary>
        ///</summary>
        public VGCraftList<VGMonitoringEntry> FindMonitoringEntries( VGEventLogArgs eventLogArgs )
        {
            // The cast calls this class's own FindLogEvents, so every filter and the paging in the
            // arguments apply. The monitoring list therefore covers one page of log entries.
            VGCraftList<VGLogEntry> logEntries = ( ( VGIRepositoryConnection ) this ).FindLogEvents( eventLogArgs );
            VGCraftList<VGMonitoringEntry> returnValue = new VGCraftList<VGMonitoringEntry>();
            foreach ( VGLogEntry entry in logEntries )
            {
                // Only the timestamp of each log entry is carried over. The order follows the
                // sorted page returned above.
                VGMonitoringEntry monitoringEntry = new VGMonitoringEntry( entry.TimeStamp );
                returnValue.Add( monitoringEntry );
            }

            return returnValue;
        }
        #endregion
        #endregion

        #region Role profil attribute

        #region CreateRoleProfileAttribute

        ///<summary>
        ///</summary>
        public VGRoleProfileAttributeInformation CreateRoleProfileAttribute(
            VGRoleProfileAttributeInformation roleProfileAttributeInformation )
        {
            // The file store has no role profile attributes, so callers must be ready for
            // VGFileNotSupportedException here.
            throw new VGFileNotSupportedException();
        }
        #endregion
        #region UpdateRoleProfileAttribute

        ///<summary>
        ///</summary>
        public VGRoleProfileAttributeInformation UpdateRoleProfileAttribute(
            VGRoleProfileAttributeInformation roleProfileAttributeInformation )
        {
            // Same as creation: updating role profile attributes is not available on the file
            // store and always throws.
            throw new VGFileNotSupportedException();
        }
        #endregion
        #region DeleteRoleProfileAttribute

        ///<summary>
        ///</summary>
        public void DeleteRoleProfileAttribute(
            VGRoleProfileAttributeInformation roleProfileAttributeInformation )
        {
            // Deleting a role profile attribute always throws for the same reason.
            throw new VGFileNotSupportedException();
        }
        #endregion
        #region GetAllRoleProfileAttributes

        ///<summary>
        ///</summary>
        public VGCraftList<VGRoleProfileAttributeInformation> GetAllRoleProfileAttributes( int pageIndex, int pageSize )
        {
            // Unlike the other role profile-attribute members, listing returns an empty list
            // instead of throwing, and the paging arguments are ignored.
            VGCraftList<VGRoleProfileAttributeInformation> returnValue = new VGCraftList<VGRoleProfileAttributeInformation>();

            // The VisualGuard File provider not support this method.

            return returnValue;
        }
        #endregion
        #region GetRoleProfileAttributeById

        ///<summary>
        ///</summary>
        public VGRoleProfileAttributeInformation GetRoleProfileAttributeById( Guid roleProfileAttributeId )
        {
            // Lookup by id throws rather than returning null, so callers cannot use a null result
            // as "not found" with this store.
            throw new VGFileNotSupportedException();
        }
        #endregion

        #endregion

        #region Group profil attribute

        #region CreateGroupProfileAttribute

        ///<summary>
        ///</summary>
        public VGGroupProfileAttributeInformation CreateGroupProfileAttribute(
            VGGroupProfileAttributeInformation groupProfileAttributeInformation )
        {
            // Group profile attributes are not available on the file store; creation always throws
            // VGFileNotSupportedException.
            throw new VGFileNotSupportedException();
        }
        #endregion
        #region UpdateGroupProfileAttribute

        ///<summary>
        ///</summary>
        public VGGroupProfileAttributeInformation UpdateGroupProfileAttribute(
            VGGroupProfileAttributeInformation groupProfileAttributeInformation )
        {
            // Updating a group profile attribute always throws.
            throw new VGFileNotSupportedException();
        }
        #endregion
        #region DeleteGroupProfileAttribute

        ///<summary>
        ///</summary>
        public void DeleteGroupProfileAttribute(
            VGGroupProfileAttributeInformation groupProfileAttributeInformation )
        {
            // Deleting a group profile attribute always throws.
            throw new VGFileNotSupportedException();
        }
        #endregion
        #region FindGroupsByProfileAttributeValue

        ///<summary>
        ///</summary>
        public VGCraftList<VGGroupInformation> FindGroupsByProfileAttributeValue(
            VGGroupProfileAttributeInformation item, object attributeValueFromPattern,
            object attributeValueToPattern, int pageIndex, int pageSize )
        {
            // Searching groups by attribute value always throws, whatever the pattern and paging
            // arguments.
            throw new VGFileNotSupportedException();
        }
        #endregion
        #region GetAllGroupProfileAttributes

        ///<summary>
        ///</summary>
        public VGCraftList<VGGroupProfileAttributeInformation> GetAllGroupProfileAttributes( int pageIndex, int pageSize )
        {
            // Listing group profile attributes yields an empty list without throwing, ignoring
            // pageIndex and pageSize.
            VGCraftList<VGGroupProfileAttributeInformation> returnValue = new VGCraftList<VGGroupProfileAttributeInformation>();
            // The VisualGuard File provider not support this method.
            return returnValue;
        }
        #endregion

        #endregion


        #region Role

        #region FindRoles
        ///<summary>
        ///</summary>
        public VGCraftList<VGIRoleInformation> FindRoles( VGRoleFinderArgs args )
        {
            // Any exception from the steps below is passed to VGTrace.TraceException, and whatever
            // that call returns is what gets thrown.
            try
            {
                // Without PageIndex and PageSize arguments, page 0 with a size of Int32.MaxValue
                // is used, meaning the whole list in one page.
                int pageIndex = 0;
                int pageSize = Int32.MaxValue;
                VGSortOrderType sortOrder = VGSortOrderType.Ascending;
                VGRoleSortByColumnType sortByColumn = VGRoleSortByColumnType.Name;
                string name = String.Empty;
                Guid roleId = Guid.Empty;
                Guid groupId = Guid.Empty;
                string userName = String.Empty;
                Guid appId = Guid.Empty;
                StringBuilder sb = new StringBuilder();

                if ( args.ContainsKey( VGRoleFinderParameterTypes.PageIndex ) )
                {
                    pageIndex = args.GetParam<int>( VGRoleFinderParameterTypes.PageIndex );
                }

                if ( args.ContainsKey( VGRoleFinderParameterTypes.PageSize ) )
                {
                    pageSize = args.GetParam<int>( VGRoleFinderParameterTypes.PageSize );
                }

                // An explicit SortBy keeps the Ascending default unless SortOrder is also given.
                // With no SortBy, the method sorts by last modification date, newest first.
                if ( args.ContainsKey( VGRoleFinderParameterTypes.SortBy ) )
                {
                    sortByColumn = args.GetParam<VGRoleSortByColumnType>( VGRoleFinderParameterTypes.SortBy );
                }
                else
                {
                    sortByColumn = VGRoleSortByColumnType.LastModificationDate;
                    sortOrder = VGSortOrderType.Descending;
                }

                // Checked after the SortBy branch, so an explicit SortOrder overrides the
                // Descending default set when SortBy is absent.
                if ( args.ContainsKey( VGRoleFinderParameterTypes.SortOrder ) )
                {
                    sortOrder = args.GetParam<VGSortOrderType>( VGRoleFinderParameterTypes.SortOrder );
                }

                string columnToSort = VGRolSortingHelper.GetColumnName( sortByColumn );

                string sortByPart = sortOrder == VGSortOrderType.Ascending ? "Asc" : "Desc";

                string insertSql =
                    string.Format(
                        " Order By {0} {1}", columnToSort, sortByPart.ToUpper() );

                sb.Append( insertSql );

                // Every filter below works on the list RoleManager.GetAll returns for these page
                // settings. The result is replaced step by step, so the filters combine as AND
                // conditions.
                List<VGIRoleInformation> retVal = this.RoleManager.GetAll( pageIndex, pageSize );
                if ( args.ContainsKey( VGRoleFinderParameterTypes.Name ) )
                {
                    name = args.GetParam<string>( VGRoleFinderParameterTypes.Name );
                    name = name.Replace( ".*", "%" );
                    Regex regex = null;
                    try
                    {
                        // The pattern is case-insensitive. If it is not a valid regular expression
                        // (for example "a(b"), construction throws and regex stays null, which
                        // switches the loop to a plain substring test.
                        regex = new Regex( name, RegexOptions.IgnoreCase );
                    }
                    catch
                    {
                        regex = null;
                    }
                    // The name matches are collected in roleReturnList, which becomes the result.
                    List<VGIRoleInformation> roleReturnList = new List<VGIRoleInformation>();
                    foreach ( VGIRoleInformation role in retVal )
                    {
                        if ( null == regex )
                        {
                            // Fallback path: a case-insensitive substring test using ToLower on
                            // both sides.
                            if ( role.Name.ToLower().Contains( name.ToLower() ) )
                            {
                                roleReturnList.Add( role );
                            }
                        }
                        else
                        {
                            // IsMatch is unanchored, so the pattern can match any part of the role
                            // name.
                            if ( regex.IsMatch( role.Name ) )
                            {
                                roleReturnList.Add( role );
                            }
                        }
                    }
                    retVal = roleReturnList;
                }

                if ( args.ContainsKey( VGRoleFinderParameterTypes.RoleId ) )
                {
                    roleId = args.GetParam<Guid>( VGRoleFinderParameterTypes.RoleId );
                    // Keeps only the role whose Id equals the requested Guid; at most one normally
                    // remains.
                    retVal = retVal.FindAll( x => x.Id == roleId );
                }
                if ( args.ContainsKey( VGRoleFinderParameterTypes.AppId ) )
                {
                    appId = args.GetParam<Guid>( VGRoleFinderParameterTypes.AppId );
                    // Keeps roles whose Application equals the requested application id.
                    retVal = retVal.FindAll( x => x.Application == appId );
                }
                if ( args.ContainsKey( VGRoleFinderParameterTypes.IsSharedRoleOnly ) )
                {
                    // The filter applies only when the parameter is true; passing false leaves the
                    // list unchanged.
                    if ( args.GetParam<bool>( VGRoleFinderParameterTypes.IsSharedRoleOnly ) )
                    {
                        retVal = retVal.FindAll( x => x.IsSharedRole );
                    }
                }
                if ( args.ContainsKey( VGRoleFinderParameterTypes.UserId ) )
                {
                    // The value stored under UserId is passed to PrincipalManager.Get, and the
                    // principal's roles become the result.
                    userName = args.GetParam<string>( VGRoleFinderParameterTypes.UserId );
                    List<VGIRoleInformation> returnRoleInformation = new List<VGIRoleInformation>();
                    VGIPrincipalInformation principal = this.PrincipalManager.Get( userName );
                    List<VGRoleId> returnRoleIds = new List<VGRoleId>();
                    // Regular roles are gathered first, then special roles. Each VGRoleId is kept
                    // only if its role survived the earlier filters and List.Contains does not
                    // find it in returnRoleIds already.
                    foreach ( VGRoleId role in principal.Roles )
                    {
                        VGIRoleInformation vgRole = retVal.Find( delegate ( VGIRoleInformation x )
                        {
                            return x.Id == role.RoleId;
                        } );
                        if ( ( vgRole != null ) && ( !returnRoleIds.Contains( role ) ) )
                        {
                            returnRoleIds.Add( role );
                            returnRoleInformation.Add( vgRole );
                        }
                    }

                    // Same matching as above for special roles. A role already taken from the
                    // regular list is skipped by the returnRoleIds check.
                    foreach ( VGRoleId role in principal.SpecialRoles )
                    {
                        VGIRoleInformation vgRole = retVal.Find( delegate ( VGIRoleInformation x )
                        {
                            return x.Id == role.RoleId;
                        } );
                        if ( ( vgRole != null ) && ( !returnRoleIds.Contains( role ) ) )
                        {
                            returnRoleIds.Add( role );
                            returnRoleInformation.Add( vgRole );
                        }
                    }
                    // The result now holds only the principal's roles that also passed the earlier
                    // filters, in the principal's own order until the sort below.
                    retVal = returnRoleInformation;
                }
                if ( args.ContainsKey( VGRoleFinderParameterTypes.GroupId ) )
                {
                    groupId = args.GetParam<Guid>( VGRoleFinderParameterTypes.GroupId );
                    List<VGIRoleInformation> returnRoleInformation = new List<VGIRoleInformation>();
                    List<VGRoleId> returnRoleIds = new List<VGRoleId>();
                    // The group's VGRoleIds are matched against the current list in the same way,
                    // dropping roles filtered out earlier and skipping repeats.
                    foreach ( VGRoleId role in this.GroupManager.Get( groupId ).VGRoleIds )
                    {
                        VGIRoleInformation vgRole = retVal.Find( delegate ( VGIRoleInformation x )
                        {
                            return x.Id == role.RoleId;
                        } );
                        if ( ( vgRole != null ) && ( !returnRoleIds.Contains( role ) ) )
                        {
                            returnRoleIds.Add( role );
                            returnRoleInformation.Add( vgRole );
                        }
                    }
                    retVal = returnRoleInformation;
                }
                // The mere presence of this key, whatever its value, empties the result. The same
                // holds for the two keys after it.
                if ( args.ContainsKey( VGRoleFinderParameterTypes.IsEmptyRoleList ) )
                {
                    retVal = new List<VGIRoleInformation>();
                }
                if ( args.ContainsKey( VGRoleFinderParameterTypes.IsAppEmpty ) )
                {
                    retVal = new List<VGIRoleInformation>();
                }
                if ( args.ContainsKey( VGRoleFinderParameterTypes.IsIdEmpty ) )
                {
                    retVal = new List<VGIRoleInformation>();
                }


                // Sorting runs after all filters and before paging. Descending order is produced
                // by swapping the arguments to the compare call.
                switch ( sortByColumn )
                {
                    case VGRoleSortByColumnType.Name:
                        if ( sortOrder == VGSortOrderType.Ascending )
                        {
                            retVal.Sort( delegate ( VGIRoleInformation role1, VGIRoleInformation role2 )
                            {
                                // string.Compare here is culture-sensitive and case-sensitive.
                                return string.Compare( role1.Name, role2.Name );
                            } );
                        }
                        else
                        {
                            retVal.Sort( delegate ( VGIRoleInformation role1, VGIRoleInformation role2 )
                            {
                                return string.Compare( role2.Name, role1.Name );
                            } );
                        }
                        break;

                    case VGRoleSortByColumnType.LastModificationDate:
                    // Any column other than Name, including LastModificationDate, sorts by each
                    // role's TimeStamp.
                    default:
                        if ( sortOrder == VGSortOrderType.Ascending )
                        {
                            retVal.Sort( delegate ( VGIRoleInformation role1, VGIRoleInformation role2 )
                            {
                                return DateTime.Compare( role1.TimeStamp, role2.TimeStamp );
                            } );
                        }
                        else
                        {
                            retVal.Sort( delegate ( VGIRoleInformation role1, VGIRoleInformation role2 )
                            {
                                return DateTime.Compare( role2.TimeStamp, role1.TimeStamp );
                            } );
                        }
                        break;
                }

                // GetRange takes the requested page out of the sorted, filtered list.
                return GetRange( retVal, pageIndex, pageSize );
            }
            catch ( Exception exc )
            {
                throw VGTrace.TraceException( exc );
            }
        }
        #endregion
        #endregion

        #region Workflow

        #region Process

        #region GetAllWorkFlowProcesses
        ///<summary>
        ///</summary>
        public VGCraftList<VGWorkFlowProcessInformation> GetAllWorkFlowProcesses( int pageIndex, int pageSize )
        {
            VGCraftList<VGWorkFlowProcessInformation> returnValue = new VGCraftList<VGWorkFlowProcessInformation>();

            // The VisualGuard File provider not support this method.

            return returnValue;
        }
        #endregion

        #endregion

        #region ProcessInstance

        #region GetAllWorkFlowProcessInstances
        ///<summary>
        ///</summary>
        public VGCraftList<VGWorkFlowProcessInstanceInformation> GetAllWorkFlowProcessInstances( int pageIndex, int pageSize )
        {
            VGCraftList<VGWorkFlowProcessInstanceInformation> returnValue = new VGCraftList<VGWorkFlowProcessInstanceInformation>();

            // The VisualGuard File provider not support this method.

            return returnValue;
        }
        #endregion

        #endregion

        #region Datas
        ///<summary>
        ///</summary>
        public void SaveWorkFlowData( VGWorkFlowDataInformation workFlowData )
        {
            // Stored under repository_WORKFLOWDATA with the "wfd" tag. GetWorkFlowData reads the
            // same pair, so the two must stay in step.
            this.Save( workFlowData, repository_WORKFLOWDATA, "wfd", true );
        }

        ///<summary>
        ///</summary>
        public VGWorkFlowDataInformation GetWorkFlowData()
        {
            VGWorkFlowDataInformation returnValue = null;
            try
            {
                // The object read back is cast to VGWorkFlowDataInformation, so the file must hold
                // that type.
                returnValue =
                    ( VGWorkFlowDataInformation ) this.GetFromFile(
                    repository_WORKFLOWDATA, "wfd", typeof( VGWorkFlowDataInformation ) );
            }
            catch ( VGItemNotFoundException )
            {
                // A missing item yields a fresh default object instead of null; any other
                // exception propagates to the caller.
                returnValue = new VGWorkFlowDataInformation();
            }

            return returnValue;
        }
        #endregion

        #region Workflow server data
        #region UpdateSmtpData
        ///<summary>
        ///</summary>
        public void UpdateSmtpData( VGSmtpDataInformation smtpData )
        {
            // Written under repository_SMTPDATA with the "smt" tag, the same pair GetSmtpData
            // reads.
            this.Save( smtpData, repository_SMTPDATA, "smt", true );
        }
        #endregion
        #region GetSmtpData
        ///<summary>
        ///</summary>
        public VGSmtpDataInformation GetSmtpData()
        {
            VGSmtpDataInformation returnValue = null;
            try
            {
                // Reads the SMTP settings saved by UpdateSmtpData and casts them to
                // VGSmtpDataInformation.
                returnValue = ( VGSmtpDataInformation ) this.GetFromFile(
                    repository_SMTPDATA, "smt", typeof( VGSmtpDataInformation ) );
            }
            catch ( VGItemNotFoundException )
            {
                // Before any SMTP data has been saved, callers receive a default
                // VGSmtpDataInformation rather than null.
                returnValue = new VGSmtpDataInformation();
            }

            return returnValue;
        }
        #endregion
        #region UpdateWorkFlowServerData
        ///<summary>
        ///</summary>
        public void UpdateWorkFlowServerData( VGWorkFlowServerDataInformation workFlowServerData )
        {
            // Written under repository_WORKFLOWSERVERDATA with the "wfs" tag, matching
            // GetWorkFlowServerData.
            this.Save( workFlowServerData, repository_WORKFLOWSERVERDATA, "wfs", true );
        }
        #endregion
        #region GetWorkFlowServerData
        ///<summary>
        ///</summary>
        public VGWorkFlowServerDataInformation GetWorkFlowServerData()
        {
            VGWorkFlowServerDataInformation returnValue = null;
            try
            {
                // Reads back what UpdateWorkFlowServerData stored, cast to
                // VGWorkFlowServerDataInformation.
                returnValue = ( VGWorkFlowServerDataInformation ) this.GetFromFile(
                    repository_WORKFLOWSERVERDATA, "wfs", typeof( VGWorkFlowServerDataInformation ) );

            }
            catch ( VGItemNotFoundException )
            {
                // A missing item gives a new default object; other failures are not caught here.
                returnValue = new VGWorkFlowServerDataInformation();
            }

            return returnValue;
        }
        #endregion
        #endregion

        #endregion

        #region ExistsPrincipal
        ///<summary>
        ///</summary>
        public bool ExistsPrincipal( string userId )
        {
            // Uses the _principalManager field directly, where FindRoles goes through the
            // PrincipalManager property.
            return _principalManager.Exists( userId );
        }

        #endregion

        #region UpdateLog
        ///<summary>
        ///</summary>
        public VGLogEntry UpdateLog( VGLogEntry log )
        {
            // Returns the entry it was given, unchanged; nothing is written to the file store.
            return log;
        }
        #endregion

        #region Identity Server management
        ///<summary>
        ///</summary>
        public VGCraftList<VGIdentityServerInformation> GetAllIdentitySever( int pageIndex, int pageSize )
        {
            // Always returns an empty list, whatever pageIndex and pageSize are.
            VGCraftList<VGIdentityServerInformation> returnValue = new VGCraftList<VGIdentityServerInformation>();
            return returnValue;
        }

        #endregion



        #endregion

    }
}
