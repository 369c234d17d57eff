/*
 * Builds a hierarchical view of analysed items as a SQL Server CLR stored procedure and streams it
 * back to the caller as one result set. VEArchitecture opens the context connection and hands it
 * to GetArchitecture. GetArchitecture collects child items, menus, content nodes and data-object
 * targets for a starting item and, by recursion, for its containers, appending them to one shared
 * list. VEArchitecture then re-parents controls found inside windows, and VEItemArchitecture
 * defines the row schema and writes each item into it. Every query targets tables whose names end
 * with the analysis number, and every helper closes its reader before the next command runs on the
 * same connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using Talmerex.VisualExpert.Common.Model;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Macros.SqlMacros;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Data;

/// <summary>
/// Macro providing architecture computation.
/// </summary>
public static class ArchitectureMacro
{
    #region Command Text

    /// <summary>
    /// Registration text that binds the VEArchitecture method below as a stored procedure. Its
    /// twelve parameters are matched to the method by position, so adding, removing or reordering a
    /// parameter in one place requires the same change in the other, including the int flags that
    /// the method compares against 1 and -1.
    /// </summary>
    public static readonly string VEArchitectureDeployScript =
        @"
                    CREATE PROCEDURE VEArchitecture
                    (	                    
	                    @analyseId int,
	                    @veItemId nvarchar(max),
	                    @ItemLevel int,	
	                    @eventsRequired int,	
	                    @functionsRequired int,	
	                    @localVarRequired int,	
	                    @attributesRequired int,	
	                    @commentsRequired int,
                        @ShowAncestorControls int,
                        @ShowMenu int,
	                    @RecursionLevel int,	
	                    @parentId nvarchar(max)
                    )
                        AS EXTERNAL NAME [Talmerex.VisualExpert.Macros.SqlMacros].ArchitectureMacro.VEArchitecture;
    ";

    #endregion

    #region Sql Methods
    /// <summary>
    /// Paramters:
    /// @analyseId int,
	/// @veItemId nvarchar(max),
	/// @ItemLevel int,	
	/// @eventsRequired int,	
	/// @functionsRequired int,	
	/// @localVarRequired int,	
	/// @attributesRequired int,	
	/// @commentsRequired int,
    /// @ShowAncestorControls int,
    /// @ShowMenu int,
	/// @RecursionLevel int,	
	/// @parentId nvarchar(max)
    /// </summary>
    [SqlProcedure]
    public static int VEArchitecture(int analyseId, string veItemId, int ItemLevel,
        int eventsRequired, int functionsRequired, int localVarRequired,
        int attributesRequired, int commentsRequired, int showAncestorControls, int showMenu,
        int RecursionLevel, string parentId)
    {
        // Result list for the whole call; GetArchitecture replaces it with a fresh list at
        // recursion level 0, so the value returned from that call is the one that gets re-parented
        // and sent.
        List<VEItemArchitecture> itemsToReturn = new List<VEItemArchitecture>();
        List<VEItemArchitecture> architectureControlsToReturn = new List<VEItemArchitecture>();
        List<VEItemArchitecture> architectureControlsToReturnOthers = new List<VEItemArchitecture>();
        List<VEItemArchitecture> architectureAttributes = new List<VEItemArchitecture>();
        
        try
        {
            // The context connection runs inside the calling session and does not allow several
            // active readers, which is why each helper reads its rows to the end and disposes the
            // reader before another command is issued.
            using (SqlConnection conn = new SqlConnection("context connection=true"))
            {
                #region Getting the information from the database
                conn.Open();
                // Sent as an informational message to the client, separate from the result set
                // sent later.
                SqlContext.Pipe.Send("inside VEArchitecture");

                // A failure here leaves itemsToReturn as the empty list created above, so the
                // outer catch reports the error and the procedure returns 0 with no rows.
                itemsToReturn = GetArchitecture(conn, analyseId, veItemId, ItemLevel,
                    eventsRequired, functionsRequired, localVarRequired,
                    attributesRequired, commentsRequired, showAncestorControls, showMenu,
                    RecursionLevel, parentId, itemsToReturn);

                // Second pass over the collected items: only window items are examined, and the
                // controls they contain get their ParentId pointed at the window instead of the
                // value the collecting query gave them.
                foreach (VEItemArchitecture item in itemsToReturn.FindAll(X => { return (X.DisplayIconId == (int)VEDisplayIconType.Window); })) 
                {
                    // GetItemsByDestination returns items whose container link points at the
                    // window; the in-memory filter then keeps only those of the control type.
                    foreach (VEItemArchitecture veitem in ArchitectureMacro.GetItemsByDestination(conn, analyseId, item, VELinkType.PBContainer).FindAll(X => { return (X.VeItemType_Id == (int)VEItemType.PBControl); }))
                    {
                        if (veitem != null)
                        {
                            VEItemArchitecture child = new VEItemArchitecture();
                            // Ids are compared by their string forms because the looked-up item
                            // and the list entry come from separate queries and are distinct
                            // objects. Find returns only the first match, so if the same item was
                            // collected twice, only that first entry is re-parented.
                            child = itemsToReturn.Find(X => { return (Convert.ToString(X.Id).Equals(Convert.ToString(veitem.Id))); });
                            if (child != null)
                            {
                                child.ParentId = item.Id;
                            }

                            // Repeats the lookup one level down, so controls nested in a control
                            // are re-parented to that control. Deeper nesting is not visited by
                            // this pass.
                            foreach (VEItemArchitecture innerveitem in ArchitectureMacro.GetItemsByDestination(conn, analyseId, veitem, VELinkType.PBContainer).FindAll(X => { return (X.VeItemType_Id == (int)VEItemType.PBControl); }))
                            {
                                if (innerveitem != null)
                                {
                                    VEItemArchitecture innerchild = new VEItemArchitecture();
                                    innerchild = itemsToReturn.Find(X => { return (Convert.ToString(X.Id).Equals(Convert.ToString(innerveitem.Id))); });
                                    if (innerchild != null)
                                    {
                                        innerchild.ParentId = veitem.Id;
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
            }

            #region Sending the results to the database
            try
            {
                SqlContext.Pipe.Send("Trying to show output");

                // One record object carries the column metadata for the whole result set and is
                // reused for every row, so Load must fill every column each time to avoid carrying
                // values over from the previous item.
                SqlDataRecord record = VEItemArchitecture.GetSqlDataRecord();
                SqlContext.Pipe.SendResultsStart(record);

                // Rows are written in list order, which is the order in which GetArchitecture and
                // its recursive calls appended them.
                itemsToReturn.ForEach(X => { X.Load(record); SqlContext.Pipe.SendResultsRow(record); });

                SqlContext.Pipe.SendResultsEnd();
            }
            catch (Exception exp)
            {
                // A result set left open blocks plain messages on the pipe, so it is closed first
                // to let the error text below go out.
                if (SqlContext.Pipe.IsSendingResults)
                    SqlContext.Pipe.SendResultsEnd();
                SqlContext.Pipe.Send(string.Format("Error- Message: {0}, InnerException: {1}, Stacktrace: {2}", exp.Message, exp.InnerException, exp.StackTrace));
            }
            #endregion
        }
        catch (Exception exp)
        {
            SqlContext.Pipe.Send(string.Format("Error- Message: {0}, InnerException: {1}, Stacktrace: {2}", exp.Message, exp.InnerException, exp.StackTrace));
        }

        // The count reflects what was collected, not what was sent: if the send block fails
        // midway, the full count is still returned.
        return itemsToReturn.Count;
    }
    #endregion

    #region Private Macros
    /// <summary>
    /// Returns the items that have a link of the given type pointing at item, each with ParentId
    /// set to item's Id. DISTINCT applies to the whole selected row, not just the Id in
    /// parentheses, so an item linked twice yields one row.
    /// </summary>
    private static List<VEItemArchitecture> GetItemsByDestination(SqlConnection conn, int analyseId, VEItemArchitecture item, VELinkType linktype)
    {
        List<VEItemArchitecture> itemsToReturn = new List<VEItemArchitecture>();

        using (SqlCommand comm = conn.CreateCommand())
        {
            string sql = @"SELECT DISTINCT(VeItem.Id), VeItem.*, @veItemId as ParentId 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            Where VELinks.Destination_Id = @veItemId
                            AND VELinks.VeLinkType_Id = @linktype
                            Order by VeItemType_Id";

            // Only the int analysis number is formatted into the SQL text to pick the tables, for
            // example 7 selects VeItem_7 and VeLink_7; the item Id and link type go in as
            // parameters.
            comm.CommandText = string.Format(sql, analyseId);
            comm.Parameters.Add(new SqlParameter("veItemId", Convert.ToString(item.Id)));
            comm.Parameters.Add(new SqlParameter("linktype", (int)linktype));

            using (SqlDataReader reader = comm.ExecuteReader())
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // The reader constructor parses the ParentId column that the query
                        // supplies from @veItemId.
                        VEItemArchitecture itemToProcess = new VEItemArchitecture(reader);
                        itemsToReturn.Add(itemToProcess);
                    }
                }
            }
        }

        return itemsToReturn;
    }

    /// <summary>
    /// Collects the architecture below veItemId into results and returns it. Recursive calls pass a
    /// non-zero RecursionLevel and the same list, and their return value is ignored, so nested
    /// levels contribute only by appending to that shared list.
    /// </summary>
    private static List<VEItemArchitecture> GetArchitecture(SqlConnection conn, int analyseId, string veItemId, int ItemLevel,
        int eventsRequired, int functionsRequired, int localVarRequired,
        int attributesRequired, int commentsRequired, int showAncestorControl, int showMenu,
        int RecursionLevel, string parentId, List<VEItemArchitecture> results)
    {
        List<VEItemArchitecture> controlsToReturn = new List<VEItemArchitecture>();
        VEItemArchitecture ancestor = new VEItemArchitecture();
        List<VEItemArchitecture> foundItems = new List<VEItemArchitecture>();

        // Only the top-level call starts a new list; any list passed in by the caller at level 0
        // is discarded.
        if (RecursionLevel == 0)
            results = new List<VEItemArchitecture>();

        // Direct children of the start item, excluding content nodes, which GetTypes fetches
        // separately below.
        results.AddRange(GetChildrenByType(conn, analyseId, veItemId, ItemLevel,
            eventsRequired, functionsRequired, localVarRequired, attributesRequired, commentsRequired));
        
        // Menus are included only when the flag is exactly 1; any other value skips them.
        if (showMenu == 1) // show the menus
            results.AddRange(GetMenuItemByOpenLink(conn, analyseId, veItemId, VELinkType.PBOpen));

        // Content nodes under the start item are both reported and queued for the per-item
        // expansion below. Their ParentId comes from parentId, not veItemId, so a recursive call
        // can make them appear under the item that triggered it.
        foundItems.AddRange(GetTypes(conn, analyseId, veItemId, parentId,ItemLevel));
        results.AddRange(foundItems);
        controlsToReturn.AddRange(foundItems);
        foundItems = null;

        // For each content node, its children and menus are added, then either the data objects it
        // references or, when there are none, its container's architecture.
        foreach (VEItemArchitecture item in controlsToReturn)
        {
            results.AddRange(GetChildrenByType(conn, analyseId, Convert.ToString(item.Id), item.Level, eventsRequired, functionsRequired, localVarRequired, attributesRequired, commentsRequired));

            if (showMenu == 1) // show the menus
                results.AddRange(GetMenuItemByOpenLink(conn, analyseId, Convert.ToString(item.Id), VELinkType.PBOpen));

            // The item's own Level is passed, not the start item's level.
            foundItems = GetDWbyDataObject(conn, analyseId, Convert.ToString(item.Id), item.Level);
            // Finding any data-object reference skips the ancestor climb for this item, so its
            // container is not expanded through this branch.
            if (foundItems.Count > 0)
            {
                results.AddRange(foundItems);
                foundItems = null;
            }
            else
            {
                // Climbs to the container of this content node. The recursive call passes this
                // item's Id as parentId, so the container's content nodes are reported with
                // ParentId pointing back here rather than at the container.
                ancestor = GetAncestor(conn, analyseId, Convert.ToString(item.Id));
                if (!ancestor.Id.Equals(SqlHierarchyId.Parse("/")))
                {
                    // Using a level above 0 keeps the nested call from replacing the shared
                    // results list.
                    int recLevel = RecursionLevel + 1;
                    GetArchitecture(conn, analyseId, Convert.ToString(ancestor.Id),
                        ancestor.Level, eventsRequired, functionsRequired, localVarRequired,
                        attributesRequired, commentsRequired, showAncestorControl, showMenu,
                        recLevel, Convert.ToString(item.Id), results);
                }
            }
        }

        // Optional climb from the start item itself: the container of veItemId is expanded with
        // the same flags and the original parentId.
        if (showAncestorControl == 1) 
        {
            ancestor = GetAncestor(conn, analyseId, veItemId);
            // Recursion happens only while the found ancestor is not the root hierarchy value; the
            // default item returned when no container row exists is compared the same way.
            if (!ancestor.Id.Equals(SqlHierarchyId.Parse("/")))
            {
                RecursionLevel++;
                GetArchitecture(conn, analyseId, Convert.ToString(ancestor.Id),
                       ancestor.Level, eventsRequired, functionsRequired, localVarRequired,
                       attributesRequired, commentsRequired, showAncestorControl, showMenu,
                       RecursionLevel, parentId, results);
            }
        }

        return results;
    }

    /// <summary>
    /// Returns menu-type items that the given item reaches through a link of the given type, each
    /// with ParentId set to veItemId.
    /// </summary>
    private static List<VEItemArchitecture> GetMenuItemByOpenLink(SqlConnection conn, int analyseId, string veItemId, VELinkType vELinkType)
    {
        List<VEItemArchitecture> items = new List<VEItemArchitecture>();

        using (SqlCommand comm = conn.CreateCommand())
        {
            // Items are matched on the destination side of the link, the reverse of
            // GetItemsByDestination, which matches on the source side.
            string sql = @"SELECT DISTINCT(VeItem.Id), VeItem.*, @veItemId as ParentId 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id  
                            WHERE VELinks.Source_Id = @veItemId
                                AND VELinks.VeLinkType_Id = @linkType
                                AND VeItem.VeItemType_Id = @menuType";

            comm.CommandText = string.Format(sql, analyseId);
            comm.Parameters.Add(new SqlParameter("veItemId", veItemId));
            comm.Parameters.Add(new SqlParameter("linkType", (int)vELinkType));
            comm.Parameters.Add(new SqlParameter("menuType", (int)VEItemType.PBMenu));

            using (SqlDataReader reader = comm.ExecuteReader())
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        VEItemArchitecture itemToProcess = new VEItemArchitecture(reader);
                        items.Add(itemToProcess);
                    }
                }
            }
        }

        return items;
    }

    /// <summary>
    /// Returns the direct children of veItemId, excluding content nodes and any display icon kinds
    /// whose flag is -1. A query error is reported on the pipe and an empty or partial list is
    /// returned, so the caller continues without those items.
    /// </summary>
    private static List<VEItemArchitecture> GetChildrenByType(SqlConnection conn, int analyseId, string veItemId, int itemLevel,
        int eventsRequired, int functionsRequired, int localVarRequired,
        int attributesRequired, int commentsRequired)
    {
        List<VEItemArchitecture> items = new List<VEItemArchitecture>();

        using (SqlCommand comm = conn.CreateCommand())
        {
            // GetAncestor(1) on the hierarchy Id yields the immediate parent, so only one level of
            // children is returned; veItemId must therefore be in hierarchy path form for the
            // comparison to match.
            string sql = @"SELECT *, @veItemId as ParentId
		                        FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)
		                        WHERE VI.Id.GetAncestor(1) = @veItemId
                                    AND VI.VeItemType_Id <> @pbContent";

            string condition = string.Empty;
            if (eventsRequired == -1)
                condition += Convert.ToString((int)VEDisplayIconType.PBEvent) + ",";
            if (functionsRequired == -1)
                condition += Convert.ToString((int)VEDisplayIconType.Function) + ",";
            if (localVarRequired == -1)
                condition += Convert.ToString((int)VEDisplayIconType.PBLocalVar) + ",";
            if (attributesRequired == -1)
                condition += Convert.ToString((int)VEDisplayIconType.PBAttribute) + ",";
            if (commentsRequired == -1)
                condition += Convert.ToString((int)VEDisplayIconType.PBComment) + ",";
            // Example: events and comments both -1 gives "Event,Comment," with the enum values,
            // trimmed to two numbers for the NOT IN list. The values are enum ints, so only digits
            // and commas reach the SQL text.
            condition = condition.TrimEnd(',');
            
            if (!String.IsNullOrEmpty(condition))
            {
                // The {1} placeholder is added only when there is something to exclude, so the
                // plain query is formatted with the table suffix alone.
                sql = sql + " AND VI.DisplayIcon NOT IN ({1})";
                comm.CommandText = string.Format(sql, analyseId, condition);
            }
            else
            {
                comm.CommandText = string.Format(sql, analyseId);
            }
            comm.Parameters.Add(new SqlParameter("veItemId", veItemId));
            comm.Parameters.Add(new SqlParameter("pbContent", (int)VEItemType.PBContent));

            try
            {
                using (SqlDataReader reader = comm.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            VEItemArchitecture itemToProcess = new VEItemArchitecture(reader);
                            items.Add(itemToProcess);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                SqlContext.Pipe.Send(string.Format("Error- Message: {0}, InnerException: {1}, Stacktrace: {2}", exc.Message, exc.InnerException, exc.StackTrace));
            }
        }

        return items;
    }

    /// <summary>
    /// Finds attribute children of veItemId that hold a data-object reference link, and returns the
    /// items those links point to, with ParentId set to veItemId. Errors are reported on the pipe
    /// and yield whatever was read before the failure.
    /// </summary>
    private static List<VEItemArchitecture> GetDWbyDataObject(SqlConnection conn, int analyseId, string veItemId, int itemLevel)
    {
        List<VEItemArchitecture> items = new List<VEItemArchitecture>();

        try
        {
            using (SqlCommand comm = conn.CreateCommand())
            {
                // The first alias is the item being expanded and its attribute children, the
                // second is the referenced target; only the target's columns are returned.
                string sql = @"SELECT distinct(ve1.Id), ve1.*, @veItemId as ParentId 
	                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)	
	                                INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) ON vl.Source_Id = ve.Id
	                                INNER JOIN [dbo].[VeItem_{0}] as ve1 WITH (NOLOCK) ON vl.Destination_Id = ve1.Id 
	                            WHERE ve.Id.GetAncestor(1) = @veItemId
	                                AND ve.VeItemType_Id = @attribute
	                                AND vl.VeLinkType_Id = @linkType";

                comm.CommandText = string.Format(sql, analyseId);
                comm.Parameters.Add(new SqlParameter("veItemId", veItemId));
                comm.Parameters.Add(new SqlParameter("attribute", (int)VEItemType.PBAttribute));
                comm.Parameters.Add(new SqlParameter("linkType", (int)VELinkType.PBDataObjectReference));

                using (SqlDataReader reader = comm.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            VEItemArchitecture itemToProcess = new VEItemArchitecture(reader);
                            items.Add(itemToProcess);
                        }
                    }
                }
            }
        }
        catch (Exception exc)
        {
            SqlContext.Pipe.Send(string.Format("Error- Message: {0}, InnerException: {1}, Stacktrace: {2}", exc.Message, exc.InnerException, exc.StackTrace));
        }
        return items;
    }

    /// <summary>
    /// Returns the content-node children of veItemId ordered by Name, tagging each with the
    /// supplied parentId as ParentId. That lets GetArchitecture report a container's content under
    /// a different item than the container itself.
    /// </summary>
    private static List<VEItemArchitecture> GetTypes(SqlConnection conn, int analyseId, string veItemId, string parentId, int itemLevel)
    {
        List<VEItemArchitecture> items = new List<VEItemArchitecture>();

        using (SqlCommand comm = conn.CreateCommand())
        {
            string sql = @"SELECT *, @parentId as ParentId
						FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)
						WHERE VI.Id.GetAncestor(1) = @veItemId
							--AND DisplayIcon <> VeItemType_Id
                            AND VeItemType_Id = @pbcontent
						ORDER BY Name";

            comm.CommandText = string.Format(sql, analyseId);
            comm.Parameters.Add(new SqlParameter("parentId", parentId));
            comm.Parameters.Add(new SqlParameter("veItemId", veItemId));
            comm.Parameters.Add(new SqlParameter("ItemLevel", itemLevel));
            comm.Parameters.Add(new SqlParameter("pbcontent", (int)VEItemType.PBContent));

            using (SqlDataReader reader = comm.ExecuteReader())
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        VEItemArchitecture itemToProcess = new VEItemArchitecture(reader);
                        items.Add(itemToProcess);
                    }
                }
            }
        }

        return items;
    }

    /// <summary>
    /// Builds a new list of control display icon kinds on each call, so callers may change the
    /// returned list without affecting later calls.
    /// </summary>
    private static List<VEDisplayIconType> GetAllControls()
    {
        return new List<VEDisplayIconType>
        {
            VEDisplayIconType.Menu,
            VEDisplayIconType.MenuControl,
            VEDisplayIconType.MenuCascade,
            VEDisplayIconType.MenuCascadeControl,
            VEDisplayIconType.Window,
            VEDisplayIconType.Animation,
            VEDisplayIconType.Checkbox,
            VEDisplayIconType.CommandButton,
            VEDisplayIconType.PictureButton,
            VEDisplayIconType.DataWindowControl,
            VEDisplayIconType.DatePicker,
            VEDisplayIconType.DropdownListbox,
            VEDisplayIconType.DropdownPictureListbox,
            VEDisplayIconType.Graph,
            VEDisplayIconType.Groupbox,
            VEDisplayIconType.Hprogressbar,
            VEDisplayIconType.Hscrollbar,
            VEDisplayIconType.Htrackbar,
            VEDisplayIconType.InkEdit,
            VEDisplayIconType.InkPicture,
            VEDisplayIconType.Listbox,
            VEDisplayIconType.PictureListbox,
            VEDisplayIconType.ListView,
            VEDisplayIconType.MonthCalendar,
            VEDisplayIconType.MultilineEdit,
            VEDisplayIconType.EditMask,
            VEDisplayIconType.OmControl,
            VEDisplayIconType.OmCustomControl,
            VEDisplayIconType.OleCustomControl,
            VEDisplayIconType.OmEmbeddedControl,
            VEDisplayIconType.OleControl,
            VEDisplayIconType.Picture,
            VEDisplayIconType.PictureHyperlink,
            VEDisplayIconType.RadioButton,
            VEDisplayIconType.RichTextEdit,
            VEDisplayIconType.SingleLineEdit,
            VEDisplayIconType.StaticText,
            VEDisplayIconType.StaticHyperlink,
            VEDisplayIconType.Tab,
            VEDisplayIconType.TreeView,
            VEDisplayIconType.UserObject,
            VEDisplayIconType.Vprogressbar,
            VEDisplayIconType.Vscrollbar,
            VEDisplayIconType.Vtrackbar,
            VEDisplayIconType.Line,
            VEDisplayIconType.Oval,
            VEDisplayIconType.Rectangle,
            VEDisplayIconType.RoundRectangle,
            VEDisplayIconType.MdiClient,
            VEDisplayIconType.GrAxis,
            VEDisplayIconType.GrDispAttr,
            VEDisplayIconType.NonVisualObject,
            VEDisplayIconType.UserObjectControl,
            VEDisplayIconType.Structure,
            VEDisplayIconType.DataStore
        };
    }

    /// <summary>
    /// Returns the container of veItemId, found through a container link from the item and
    /// excluding system-type items. When no row matches, a default-constructed item is returned,
    /// whose ParentId is the root path.
    /// </summary>
    private static VEItemArchitecture GetAncestor(SqlConnection conn, int analyseId, string veItemId)
    {
        VEItemArchitecture aem = new VEItemArchitecture();

        using (SqlCommand comm = conn.CreateCommand())
        {
            // TOP 1 with ORDER BY Name picks the alphabetically first container when an item has
            // several, so the loop below runs at most once.
            string sql = @"SELECT TOP 1 VeItem.*, @veItemId as ParentId
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
		                            INNER JOIN [dbo].[VeLink_{0}] as VELinks 
                                            WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                WHERE VELinks.Source_Id = @veItemId
                                    AND VELinks.VeLinkType_Id = @LinkType
                                    AND VeItem.VeItemType_Id <> @SystemType
                                ORDER BY Name";

            comm.CommandText = string.Format(sql, analyseId);
            comm.Parameters.Add(new SqlParameter("veItemId", veItemId));
            comm.Parameters.Add(new SqlParameter("LinkType", (int)VELinkType.PBContainer));
            comm.Parameters.Add(new SqlParameter("SystemType", (int)VEItemType.PBSystemType));

            using (SqlDataReader reader = comm.ExecuteReader())
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        aem = new VEItemArchitecture(reader);
                    }
                }
            }
        }

        return aem;
    }
    #endregion
}

/// <summary>
/// Represents an item after architecture computation
/// </summary>
[DebuggerDisplay("Name: {Name} Id: {Id} VeItemType_Id: {VeItemType_Id} DisplayIcon: {DisplayIcon} ")]
public class VEItemArchitecture : VEItem
{
    /// <summary>
    /// Defines the seventeen-column row layout sent to the client. The ordinals here must match the
    /// positions written in Load, and a value longer than a column's declared length will not fit
    /// that column.
    /// </summary>
    internal static SqlDataRecord GetSqlDataRecord()
    {
        return new SqlDataRecord(
                                new SqlMetaData("Id", System.Data.SqlDbType.NVarChar, 255),
                                new SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 255),
                                new SqlMetaData("SourceCodeExtracted_Id", System.Data.SqlDbType.Int),
                                new SqlMetaData("LineNumber", System.Data.SqlDbType.Int),
                                new SqlMetaData("StartIndex", System.Data.SqlDbType.Int),
                                new SqlMetaData("EndIndex", System.Data.SqlDbType.Int),
                                new SqlMetaData("VeItemType_Id", System.Data.SqlDbType.Int),
                                new SqlMetaData("CharPositionInLine", System.Data.SqlDbType.Int),
                                new SqlMetaData("DatabaseId", System.Data.SqlDbType.Int),
                                new SqlMetaData("ParserId", System.Data.SqlDbType.NVarChar, 4000),
                                new SqlMetaData("SourceCodeId", System.Data.SqlDbType.Int),
                                new SqlMetaData("ApplicationId", System.Data.SqlDbType.Int),
                                new SqlMetaData("DisplayIcon", System.Data.SqlDbType.Int),
                                new SqlMetaData("Fullname", System.Data.SqlDbType.NVarChar, 1000),
                                new SqlMetaData("Level", System.Data.SqlDbType.Int),
                                new SqlMetaData("Description", System.Data.SqlDbType.NVarChar, 4000),
                                new SqlMetaData("ParentId", System.Data.SqlDbType.NVarChar, 255));
    }

    /// <summary>
    /// Writes this item into the shared record at the ordinals defined in GetSqlDataRecord. Both
    /// hierarchy values are sent as their string path forms, for example "/1/3/".
    /// </summary>
    public override void Load(SqlDataRecord sqlData)
    {
        sqlData.SetValue(0, Id.ToString());
        sqlData.SetString(1, Name);
        sqlData.SetInt32(2, SourceCodeExtracted_Id);
        sqlData.SetInt32(3, LineNumber);
        sqlData.SetInt32(4, StartIndex);
        sqlData.SetInt32(5, EndIndex);
        sqlData.SetInt32(6, VeItemType_Id);
        sqlData.SetInt32(7, CharPositionInLine);
        sqlData.SetInt32(8, DatabaseId);
        sqlData.SetString(9, ParserId);
        sqlData.SetInt32(10, SourceCodeId);
        sqlData.SetInt32(11, ApplicationId);
        sqlData.SetInt32(12, DisplayIconId);
        sqlData.SetString(13, FullName);
        sqlData.SetInt32(14, Level);
        sqlData.SetString(15, Description);
        sqlData.SetValue(16, ParentId.ToString());
    }

    #region Constructors
    /// <summary>
    /// A new item's ParentId starts at the root path, which is also what GetArchitecture tests
    /// against to stop climbing.
    /// </summary>
    public VEItemArchitecture()
        : base()
    {
        ParentId = SqlHierarchyId.Parse("/");
    }

    /// <summary>
    /// Every query in ArchitectureMacro supplies a ParentId column, which is parsed here from its
    /// string path into a hierarchy value.
    /// </summary>
    public VEItemArchitecture(SqlDataReader reader)
        : base(reader)
    {
        ParentId = SqlHierarchyId.Parse(Convert.ToString(reader["ParentId"]));
    }
    #endregion

    /// <summary>
    /// Parent used in the output row; set from the query, and overwritten by the window
    /// re-parenting pass in VEArchitecture.
    /// </summary>
    public SqlHierarchyId ParentId { get; set; }
}
