/*
 * Collects the dependency links that the link generator builds for a T-SQL statement into grouped
 * stores on MyApplication, attaches comment items to the declared item that encloses them, and
 * writes total, blank-line and comment-line attributes for containers and for the file item.
 * GenerateLinksFromStatement runs the generator and then passes its reference and column-reference
 * dictionaries to the Store methods. Those methods append into dictionaries shared on
 * MyApplication, so repeated calls add to earlier results rather than replace them.
 * AddCommentItems needs Declarations to already hold the parsed items with their start and end
 * indexes, because it picks containers from them and then registers each comment back into
 * Declarations. The line counters walk the token stream backwards and treat a whitespace token
 * that ends in a newline as a line break, while the skip and check helpers let grammar rules jump
 * ahead or pick an alternative when certain keywords show that a clause has ended.
 */
#pragma warning disable CS0164, CS0162, CS8618, CS8625

using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2.Grammars;

#pragma warning restore CS0164, CS0162, CS8618, CS8625

/// <summary>
/// TransactSQL parser
/// </summary>
public partial class TransactSQLParser
{
    /// <summary>
    /// Generates the links from statement.
    /// </summary>
    /// <param name="sqlStatement">The SQL statement.</param>
    /// <returns></returns>
    private List<VETSqlServerLink> GenerateLinksFromStatement(VETSqlStatement sqlStatement)
    {
        // Stays null when no statement is given, so callers get null rather than an empty list in
        // that case.
        List<VETSqlServerLink> list = null;
        if (sqlStatement != null)
        {
            // A new generator is built for every statement, and ResetAncestorTables is called
            // before GenerateNested, so AncestorTableLinks is read only after this statement's
            // generation has run.
            VETSqlServerLinksGenerator linkGenerator = new VETSqlServerLinksGenerator(
                MyApplication.Schema.ParserId,
                GetDefaultSourceItem(),
                MyApplication
            );
            List<TSqlTableLinkData> link = new List<TSqlTableLinkData>();
            // Both dictionaries use case-insensitive keys, so names that differ only in letter
            // case share one entry.
            var columnsLinks = new Dictionary<string, List<VETSqlServerColumnLink>>(
                StringComparer.OrdinalIgnoreCase
            );

            Dictionary<string, List<VETSqlServerLink>> references = new Dictionary<
                string,
                List<VETSqlServerLink>
            >(StringComparer.OrdinalIgnoreCase);
            linkGenerator.ResetAncestorTables();
            // The dictionaries are passed by ref, so the store calls below read whichever
            // instances GenerateNested leaves in these variables.
            linkGenerator.GenerateNested(sqlStatement, link, ref columnsLinks, ref references);
            // Only the table links are returned. The reference and column dictionaries are not
            // returned and reach the rest of the parser only through the application-wide stores
            // filled below.
            list = linkGenerator.AncestorTableLinks;
            StoreIntermediateReferences(references);
            StoreIntermediateColumnReferences(columnsLinks);
        }

        return list;
    }

    /// <summary>
    /// Stores the intermediate references.
    /// </summary>
    /// <param name="links">The links.</param>
    public void StoreIntermediateReferences(
        Dictionary<string, List<VETSqlServerLink>> links
    )
    {
        // The keys of the incoming dictionary are not used here. Each link is regrouped by its own
        // LinkID and routed by its Previous link: a link with no Previous goes to
        // GroupedIntermediateReferences, and one further along a chain goes to
        // GroupedIntermediateDependantReferences.
        foreach (var linkEntry in links)
        {
            foreach (VETSqlServerLink link in linkEntry.Value)
            {
                if (link.Previous == null)
                {
                    StoreIntermediateReferences(link);
                }
                else
                {
                    StoreIntermediateDependantReferences(link);
                }
            }
        }
    }

    /// <summary>
    /// Stores the intermediate references.
    /// </summary>
    /// <param name="link">The link.</param>
    public void StoreIntermediateReferences(VETSqlServerLink link)
    {
        // Get-or-create by LinkID: the first link with a given ID creates and registers the list,
        // and later links with the same ID are appended to it, so duplicates are kept. For
        // example, two links with LinkID "A" give one entry "A" holding two links.
        List<VETSqlServerLink> linkColl = null;
        if (
            !MyApplication.GroupedIntermediateReferences.TryGetValue(
                link.LinkID,
                out linkColl
            )
        )
        {
            linkColl = new List<VETSqlServerLink>();
            MyApplication.GroupedIntermediateReferences[link.LinkID] = linkColl;
        }

        // After either branch the list is non-null unless the store already held a null entry for
        // this ID, in which case the link is dropped without error.
        if (linkColl != null)
        {
            linkColl.Add(link);
        }
    }

    /// <summary>
    /// Stores the intermediate ancestor tables.
    /// </summary>
    /// <param name="link">The link.</param>
    public void StoreIntermediateAncestors(VETSqlServerLink link)
    {
        // Same get-or-create by LinkID as StoreIntermediateReferences, but the target is
        // GroupedIntermediateAncestors.
        List<VETSqlServerLink> links = null;
        if (
            !MyApplication.GroupedIntermediateAncestors.TryGetValue(
                link.LinkID,
                out links
            )
        )
        {
            links = new List<VETSqlServerLink>();
            MyApplication.GroupedIntermediateAncestors[link.LinkID] = links;
        }

        if (links != null)
        {
            links.Add(link);
        }
    }

    /// <summary>
    /// Stores the intermediate dependant references.
    /// </summary>
    /// <param name="link">The link.</param>
    public void StoreIntermediateDependantReferences(VETSqlServerLink link)
    {
        // Same get-or-create by LinkID, targeting GroupedIntermediateDependantReferences. Only
        // links that have a Previous link reach this method from the dictionary overload above.
        List<VETSqlServerLink> linkColl = null;
        if (
            !MyApplication.GroupedIntermediateDependantReferences.TryGetValue(
                link.LinkID,
                out linkColl
            )
        )
        {
            linkColl = new List<VETSqlServerLink>();
            MyApplication.GroupedIntermediateDependantReferences[link.LinkID] = linkColl;
        }

        if (linkColl != null)
        {
            linkColl.Add(link);
        }
    }

    /// <summary>
    /// Stores the intermediate column references.
    /// </summary>
    /// <param name="links">The links.</param>
    public void StoreIntermediateColumnReferences(
        Dictionary<string, List<VETSqlServerColumnLink>> links
    )
    {
        // Unlike the link stores, column links keep the key of the incoming dictionary and whole
        // lists are appended with AddRange. For example, if the store already holds three links
        // under a key and the input brings two more under the same key, that entry ends with five.
        foreach (var linkEntry in links)
        {
            List<VETSqlServerColumnLink> columnLinkColl = null;
            if (
                !MyApplication.GroupedIntermediateColumnReferences.TryGetValue(
                    linkEntry.Key,
                    out columnLinkColl
                )
            )
            {
                columnLinkColl = new List<VETSqlServerColumnLink>();
                MyApplication.GroupedIntermediateColumnReferences[
                    linkEntry.Key
                ] = columnLinkColl;
            }

            if (columnLinkColl != null)
            {
                columnLinkColl.AddRange(linkEntry.Value);
            }
        }
    }

    /// <summary>
    /// Determines whether the next token is an End of File.
    /// </summary>
    /// <returns>
    /// <c>true</c> if [is end of file next token]; otherwise, <c>false</c>.
    /// </returns>
    private bool IsEndOfFileNextToken()
    {
        // LA(2) looks one token beyond the current one, so the caller can test the current token
        // and the token after it.
        int token = input.LA(2);
        return token == TokenTypes.EndOfFile;
    }

    /// <summary>
    /// Consume until comma.
    /// </summary>
    public void ConsumeUntilComma()
    {
        do
        {
            int token = input.LA(1);
            // An EndOfFile token at LA(1) ends the loop only when the token after it is also
            // EndOfFile. Otherwise it falls through and is consumed like any other token.
            if (token == TokenTypes.EndOfFile)
            {
                if (IsEndOfFileNextToken())
                {
                    break;
                }
            }

            // The comma is left in the stream so that the calling rule can match it itself.
            if (token == COMMA)
            {
                break;
            }

            input.Consume();
        }
        while (true);
    }

    /// <summary>
    /// Consumes until empty space.
    /// </summary>
    public void ConsumeEmptySpaceUntil()
    {
        // Consumes tokens whose text is null, empty or whitespace only, and stops before the first
        // token with visible text, which stays unconsumed.
        while (true)
        {
            var token = input.LT(1);
            if (string.IsNullOrWhiteSpace(token.Text) || string.IsNullOrEmpty(token.Text))
            {
                input.Consume();
            }
            else
            {
                break;
            }
        }
    }

    /// <summary>
    /// Skips until ending ';' or End of file any token.
    /// </summary>
    public void SkipUntilSEMIOrEOF()
    {
        // Stops before the semicolon or EndOfFile, leaving it for the caller. A
        // RecognitionException raised while reading is swallowed, and parsing resumes from
        // wherever the stream then stands.
        try
        {
            while (true)
            {
                var token = input.LA(1);
                switch (token)
                {
                    case TokenTypes.EndOfFile:
                    case SEMICOLON:
                        return;
                    default:
                        input.Consume();
                        break;
                }
            }
        }
        catch (RecognitionException)
        {
            /* consider the typing error fixed*/
        }
    }

    /// <summary>
    /// Skips the until RPAREN.
    /// </summary>
    public void SkipUntilRPAREN()
    {
        // RPAREN or the end of input ends the scan. The parenthesis is not consumed, so the caller's rule can
        // match it.
        try
        {
            while (true)
            {
                var token = input.LA(1);
                switch (token)
                {
                    case TokenTypes.EndOfFile:
                    case RPAREN:
                        return;
                    default:
                        input.Consume();
                        break;
                }
            }
        }
        catch (RecognitionException)
        {
            /* consider the typing error fixed*/
        }
    }

    /// <summary>
    /// Adds the comment items.
    /// </summary>
    /// <param name="list">The list.</param>
    /// <param name="contents">The contents.</param>
    /// <returns></returns>
    public SourceCodeLinesData AddCommentItems(
        List<VESqlServerItem> list,
        string contents
    )
    {
        // Inside this method the name refers to this new instance, not to the type. It collects
        // per-comment line counts through AddOrUpdate until AddAttributeToContainers totals them,
        // and because it is new for each call, counts from separate calls stay apart.
        var SourceCodeLinesProcessor = new SourceCodeLinesProcessor();
        // Get container items
        List<VEParserItemBase> containerItems = BuildItemLocationRange();
        // Holds the comments count per container
        Dictionary<string, int> containersCommentsCount = new Dictionary<string, int>();

        // The container list was built before this loop, so comments registered into Declarations
        // here are never candidates for later comments in the same call. Each comment ID is
        // CreateID of the container's ParserId and the comment Name, followed by "#" and a 1-based
        // count. For example, the second comment with the same name in the same container gets
        // that ID plus "#2".
        foreach (VESqlServerItem commentItem in list)
        {
            // Find the container in which the comment is inside
            VEParserItemBase container = GetContainer(containerItems, commentItem);
            // generate parserid
            string id = ParserExtensions.CreateID(container.ParserId, commentItem.Name);
            // Get the comment index in the container
            int number = GetCommentsInContainer(containersCommentsCount, id);
            // Get the PARSERID and assign it to the comment item
            id = id + "#" + number.ToString();
            // The comment takes over the container's SourceCodeExtractedId, so it is tied to the
            // same extracted source as the item that holds it.
            commentItem.ParserId = id;
            commentItem.SourceCodeExtractedId = container.SourceCodeExtractedId;
            // add comment to the container's children
            container.Children.Add(id, commentItem);
            // Add to declaration
            MyApplication.Declarations.Add(id, commentItem);

            // Commented lines
            HashSet<int> commentedLines = new HashSet<int>();
            // commentedLines is new for each comment and collects the line numbers that
            // CalulateOnlyCommentedLines finds, and the count is returned separately.
            int commentedLinesNbr = SourceCodeLinesProcessor.CalulateOnlyCommentedLines(
                contents,
                commentItem,
                VEAttributeType.TS_TotalComments,
                commentedLines,
                false
            );
            // The count and line set are recorded against both the comment and its container, so
            // container totals build up as comments are processed.
            SourceCodeLinesProcessor.AddOrUpdate(
                commentItem,
                container,
                VEAttributeType.TS_TotalComments,
                commentedLinesNbr,
                commentedLines
            );
        }

        // Totals are produced once, after every comment has been added, and are returned as
        // SourceCodeLinesData, the same type that SetTotalAndCommentedLineAttributes reads its
        // comment counts from.
        SourceCodeLinesData sourceCodeLinesData =
            SourceCodeLinesProcessor.AddAttributeToContainers(
                VEAttributeType.TS_TotalComments,
                VEAttributeType.TS_OnlyCommentedLines,
                VEAttributeType.TS_TotalCommentedLines,
                false,
                false,
                true
            );

        return sourceCodeLinesData;
    }

    /// <summary>
    /// Gets the comments in container.
    /// </summary>
    /// <param name="containersCommentsCount">The containers comments count.</param>
    /// <param name="key">The key.</param>
    /// <returns></returns>
    private int GetCommentsInContainer(
        Dictionary<string, int> containersCommentsCount,
        string key
    )
    {
        // Running counter per key: the first call returns 1, the second 2, and so on. The key is
        // the comment ID before the "#n" suffix, so numbering is separate for each container and
        // comment-name pair.
        int count;
        if (!containersCommentsCount.TryGetValue(key, out count))
        {
            count = 1;
            containersCommentsCount.Add(key, count);
        }
        else
        {
            count++;
            containersCommentsCount[key] = count;
        }

        return count;
    }

    /// <summary>
    /// Builds the item location range.
    /// </summary>
    /// <returns></returns>
    private List<VEParserItemBase> BuildItemLocationRange()
    {
        List<VEParserItemBase> list = new List<VEParserItemBase>();
        // Every declaration is added whatever its Type, since both switch branches add it. The
        // foreach casts each value to VESqlServerItem, so a declaration of another type would
        // throw InvalidCastException.
        foreach (VESqlServerItem item in MyApplication.Declarations.Values)
        {
            switch (item.Type)
            {
                case VEItemType.Column:
                case VEItemType.InsertColumns:
                case VEItemType.ExternalCall:
                case VEItemType.Function:
                case VEItemType.TS_Function:
                case VEItemType.DB_Procedure:
                case VEItemType.TS_SQL_Select:
                case VEItemType.TS_SQL_Update:
                case VEItemType.TS_SQL_Insert:
                case VEItemType.TS_SQL_Merge:
                case VEItemType.TS_Variable:
                case VEItemType.ConstNumerique:
                case VEItemType.ConstString:
                case VEItemType.ConstDate:
                case VEItemType.ConstNull:
                case VEItemType.ScriptOtherDMLC:
                    list.Add(item);
                    break;
                default:
                    list.Add(item);
                    break;
            }
        }

        return list;
    }

    /// <summary>
    /// Gets the container in which the specified comment item is contains.
    /// </summary>
    /// <param name="containers">The containers.</param>
    /// <param name="commentItem">The comment item.</param>
    /// <returns></returns>
    private VEParserItemBase GetContainer(
        List<VEParserItemBase> containers,
        VESqlServerItem commentItem
    )
    {
        // Among the containers that fully span the comment, the one whose start is closest before
        // the comment wins, and the <= test gives ties to the later one in the list. For example,
        // a comment starting at 120 inside containers that start at 10 and 100 gives diffs of 110
        // and 20, so the container at 100 is chosen.
        VEParserItemBase targetContainer = null;
        foreach (VEParserItemBase container in containers)
        {
            if (IsInRange(container, commentItem))
            {
                if (targetContainer == null)
                {
                    targetContainer = container;
                }
                else
                {
                    int diffJustB = Diff(commentItem, container);
                    int diffBeforA = Diff(commentItem, targetContainer);
                    if (diffJustB <= diffBeforA)
                    {
                        targetContainer = container;
                    }
                }
            }
        }

        // When nothing encloses the comment, it is attached to DefaultSourceItem, so every comment
        // always gets a container.
        if (targetContainer == null)
        {
            return this.MyApplication.DefaultSourceItem;
        }

        return targetContainer;
    }

    /// <summary>
    /// Gets the difference between two items.
    /// </summary>
    /// <param name="commentItem">The comment item.</param>
    /// <param name="targetContainer">The target container.</param>
    /// <returns></returns>
    private int Diff(VESqlServerItem commentItem, VEParserItemBase targetContainer)
    {
        // For containers that pass IsInRange this is never negative, because the comment's start
        // is at or after the container's start.
        return commentItem.StartIndex - targetContainer.StartIndex;
    }

    /// <summary>
    /// Determines whether [is in the range] [the specified container].
    /// </summary>
    /// <param name="container">The container.</param>
    /// <param name="commentItem">The comment item.</param>
    /// <returns>
    /// <c>true</c> if [is in the range] [the specified container]; otherwise, <c>false</c>
    /// .
    /// </returns>
    private bool IsInRange(VEParserItemBase container, VESqlServerItem commentItem)
    {
        // Both bounds are inclusive, so a container with exactly the comment's start and end
        // indexes counts as enclosing it.
        return commentItem.StartIndex >= container.StartIndex
            && commentItem.EndIndex <= container.EndIndex;
    }

    /// <summary>
    /// Sets the type of the link location.
    /// </summary>
    /// <param name="expLinks">The exp links.</param>
    /// <param name="type">The type.</param>
    private void SetLinkLocationType(
        VETSqlExpressionDetails expLinks,
        VELinkLocationType type
    )
    {
        // A null details object is ignored, and no links are changed.
        if (expLinks != null)
        {
            List<VETSqlServerLink> links = expLinks.GetAllLinks();
            SetLinksLocationType(links, type);
        }
    }

    /// <summary>
    /// Sets the links location type.
    /// </summary>
    /// <param name="links">The links.</param>
    /// <param name="type">The type.</param>
    private void SetLinksLocationType(
        List<VETSqlServerLink> links,
        VELinkLocationType type
    )
    {
        // Widens the set by one step along each chain: every link's Next is added if it is not
        // already present, but Next of Next is not followed. For example, links [A, B] with A.Next
        // = C and B.Next = A give [A, B, C].
        List<VETSqlServerLink> alllinks = new List<VETSqlServerLink>();
        alllinks.AddRange(links);

        foreach (VETSqlServerLink l in links)
        {
            if (l.Next != null && !alllinks.Contains(l.Next))
            {
                alllinks.Add(l.Next);
            }
        }

        // Each link in the widened list goes through the static overload, which changes only links
        // whose type is still unset.
        alllinks.ForEach(x => SetLinkLocationType(x, type));
    }

    /// <summary>
    /// Sets the link location type.
    /// </summary>
    /// <param name="link">The link.</param>
    /// <param name="type">The type.</param>
    private static void SetLinkLocationType(
        VETSqlServerLink link,
        VELinkLocationType type
    )
    {
        // Null entries, such as a Next that was never set, are skipped.
        if (link == null)
            return;

        // Only an unset type is overwritten, so the first type assigned to a link wins, and later
        // calls with a different type leave it unchanged.
        if (link.LinkLocationType == VELinkLocationType.None)
            link.LinkLocationType = type;
    }

    /// <summary>
    /// Adds intermediate MERGE operation to a list.
    /// </summary>
    /// <param name="tableLinks">intermediate O tables.</param>
    /// <param name="tableLink">table link.</param>
    private void ProcessTableLinkForMerge(
        List<VETSqlExpressionDetails> tableLinks,
        VETSqlServerLink tableLink
    )
    {
        // Works on a clone of the link that GetLastLinkFromDependantLink returns, so the original
        // chain is not modified by the changes below.
        VETSqlServerLink link = VETSqlServerLink.Clone(
            GetLastLinkFromDependantLink(tableLink)
        );
        // The last child added to the current scope decides the MERGE action through the value of
        // its Merge_F_PACK_RECEIVED attribute. Each of the three values sets the Source to that
        // child, copies the DestinationType and sets Merge_Update, Merge_Insert or Merge_Delete.
        // Any other value leaves the clone as it was cloned.
        if (GetCurrentScope().Children.Count > 0)
        {
            KeyValuePair<string, VEParserItemBase> lastChild =
                GetCurrentScope().Children.LastOrDefault();
            VEParserAttributeBase attr = lastChild.Value.Attributes.FirstOrDefault(x =>
                x.AttributeType == VEAttributeType.Merge_F_PACK_RECEIVED
            );
            switch (attr.Value)
            {
                case "7020":
                    link.Source = lastChild.Value;
                    link.DestinationType = tableLink.DestinationType;
                    link.LinkLocationType = VELinkLocationType.SQL_Update_Set;
                    break;
                case "7019":
                    link.Source = lastChild.Value;
                    link.DestinationType = tableLink.DestinationType;
                    link.LinkLocationType = VELinkLocationType.SQL_Insert_Into;
                    break;
                case "7021":
                    link.Source = lastChild.Value;
                    link.DestinationType = tableLink.DestinationType;
                    link.LinkLocationType = VELinkLocationType.SQL_Deleted_Table;
                    break;
            }
        }

        // The clone is wrapped in its own expression details and always appended, even when the
        // scope has no children and the clone was left unchanged.
        VETSqlExpressionDetails linkDetails = new VETSqlExpressionDetails();
        linkDetails.Links.Add(link);
        tableLinks.Add(linkDetails);
    }

    /// <summary>
    /// Check if it is over to parse SELECT statement and to move on parsing next statement branche.
    /// </summary>
    /// <param name="token">current parsing token.</param>
    /// <param name="alternative">to choose.</param>
    /// <returns>parse over or continue.</returns>
    private bool CheckSelectItemAliasClause(int token, out int alternative)
    {
        // Returns true with alternative 1 to keep parsing the current clause. It returns false
        // with alternative 2 when the next token's text, lowercased, is one of the listed
        // keywords, or when its type is 33, 260 or TRY.
        bool skipCheck = true;
        alternative = 1;
        if (
            input.LT(1).Text.ToLowerInvariant() == "begin"
            || input.LT(1).Text.ToLowerInvariant() == "close"
            || input.LT(1).Text.ToLowerInvariant() == "deallocate"
            || input.LT(1).Text.ToLowerInvariant() == "waitfor"
            || input.LT(1).Text.ToLowerInvariant() == "grant"
        )
        {
            skipCheck = false;
            alternative = 2;
        }
        else
        {
            switch (token)
            {
                case 33:
                case 260:
                case TRY:
                    skipCheck = false;
                    alternative = 2;
                    break;
            }
        }

        return skipCheck;
    }

    /// <summary>
    /// Check if it is over to parse SELECT/UPDATE/OUTPUT statement and to move on parsing next statement branche.
    /// </summary>
    /// <param name="token">current parsing token.</param>
    /// <param name="alternative">to choose.</param>
    /// <returns>parse over or continue.</returns>
    private bool CheckTransactionClause(int token, out int alternative)
    {
        // Same pattern as CheckSelectItemAliasClause, but "end" also stops the clause, and the
        // alternative returned on stop is -1 instead of 2.
        bool skipCheck = true;
        alternative = 1;
        if (
            input.LT(1).Text.ToLowerInvariant() == "begin"
            || input.LT(1).Text.ToLowerInvariant() == "close"
            || input.LT(1).Text.ToLowerInvariant() == "end"
            || input.LT(1).Text.ToLowerInvariant() == "deallocate"
            || input.LT(1).Text.ToLowerInvariant() == "grant"
            || input.LT(1).Text.ToLowerInvariant() == "waitfor"
            || input.LT(1).Text.ToLowerInvariant() == "grant"
        )
        {
            skipCheck = false;
            alternative = -1;
        }
        else
        {
            switch (token)
            {
                case 33:
                case 260:
                case TRY:
                    skipCheck = false;
                    alternative = -1;
                    break;
            }
        }

        return skipCheck;
    }

    /// <summary>
    /// check if it is over to parse subquery table alias.
    /// </summary>
    /// <param name="token">current parsing token.</param>
    /// <param name="alternative">to choose.</param>
    /// <returns>parse over or continue.</returns>
    private bool CheckSubTableSourceAliasClause(int token, out int alternative)
    {
        // The keyword set here adds "end", "pivot" and "unpivot" and leaves out "grant" and
        // "waitfor". INTO joins the token types that end the alias clause, and alternative 2 is
        // returned on stop.
        bool skipCheck = true;
        alternative = 1;
        if (
            input.LT(1).Text.ToLowerInvariant() == "begin"
            || input.LT(1).Text.ToLowerInvariant() == "close"
            || input.LT(1).Text.ToLowerInvariant() == "end"
            || input.LT(1).Text.ToLowerInvariant() == "deallocate"
            || input.LT(1).Text.ToLowerInvariant() == "pivot"
            || input.LT(1).Text.ToLowerInvariant() == "unpivot"
        )
        {
            skipCheck = false;
            alternative = 2;
        }
        else
        {
            switch (token)
            {
                case 33:
                case 260:
                case TRY:
                case INTO:
                    skipCheck = false;
                    alternative = 2;
                    break;
            }
        }

        return skipCheck;
    }

    /// <summary>
    /// Check if it is over to parse EXEC statement and to move on parsing next statement branche.
    /// </summary>
    /// <param name="token">current parsing token.</param>
    /// <param name="alternative">to choose.</param>
    /// <returns>parse over or continue.</returns>
    private bool CheckExecuteSpParameterClause(int token, out int alternative)
    {
        // Uses the same keywords and token types as CheckSelectItemAliasClause, returning
        // alternative 2 on stop.
        bool skipCheck = true;
        alternative = 1;
        if (
            input.LT(1).Text.ToLowerInvariant() == "begin"
            || input.LT(1).Text.ToLowerInvariant() == "close"
            || input.LT(1).Text.ToLowerInvariant() == "deallocate"
            || input.LT(1).Text.ToLowerInvariant() == "grant"
            || input.LT(1).Text.ToLowerInvariant() == "waitfor"
        )
        {
            skipCheck = false;
            alternative = 2;
        }
        else
        {
            switch (token)
            {
                case 33:
                case 260:
                case TRY:
                    skipCheck = false;
                    alternative = 2;
                    break;
            }
        }

        return skipCheck;
    }

    /// <summary>
    /// Determines whether the specified item is SQL container.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns>
    ///   <c>true</c> if the specified item is containers; otherwise, <c>false</c>.
    /// </returns>
    private static bool IsSqlContainer(VEParserItemBase item)
    {
        // These item types are the only ones that SetTotalLinesAttributes gives line counts to.
        // Any other type returns false.
        switch (item.Type)
        {
            case VEItemType.TS_SQL_Select:
            case VEItemType.TS_SQL_Update:
            case VEItemType.TS_SQL_Delete:
            case VEItemType.DB_Procedure:
            case VEItemType.Function:
            case VEItemType.TS_SQL_Insert:
            case VEItemType.TS_Function:
            case VEItemType.InsertColumns:
            case VEItemType.ExternalCall:
            case VEItemType.ScriptOtherDMLC:
            case VEItemType.TS_SQL_Merge:
            case VEItemType.TS_Variable_Table:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Sets the total lines attributes for the specified item and its children items.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <param name="startToken">The start token.</param>
    /// <param name="stopToken">The stop token.</param>
    private void SetTotalLinesAttributes(
        VEParserItemBase item,
        IToken startToken,
        IToken stopToken
    )
    {
        // Blank lines are counted and subtracted from the total before it is stored. For example,
        // 12 lines with 3 blank give TotalWhiteSpaceLines "3" and TotalLines "9". Any exception is
        // logged and not rethrown, so one bad item does not stop the parse.
        try
        {
            if (IsSqlContainer(item))
            {
                VESqlServerItem sqlItem = item as VESqlServerItem;
                if (sqlItem != null)
                {
                    int totalLines = SourceCodeLinesProcessor.GetTotalLines(
                        input,
                        startToken,
                        stopToken
                    );
                    if (totalLines > 0)
                    {
                        int onlyWhiteSpaceLines = CalculateOnlyWhiteSpace(
                            input,
                            startToken,
                            stopToken
                        );
                        if (onlyWhiteSpaceLines > 0)
                        {
                            sqlItem.AddOrUpdateAttribute(
                                VEAttributeType.TS_WhiteSpaceLines,
                                onlyWhiteSpaceLines.ToString()
                            );
                            totalLines -= onlyWhiteSpaceLines;
                        }

                        // If every line is blank, the remaining total is zero and TotalLines is
                        // not written.
                        if (totalLines > 0)
                            sqlItem.AddOrUpdateAttribute(
                                VEAttributeType.TS_TotalLines,
                                totalLines.ToString()
                            );
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ParserErrorLogger.WriteParserError(GetMessage(ex.Message));
        }
    }

    /// <summary>
    /// Sets the total and commented line attributes.
    /// </summary>
    /// <param name="fileItem">The file item.</param>
    /// <param name="startToken">The start token.</param>
    /// <param name="stopToken">The stop token.</param>
    /// <param name="sourceCodeLinesData">The source code lines data.</param>
    /// <param name="endLine">The end line.</param>
    public void SetTotalAndCommentedLineAttributes(
        VEParserItemBase fileItem,
        IToken startToken,
        IToken stopToken,
        SourceCodeLinesData sourceCodeLinesData,
        int endLine
    )
    {
        // Builds the file-level attribute list from the token range, bounded by endLine, and from
        // the comment totals. Each attribute is added only when its value is positive, and an
        // empty list is still passed to RecordAttribute.
        try
        {
            List<VEParserAttributeBase> attributeslList = new List<VEParserAttributeBase>();

            int totalLines = SourceCodeLinesProcessor.GetTotalLines(
                input,
                startToken,
                stopToken,
                endLine
            );
            if (totalLines > 0)
            {
                int onlyWhiteSpaceLines = CalculateOnlyWhiteSpace(
                    input,
                    startToken,
                    stopToken
                );
                if (onlyWhiteSpaceLines > 0)
                {
                    attributeslList.Add(
                        new VEItemAttribute
                        {
                            AttributeType = VEAttributeType.TS_WhiteSpaceLines,
                            Value = onlyWhiteSpaceLines.ToString(),
                        }
                    );
                    totalLines -= onlyWhiteSpaceLines;
                }

                if (totalLines > 0)
                {
                    attributeslList.Add(
                        new VEItemAttribute()
                        {
                            AttributeType = VEAttributeType.TS_TotalLines,
                            Value = totalLines.ToString(),
                        }
                    );
                }
            }
            // Comment figures are taken from sourceCodeLinesData as given. When it is null, only
            // the line and blank-line counts are recorded.
            if (sourceCodeLinesData != null)
            {
                if (sourceCodeLinesData.TotalComments > 0)
                    attributeslList.Add(
                        new VEItemAttribute()
                        {
                            AttributeType = VEAttributeType.TS_TotalComments,
                            Value = sourceCodeLinesData.TotalComments.ToString(),
                        }
                    );

                if (sourceCodeLinesData.TotalLinesWithOnlyComments > 0)
                    attributeslList.Add(
                        new VEItemAttribute()
                        {
                            AttributeType = VEAttributeType.TS_OnlyCommentedLines,
                            Value = sourceCodeLinesData.TotalLinesWithOnlyComments.ToString(),
                        }
                    );

                if (sourceCodeLinesData.CommentLineNumbers.Count > 0)
                {
                    attributeslList.Add(
                        new VEItemAttribute()
                        {
                            AttributeType = VEAttributeType.TS_TotalCommentedLines,
                            Value = sourceCodeLinesData.CommentLineNumbers.Count.ToString(),
                        }
                    );
                }
            }

            // Attributes are recorded through the cross-app global data for this Engine rather
            // than set directly on fileItem.
            SqlServerCrossAppParserGlobalData.RecordAttribute(
                Engine,
                fileItem,
                attributeslList
            );
        }
        catch (Exception ex)
        {
            ParserErrorLogger.WriteParserError(GetMessage(ex.Message));
        }
    }

    /// <summary>
    /// Calculates the only white space.
    /// </summary>
    /// <param name="input">The input.</param>
    /// <param name="startToken">The start token.</param>
    /// <param name="stopToken">The stop token.</param>
    /// <returns></returns>
    private int CalculateOnlyWhiteSpace(
        ITokenStream input,
        IToken startToken,
        IToken stopToken
    )
    {
        // Walks backwards from the stop token to the start token. Every whitespace token ending in
        // a newline marks the end of a line, and CheckOnlyWhiteSpaceLine then looks further back
        // to decide whether that line held nothing but whitespace. For example, the tokens "x",
        // "\n" and "  \n" count one blank line, because the scan back from "  \n" meets "\n"
        // before any other text.
        int onlyWhiteSpaceLines = 0;
        try
        {
            int startIndex = startToken.TokenIndex;
            // With no stop token, only the start token is examined.
            int stopIndex = (stopToken == null) ? startToken.TokenIndex : stopToken.TokenIndex;

            while (stopIndex >= startIndex)
            {
                IToken previousToken = input.Get(stopIndex);
                // A null token from the stream ends the scan early with the count so far.
                if (previousToken == null)
                {
                    break;
                }

                stopIndex--;
                if (previousToken.Type == Whitespace)
                {
                    if (
                        SourceCodeLinesProcessor.IsEndsWithNewLineChar(previousToken.Text)
                    )
                    {
                        // stopIndex has already been decremented, so the check starts at the token
                        // just before the newline token.
                        bool result = CheckOnlyWhiteSpaceLine(stopIndex, startIndex);
                        if (result)
                        {
                            onlyWhiteSpaceLines++;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ParserErrorLogger.WriteParserError(ex.Message);
        }

        return onlyWhiteSpaceLines;
    }

    /// <summary>
    /// Checks the only white space line.
    /// </summary>
    /// <param name="stopIndex">Index of the stop.</param>
    /// <param name="startIndex">Index of the start.</param>
    /// <returns></returns>
    private bool CheckOnlyWhiteSpaceLine(int stopIndex, int startIndex)
    {
        bool result = false;
        try
        {
            // Whitespace without a newline is skipped. The first token that decides the result is
            // either whitespace ending in a newline, meaning the line was blank, or a comment
            // token, which counts only if its own text ends in a newline. Any other token means
            // the line had content. Reaching startIndex without a decision returns false, so the
            // first line of the range is never counted as blank.
            while (stopIndex >= startIndex)
            {
                IToken previousToken = input.Get(stopIndex);
                if (previousToken == null)
                {
                    break;
                }

                stopIndex--;
                if (previousToken.Type == Whitespace)
                {
                    if (
                        SourceCodeLinesProcessor.IsEndsWithNewLineChar(previousToken.Text)
                    )
                    {
                        result = true;
                        break;
                    }
                }
                else
                {
                    if (IsCommentToken(previousToken))
                    {
                        if (
                            SourceCodeLinesProcessor.IsEndsWithNewLineChar(previousToken.Text)
                        )
                        {
                            result = true;
                        }

                        break;
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ParserErrorLogger.WriteParserError(GetMessage(ex.Message));
        }

        return result;
    }

    /// <summary>
    /// Calculates the commented token end line.
    /// </summary>
    /// <param name="startToken">The start token.</param>
    /// <param name="endToken">The end token.</param>
    /// <returns></returns>
    public int CalculateCommentedTokenEndLine(IToken startToken, IToken endToken)
    {
        IToken token = (endToken == null) ? startToken : endToken;
        int newStartLine = token.Line;
        if (IsCommentToken(token))
        {
            if (!string.IsNullOrEmpty(token.Text))
            {
                newStartLine += SourceCodeLinesProcessor.CalculateNewLineChar(token.Text);
            }
        }

        return newStartLine;
    }

    /// <summary>
    /// Determines whether the specified token is comment.
    /// </summary>
    /// <param name="token">The token.</param>
    /// <returns>
    ///   <c>true</c> if the specified token is comment; otherwise, <c>false</c>.
    /// </returns>
    private bool IsCommentToken(IToken token)
    {
        // These four token types are the only ones treated as comments by the line counters and by
        // CalculateCommentedTokenEndLine.
        bool isTokenComment = false;
        switch (token.Type)
        {
            case 168:
            case 170:
            case 242:
            case 248:
                isTokenComment = true;
                break;
        }

        return isTokenComment;
    }
}
