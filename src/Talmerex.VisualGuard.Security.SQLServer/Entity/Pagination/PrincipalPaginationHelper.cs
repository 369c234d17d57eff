/*
 * Builds the SQL text for one page of rows from vg_Users. A CTE named X numbers the matching users
 * with ROW_NUMBER in the requested sort and counts them all as VGTotalCount. The outer select
 * joins X back to vg_Users for Data and the dates. A rownumber range for the page is then
 * appended, followed by a final order by rownumber. The restricted variants also limit the users
 * to members of groups reached from the given users' groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity.Pagination
{
	internal static class PrincipalPaginationHelper
	{

		static PrincipalPaginationHelper()
		{ }

		/// <summary>
		/// Converts a zero-based page index into 1-based inclusive bounds that match ROW_NUMBER;
		/// for example, pageIndex 2 and pageSize 10 give from 21 and to 30.
		/// </summary>
		internal static void CalculateRowsFromTo(int pageIndex, int pageSize, out int from, out int to)
		{
			from = (pageIndex * pageSize) + 1;
			to = (pageIndex+1) * pageSize;
		}

		internal static string GetQueryForPagination(int pageindex, int pagesize, string wherePattern, string sortPattern)
		{
			return GetQueryForPagination(pageindex, pagesize, wherePattern, sortPattern, string.Empty, string.Empty);
		}

		internal static string GetQueryForPagination(int pageindex, int pagesize, string wherePattern)
		{
			return GetQueryForPagination(pageindex, pagesize, wherePattern, string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// wherePattern is inserted after the join as it stands, so it must carry its own Where
		/// keyword. sortPattern goes inside OVER(...), so it must be a complete Order By clause.
		/// </summary>
		internal static string GetQueryForPagination(int pageindex, int pagesize, string wherePattern, string sortPattern,
			string usertableAlias, string InnerJoinClauseWithUserTable)
		{
			int lower, upper;
			CalculateRowsFromTo(pageindex, pagesize, out lower, out upper);

			String userTableAlias = String.Empty;

			if (String.IsNullOrEmpty(usertableAlias))
				userTableAlias = "u";
			else
				userTableAlias = usertableAlias;

			String innerJoinClauseWithUserTable = string.Empty;
			if (!String.IsNullOrEmpty(InnerJoinClauseWithUserTable))
				innerJoinClauseWithUserTable = InnerJoinClauseWithUserTable;

			// With no sort given, the newest modifications come first. This default also fixes the
			// row numbering that paging relies on.
			if (string.IsNullOrEmpty(sortPattern))
				sortPattern = "Order By LastModification Desc";
			#region Sql Fragments
			// The leading semicolon ends any statement before the WITH. COUNT OVER() gives every
			// row the total number of matches before paging is applied.
			String withSelectQuery = String.Format(@";WITH X as 
( 
	Select COUNT({0}.id) OVER() [VGTotalCount],
			{0}.Id, 
			rownumber = ROW_NUMBER() 
			OVER ({1}) From vg_Users as {0} 
			 {2}
             {3}
)
			
Select U.[Id], 
	   U.[LastModification],
	   U.[Data],VGTotalCount,rownumber, U.[CreationDate]   
	   From vg_Users As U Inner Join X On X.Id = U.Id ", userTableAlias, sortPattern, innerJoinClauseWithUserTable, wherePattern);

			// The rownumber range must be appended before the final order by, because WHERE cannot
			// follow ORDER BY.
			String queryForPagination = PrepareQueryTemplateForPageIndexPageSize(withSelectQuery, pageindex, pagesize);

			queryForPagination = String.Format("{0} order by X.rownumber", queryForPagination);
			#endregion Sql Fragments
			return queryForPagination;
		}

		internal static string PrepareQueryTemplateForPageIndexPageSize(String query, Int32 pageIndex, Int32 pageSize)
		{
			StringBuilder sb = new StringBuilder();
			if (String.IsNullOrEmpty(query))
				throw new InvalidOperationException("Query is Empty.");

			sb.Append(query);
			// Page 0 with Int32.MaxValue as the page size means all rows, so no range filter is
			// added.
			if (pageIndex != 0 || pageSize != Int32.MaxValue)
			{
				Int32 lower, upper;
				CalculateRowsFromTo(pageIndex, pageSize, out lower, out upper);
				sb.Append(String.Format(" WHERE X.rownumber >= {0} and X.rownumber <= {1}", lower, upper));
			}
			return sb.ToString();
		}

		internal static String GetRestrictedQueryForPagination(int pageindex, int pagesize, List<string> userids, string wherePattern,
		string sortPattern, string usertableAlias, string InnerJoinClauseWithUserTable)
		{
			int lower, upper;
			CalculateRowsFromTo(pageindex, pagesize, out lower, out upper);

			String restictedIn = "(";
			String comma = "";
			// Builds an OR list of UserId comparisons. Single quotes in each id are doubled so the
			// id stays inside its string literal, and a null id becomes an empty string.
			foreach (String userid in userids)
			{
				restictedIn = restictedIn + comma + " vg_Group_Users.UserId ='" + (userid ?? string.Empty).Replace("'", "''") + "'";
				comma = " or ";
			}
			restictedIn += ")";

			String userTableAlias = String.Empty;

			if (String.IsNullOrEmpty(usertableAlias))
				userTableAlias = "u";
			else
				userTableAlias = usertableAlias;

			String innerJoinClauseWithUserTable = string.Empty;
			if (!String.IsNullOrEmpty(InnerJoinClauseWithUserTable))
				innerJoinClauseWithUserTable = InnerJoinClauseWithUserTable;

			if (string.IsNullOrEmpty(sortPattern))
				sortPattern = "Order By LastModification Desc";

			// The restricted condition is always attached. If wherePattern is present it is joined
			// with And, otherwise a Where keyword is supplied.
			String whereClauseFragment = String.Empty;
			if (!String.IsNullOrEmpty(wherePattern))
				whereClauseFragment = String.Format(" {0} And ", wherePattern);
			else
				whereClauseFragment = String.Format(" Where ");
			#region Sql Fragments
			String withSelectQuery = String.Format(@";WITH X as 
(
	Select COUNT({0}.id) OVER() [VGTotalCount],
			{0}.Id, 
			rownumber = ROW_NUMBER() OVER ({3}) From vg_Users as {0}  
            {1}                       			
            {2}  
			{0}.Id in ", userTableAlias, innerJoinClauseWithUserTable, whereClauseFragment, sortPattern);

			// Finds the groups that the given users belong to, and then all groups whose
			// HierarchyCode begins with one of those groups' codes. The users of any of those
			// groups fill the IN list.
			String inClauseFragment = String.Format(@"{0} (
	Select distinct vg_Users.Id from vg_Users Inner Join vg_Group_Users On vg_Users.Id = vg_Group_Users.UserId		
	where 
		vg_Group_Users.GroupId in 
			(Select distinct b.Id from vg_Group as a inner join vg_Group as b
				On b.HierarchyCode like a.HierarchyCode + '%'
                        where a.Id in 
					        (select distinct GroupId from vg_Group_Users where {1})
			)
)
)
Select U.[Id], 
	   U.[LastModification],
	   U.[Data],VGTotalCount,rownumber,U.[CreationDate]  
	   From vg_Users As U Inner Join X On X.Id = U.Id ", withSelectQuery, restictedIn);

			String queryForPagination = PrepareQueryTemplateForPageIndexPageSize(inClauseFragment, pageindex, pagesize);

			queryForPagination = String.Format("{0} order by X.rownumber", queryForPagination);
			#endregion Sql Fragments

			return queryForPagination;
		}

		internal static String GetRestrictedQueryForPagination(int pageindex, int pagesize, List<string> userids,
			string wherePattern, string sortPattern)
		{
			return GetRestrictedQueryForPagination(pageindex, pagesize, userids, wherePattern,
				sortPattern, string.Empty, string.Empty);
		}

		internal static String GetRestrictedQueryForPagination(int pageindex, int pagesize, List<string> userids,
			string wherePattern)
		{
			return GetRestrictedQueryForPagination(pageindex, pagesize, userids, wherePattern,
				string.Empty, string.Empty, string.Empty);
		}

	}
}
