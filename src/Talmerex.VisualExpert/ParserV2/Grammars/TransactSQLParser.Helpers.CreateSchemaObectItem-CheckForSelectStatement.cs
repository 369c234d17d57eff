/*
 * Builds declaration items for T-SQL objects and statement blocks while the parser runs. Each item
 * is registered in the shared MyApplication.Declarations map under a pipe-separated ParserId,
 * attached to a parent's Children, and stamped with its token position. CreateSchemaObectItem
 * resolves multi-part names against the current server, database and schema. Items outside the
 * current schema go to the unresolved declarations, and a link is recorded for each name-part
 * token. Statement creators number blocks per scope through the shared counter field, giving ids
 * such as "Select_3". Every Create method ends with OpenItemScope, and the matching Close method
 * sets the end index, source text, hash and CloseItemScope, so each Create call must be paired
 * with its Close call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class TransactSQLParser : BaseParser {
  // Support methods
  private VEParserItemBase CreateSchemaObectItem(ParserRuleReturnScope<IToken> itemName, VEItemType type) {
    try {
      VETable table = new VETable();
      VESqlServerItem item = new VESqlServerItem();
      // The name's text covers every token of the rule, dots included. Brackets and double quotes
      // are then stripped, so "[dbo].[Orders]" becomes "dbo.Orders".
      table.Name.FullName = itemName.Text(input);
      table.Name.FullName = table.Name.FullName.Replace("[", "").Replace("]", "").Replace("\"", "").Replace("\"", "");
      // The first token of the name is remembered here because the link loop below walks from it
      // up to the final name token.
      int tokenIndex = itemName.Start.TokenIndex;
      // Supplies the current server, database and schema names for the name parts the script left
      // out.
      table.Name.SetDefaultValuesForBlanks(MyApplication.Server.Name, MyApplication.Database.Name, MyApplication.Schema.Name);
      // A name part that still holds a dot came from a quoted or bracketed identifier, so
      // ParentName cannot be split on dots. In that case the path is built from each cleaned part
      // joined by pipes.
      if (table.Name.ServerName.Contains('.') || table.Name.DatabaseName.Contains('.') || table.Name.SchemaName.Contains('.')) {
        string serverName = table.Name.ServerName.Replace("[", "").Replace("]", "").Replace("\"", "")
          .Replace("\"", "");
        string databaseName = table.Name.DatabaseName.Replace("[", "").Replace("]", "").Replace("\"", "")
          .Replace("\"", "");
        string schemaName = table.Name.SchemaName.Replace("[", "").Replace("]", "").Replace("\"", "")
          .Replace("\"", "");
        string path = serverName + "|" + databaseName + "|" + schemaName;
        item.ParentId = MyApplication.Application.ParserId + "|" + path;
      } else {
        // Without dotted parts, the dots in ParentName become pipe separators and any brackets or
        // quotes are stripped, giving the parent path under the application's ParserId.
        item.ParentId = MyApplication.Application.ParserId + "|" + table.Name.ParentName.Replace(".", "|").Replace("[", "").Replace("]", "")
          .Replace("\"", "")
          .Replace("\"", "");
      }
      VEParserItemBase currentScope = GetCurrentScope();
      bool isChildOfScope = false;
      // Columns hang under the current scope instead of the schema path, except when that scope is
      // a view. In that case a column is filed like any other schema object.
      if (type == VEItemType.Column && currentScope.Type != VEItemType.TS_View) {
        item.ParentId = currentScope.ParserId;
        isChildOfScope = true;
      }
      item.Name = table.Name.ObjectName;
      item.SourceCodeExtractedId = SourceCodeId;
      item.Type = type;
      SetDisplayIcon(item);
      item.Description = VECommonHelper.GetUserFriendlyDisplayIconTypeDescription((VEDisplayIconType)type);
      // The ParserId is the parent path plus the object name, for example "app|srv|db|dbo|Orders".
      // It is the key used for Children and Declarations.
      item.ParserId = item.ParentId + "|" + table.Name.ObjectName;
      RemoveBracketsFromTheName(item);
      if (isChildOfScope) {
        if (currentScope is VESqlServerItem parent) {
          item.Parent = parent;
        }
        // The guard keeps a repeated declaration in the same scope from throwing on a duplicate
        // dictionary key.
        if (!currentScope.Children.ContainsKey(item.ParserId)) {
          currentScope.Children.Add(item.ParserId, item);
        }
      } else if (!table.Name.ServerName.Equals(MyApplication.Server.Name, StringComparison.OrdinalIgnoreCase) || !table.Name.DatabaseName.Equals(MyApplication.Database.Name, StringComparison.OrdinalIgnoreCase) || !table.Name.SchemaName.Equals(MyApplication.Schema.Name, StringComparison.OrdinalIgnoreCase)) {
        // If any of server, database or schema differs from the current one, ignoring case, the
        // item is not placed in the tree. It is grouped by ParentId among the unresolved
        // declarations instead, and the list is created on first use.
        if (!MyApplication.GroupedIntermediateUnresolvedDeclarations.TryGetValue(item.ParentId, out var unresolvedItems)) {
          unresolvedItems = new List<VESqlServerItem>();
          MyApplication.GroupedIntermediateUnresolvedDeclarations.Add(item.ParentId, unresolvedItems);
        }
        unresolvedItems.Add(item);
      } else {
        // For an object in the current schema, an open schema scope takes precedence. The ParserId
        // is rebuilt under that scope; otherwise the item is attached to MyApplication.Schema.
        VEParserItemBase scope = GetCurrentScope();
        if (scope != null && scope.Type == VEItemType.TS_Schema) {
          item.ParserId = scope.ParserId + "|" + item.Name;
          if (scope is VESqlServerItem parent) {
            item.Parent = parent;
          }
          if (!scope.Children.ContainsKey(item.ParserId)) {
            scope.Children.Add(item.ParserId, item);
          }
        } else if (!MyApplication.Schema.Children.ContainsKey(item.ParserId)) {
          item.Parent = MyApplication.Schema as VESqlServerItem;
          MyApplication.Schema.Children.Add(item.ParserId, item);
        }
      }
      VESqlServerItem existingItem = null;
      // The first item registered under a ParserId is kept. A later declaration reuses it, so only
      // the position fields below are refreshed and the newly built item is discarded.
      if (!MyApplication.Declarations.TryGetValue(item.ParserId, out existingItem)) {
        MyApplication.Declarations.Add(item.ParserId, item);
      } else {
        item = existingItem;
      }
      // The position comes from the last token of the name, so for "dbo.Orders" it is the "Orders"
      // token.
      item.StartIndex = itemName.Stop.StartIndex;
      item.EndIndex = itemName.Stop.StopIndex;
      item.LineNumber = itemName.Stop.Line;
      item.CharPositionInLine = itemName.Stop.CharPositionInLine;
      item.SourceCodeExtractedId = SourceCodeId;
      // FullName is set only when the parent has a name, for example "dbo.Orders". Otherwise it
      // keeps whatever value it had.
      if (item.Parent != null && !string.IsNullOrEmpty(item.Parent.Name)) {
        item.FullName = item.Parent.Name + "." + item.Name;
      }
      // Every token before the final name token is visited, dots included. Only tokens equal to a
      // name part, compared case-sensitively after stripping brackets and quotes, produce a link.
      // For "srv.db.dbo.T" this gives links for srv, db and dbo, but none for T.
      while (input.Get(tokenIndex) != itemName.Stop) {
        IToken token = input.Get(tokenIndex);
        string id = token.Text.Replace("[", string.Empty).Replace("]", string.Empty).Replace("\"", string.Empty)
          .Replace("\"", string.Empty);
        // The parts are tried in the order server, database, schema. If two parts share the same
        // text, only the first matching kind is linked for that token.
        if (id.Equals(table.Name.ServerName)) {
          VETSqlServerLink linkItem = new VETSqlServerLink {
            SourceCodeExtractedId = SourceCodeId,
            Name = table.Name.ServerName,
            LinkID = MyApplication.Application.ParserId + "|" + table.Name.ServerName,
            Source = item,
            DestinationType = VEItemType.TS_Server,
            StartIndex = token.StartIndex,
            EndIndex = token.StopIndex,
            LineNumber = token.Line,
            CharPositionInLine = token.CharPositionInLine
          };
          // Links are grouped by LinkID so that every reference to the same server shares one
          // list.
          if (MyApplication.GroupedIntermediateReferences.TryGetValue(linkItem.LinkID, out var serverLinks)) {
            serverLinks.Add(linkItem);
          } else {
            serverLinks = new List<VETSqlServerLink>();
            MyApplication.GroupedIntermediateReferences[linkItem.LinkID] = serverLinks;
            serverLinks.Add(linkItem);
          }
        } else if (id.Equals(table.Name.DatabaseName)) {
          VETSqlServerLink databaseLink = new VETSqlServerLink {
            SourceCodeExtractedId = SourceCodeId,
            Name = table.Name.DatabaseName
          };
          // An empty server part falls back to the current server name so the database link id
          // always has a full path.
          databaseLink.LinkID = MyApplication.Application.ParserId + "|" + (string.IsNullOrEmpty(table.Name.ServerName) ? MyApplication.Server.Name : table.Name.ServerName) + "|" + table.Name.DatabaseName;
          databaseLink.Source = item;
          databaseLink.DestinationType = VEItemType.TS_Database;
          databaseLink.StartIndex = token.StartIndex;
          databaseLink.EndIndex = token.StopIndex;
          databaseLink.LineNumber = token.Line;
          databaseLink.CharPositionInLine = token.CharPositionInLine;
          if (MyApplication.GroupedIntermediateReferences.TryGetValue(databaseLink.LinkID, out var databaseLinks)) {
            databaseLinks.Add(databaseLink);
          } else {
            databaseLinks = new List<VETSqlServerLink>();
            MyApplication.GroupedIntermediateReferences[databaseLink.LinkID] = databaseLinks;
            databaseLinks.Add(databaseLink);
          }
        } else if (id.Equals(table.Name.SchemaName)) {
          VETSqlServerLink schemaLink = new VETSqlServerLink {
            SourceCodeExtractedId = SourceCodeId,
            Name = table.Name.SchemaName
          };
          // Empty server or database parts fall back to the current names. Only schema links are
          // marked as ReferencedBy.
          schemaLink.LinkID = MyApplication.Application.ParserId + "|" + (string.IsNullOrEmpty(table.Name.ServerName) ? MyApplication.Server.Name : table.Name.ServerName) + "|" + (string.IsNullOrEmpty(table.Name.DatabaseName) ? MyApplication.Database.Name : table.Name.DatabaseName) + "|" + table.Name.SchemaName;
          schemaLink.Source = item;
          schemaLink.DestinationType = VEItemType.TS_Schema;
          schemaLink.TypeOfLink = VELinkType.TS_Schema_Reference;
          schemaLink.StartIndex = token.StartIndex;
          schemaLink.EndIndex = token.StopIndex;
          schemaLink.LineNumber = token.Line;
          schemaLink.CharPositionInLine = token.CharPositionInLine;
          if (MyApplication.GroupedIntermediateReferences.TryGetValue(schemaLink.LinkID, out var schemaLinks)) {
            schemaLinks.Add(schemaLink);
          } else {
            schemaLinks = new List<VETSqlServerLink>();
            MyApplication.GroupedIntermediateReferences[schemaLink.LinkID] = schemaLinks;
            schemaLinks.Add(schemaLink);
          }
        }
        tokenIndex++;
      }
      // The scope is opened only after the item's position is set, and it stays open until the
      // caller closes it.
      OpenItemScope(item);
      return item;
    } catch (Exception ex) {
      throw ex;
    }
  }

  /// <summary>
  /// Stores the item type's integer value as text. GetLastItemCount later compares this attribute
  /// when numbering sibling statements.
  /// </summary>
  private void SetDisplayIcon(VESqlServerItem item) {
    item.SetAttribute(VEAttributeType.DisplayIcon, ((int)item.Type).ToString());
  }

  /// <summary>
  /// Creates a server-level object directly under MyApplication.Server.
  /// </summary>
  private VEParserItemBase CreateServerObectItem(ParserRuleReturnScope<IToken> itemName, VEItemType type)
  {
    return CreateItemInParent(MyApplication.Server, itemName, type);
  }

  /// <summary>
  /// Creates a database-level object directly under MyApplication.Database.
  /// </summary>
  private VEParserItemBase CreateDatabaseObectItem(ParserRuleReturnScope<IToken> itemName, VEItemType type)
  {
    return CreateItemInParent(MyApplication.Database, itemName, type);
  }

  /// <summary>
  /// Unlike schema objects, the name is used as it appears in the tokens: no brackets are stripped,
  /// no unresolved grouping is done and no name-part links are made.
  /// </summary>
  private VEParserItemBase CreateItemInParent(VEParserItemBase parent, ParserRuleReturnScope<IToken> itemName, VEItemType type) {
    try {
      VESqlServerItem item = new VESqlServerItem();
      item.Name = itemName.Text(input);
      item.ParentId = parent.ParserId;
      // The parent must be a VESqlServerItem, or this cast throws.
      item.Parent = (VESqlServerItem)parent;
      item.SourceCodeExtractedId = SourceCodeId;
      item.Type = type;
      SetDisplayIcon(item);
      item.ParserId = parent.ParserId.GenerateID(item.Name);
      if (!parent.Children.ContainsKey(item.ParserId)) {
        parent.Children.Add(item.ParserId, item);
      }
      VESqlServerItem existingItem = null;
      if (!MyApplication.Declarations.TryGetValue(item.ParserId, out existingItem)) {
        MyApplication.Declarations.Add(item.ParserId, item);
      } else {
        item = existingItem;
      }
      // As with schema objects, the stored item may be an earlier declaration under the same
      // ParserId. Its position is moved to this occurrence's last name token.
      item.StartIndex = itemName.Stop.StartIndex;
      item.EndIndex = itemName.Stop.StopIndex;
      item.LineNumber = itemName.Stop.Line;
      item.CharPositionInLine = itemName.Stop.CharPositionInLine;
      item.SourceCodeExtractedId = SourceCodeId;
      OpenItemScope(item);
      return item;
    } catch (Exception ex) {
      throw ex;
    }
  }

  /// <summary>
  /// LT(-1) is the last token already consumed, so the block's end is the end of the statement just
  /// matched. The description is the source text from the select clause's first token through that
  /// token.
  /// </summary>
  private void CloseDMLItemScope(VEParserItemBase dmlItem, selectClause_return columns) {
    IToken startToken = columns.Start;
    IToken token = input.LT(-1);
    dmlItem.EndIndex = token.StopIndex;
    dmlItem.Description = input.ToString(startToken, token ?? startToken);
    // The scope is closed before the hash and line totals are computed, which use only the token
    // range.
    CloseItemScope();
    CreateItemHash(dmlItem, startToken, token);
    SetTotalLinesAttributes(dmlItem, startToken, token);
  }

  /// <summary>
  /// Same as the select-clause overload, except that the text range starts at the given statement
  /// token.
  /// </summary>
  private void CloseDMLItemScope(VEParserItemBase dmlItem, IToken startToken_dml) {
    IToken token = input.LT(-1);
    dmlItem.EndIndex = token.StopIndex;
    dmlItem.Description = input.ToString(startToken_dml, token ?? startToken_dml);
    CloseItemScope();
    CreateItemHash(dmlItem, startToken_dml, token);
    SetTotalLinesAttributes(dmlItem, startToken_dml, token);
  }

  /// <summary>
  /// Closes a drop block opened by CreateDropStatementItem, using the source text from the drop
  /// keyword through the last consumed token.
  /// </summary>
  private void CloseDropItemScope(IToken startToken, VEParserItemBase dropItem) {
    IToken token = input.LT(-1);
    dropItem.EndIndex = token.StopIndex;
    dropItem.Description = input.ToString(startToken, token ?? startToken);
    CloseItemScope();
    CreateItemHash(dropItem, startToken, token);
    SetTotalLinesAttributes(dropItem, startToken, token);
  }

  /// <summary>
  /// The number counts children of the current scope with the same type and icon, plus one. With
  /// two such children already present, counter becomes 3 and the ParserId ends in "Drop_3".
  /// </summary>
  private VEParserItemBase CreateDropStatementItem(VEItemType statementType, VEItemType displayIconType) {
    VEParserItemBase currentScope = GetCurrentScope();
    int lastItemCount = GetLastItemCount(currentScope, statementType, displayIconType);
    counter = lastItemCount + 1;
    VESqlServerItem item = new VESqlServerItem();
    item.Name = GetDMLStatementName(displayIconType);
    string uniqueName = GetUniqueParserString(currentScope, displayIconType);
    item.SourceCodeExtractedId = SourceCodeId;
    item.Type = statementType;
    item.SetAttribute(VEAttributeType.DisplayIcon, ((int)displayIconType).ToString());
    if (currentScope is VESqlServerItem parent) {
      item.Parent = parent;
    }
    item.ParentId = currentScope.ParserId;
    item.ParserId = currentScope.ParserId + "|" + uniqueName;
    if (!currentScope.Children.ContainsKey(item.ParserId)) {
      currentScope.Children.Add(item.ParserId, item);
    }
    if (!MyApplication.Declarations.TryGetValue(item.ParserId, out var existingItem)) {
      MyApplication.Declarations.Add(item.ParserId, item);
    } else {
      item = existingItem;
    }
    // The position is taken from LT(1), the next token that has not yet been consumed, because no
    // statement token is passed in.
    IToken token = input.LT(1);
    item.StartIndex = token.StartIndex;
    item.EndIndex = token.StopIndex;
    item.LineNumber = token.Line;
    item.CharPositionInLine = token.CharPositionInLine;
    // FullName joins the scope's name with the statement name, for example "Orders.Drop", so
    // sibling statements share a FullName and differ only by ParserId.
    item.FullName = currentScope.Name + "." + item.Name;
    OpenItemScope(item);
    return item;
  }

  /// <summary>
  /// Builds a common table expression block in the same way as the drop and alter creators. The
  /// name and numbered id both come from displayIconType. A type with no case in
  /// GetDMLStatementName yields an empty Name and an id ending in "_n".
  /// </summary>
  private VEParserItemBase CreateCTEStatementItem(VEItemType statementType, VEItemType displayIconType) {
    VEParserItemBase currentScope = GetCurrentScope();
    int lastItemCount = GetLastItemCount(currentScope, statementType, displayIconType);
    counter = lastItemCount + 1;
    VESqlServerItem item = new VESqlServerItem();
    item.Name = GetDMLStatementName(displayIconType);
    string uniqueName = GetUniqueParserString(currentScope, displayIconType);
    item.SourceCodeExtractedId = SourceCodeId;
    item.Type = statementType;
    item.SetAttribute(VEAttributeType.DisplayIcon, ((int)displayIconType).ToString());
    if (currentScope is VESqlServerItem parent) {
      item.Parent = parent;
    }
    item.ParentId = currentScope.ParserId;
    item.ParserId = currentScope.ParserId + "|" + uniqueName;
    if (!currentScope.Children.ContainsKey(item.ParserId)) {
      currentScope.Children.Add(item.ParserId, item);
    }
    if (!MyApplication.Declarations.TryGetValue(item.ParserId, out var existingItem)) {
      MyApplication.Declarations.Add(item.ParserId, item);
    } else {
      item = existingItem;
    }
    IToken token = input.LT(1);
    item.StartIndex = token.StartIndex;
    item.EndIndex = token.StopIndex;
    item.LineNumber = token.Line;
    item.CharPositionInLine = token.CharPositionInLine;
    item.FullName = currentScope.Name + "." + item.Name;
    OpenItemScope(item);
    return item;
  }

  /// <summary>
  /// The reported text runs from the start token through the last consumed token, or just the start
  /// token if there is none. It is prefixed with a "Not Supported Statement" line.
  /// </summary>
  public void LogSkipStatementDetails(IToken startToken) {
    IToken token = input.LT(-1);
    string text = input.ToString(startToken, token ?? startToken);
    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
    stringBuilder.AppendLine("Not Supported Statement");
    stringBuilder.AppendLine(text);
    RecognitionException ex = new RecognitionException(stringBuilder.ToString(), input);
    // Setting the token makes the reported error point at the start of the skipped statement.
    ex.Token = startToken;
    ReportError(ex);
  }

  /// <summary>
  /// Mirrors CloseDropItemScope but sets no total-lines attributes.
  /// </summary>
  private void CloseAlterItemScope(IToken startToken, VEParserItemBase alterItem) {
    IToken token = input.LT(-1);
    alterItem.EndIndex = token.StopIndex;
    alterItem.Description = input.ToString(startToken, token ?? startToken);
    CloseItemScope();
    CreateItemHash(alterItem, startToken, token);
  }

  /// <summary>
  /// Numbering, naming, registration and position work exactly as in CreateDropStatementItem, but
  /// for alter blocks.
  /// </summary>
  private VEParserItemBase CreateAlterStatementItem(VEItemType statementType, VEItemType displayIconType) {
    VEParserItemBase currentScope = GetCurrentScope();
    int lastItemCount = GetLastItemCount(currentScope, statementType, displayIconType);
    counter = lastItemCount + 1;
    VESqlServerItem item = new VESqlServerItem();
    item.Name = GetDMLStatementName(displayIconType);
    string uniqueName = GetUniqueParserString(currentScope, displayIconType);
    item.SourceCodeExtractedId = SourceCodeId;
    item.Type = statementType;
    item.SetAttribute(VEAttributeType.DisplayIcon, ((int)displayIconType).ToString());
    if (currentScope is VESqlServerItem parent) {
      item.Parent = parent;
    }
    item.ParentId = currentScope.ParserId;
    item.ParserId = currentScope.ParserId + "|" + uniqueName;
    if (!currentScope.Children.ContainsKey(item.ParserId)) {
      currentScope.Children.Add(item.ParserId, item);
    }
    if (!MyApplication.Declarations.TryGetValue(item.ParserId, out var existingItem)) {
      MyApplication.Declarations.Add(item.ParserId, item);
    } else {
      item = existingItem;
    }
    IToken token = input.LT(1);
    item.StartIndex = token.StartIndex;
    item.EndIndex = token.StopIndex;
    item.LineNumber = token.Line;
    item.CharPositionInLine = token.CharPositionInLine;
    item.FullName = currentScope.Name + "." + item.Name;
    OpenItemScope(item);
    return item;
  }

  /// <summary>
  /// Maps a statement icon type to its display and id prefix. Unresolved types and any unlisted
  /// value give an empty string.
  /// </summary>
  private string GetDMLStatementName(VEItemType displayIconType) {
    string result = string.Empty;
    switch (displayIconType) {
      case VEItemType.SQL_Delete:
        result = "Delete";
        break;
      case VEItemType.TS_SQL_Insert:
        result = "Insert";
        break;
      case VEItemType.TS_SQL_Merge:
        result = "Merge";
        break;
      case VEItemType.TS_SQL_ReadText:
        result = "ReadText";
        break;
      case VEItemType.TS_SQL_Select:
        result = "Select";
        break;
      case VEItemType.SQL_Update:
        result = "Update";
        break;
      case VEItemType.TS_SQL_UpdateText:
        result = "UpdateText";
        break;
      case VEItemType.TS_SQL_WriteText:
        result = "WriteText";
        break;
      case VEItemType.TS_SQL_Drop:
        result = "Drop";
        break;
      case VEItemType.TS_SQL_Alter:
        result = "Alter";
        break;
      case VEItemType.TS_Column:
      case VEItemType.TS_Database:
      case VEItemType.TS_Function:
      case VEItemType.TS_Procedure:
      case VEItemType.TS_Table:
      case VEItemType.TS_View:
        break;
    }
    return result;
  }

  /// <summary>
  /// Unlike the drop, alter and CTE creators, the position comes from the statement keyword token
  /// passed in rather than from LT(1).
  /// </summary>
  private VEParserItemBase CreateDMLStatementItem(IToken dmlStatement, VEItemType statementType, VEItemType displayIconType) {
    VEParserItemBase currentScope = GetCurrentScope();
    int lastItemCount = GetLastItemCount(currentScope, statementType, displayIconType);
    counter = lastItemCount + 1;
    VESqlServerItem item = new VESqlServerItem();
    item.Name = GetDMLStatementName(displayIconType);
    // Must run after counter is set above, because the id suffix reads that field.
    string uniqueParserString = GetUniqueParserString(currentScope, displayIconType);
    item.SourceCodeExtractedId = SourceCodeId;
    item.Type = statementType;
    item.SetAttribute(VEAttributeType.DisplayIcon, ((int)displayIconType).ToString());
    if (currentScope is VESqlServerItem parent) {
      item.Parent = parent;
    }
    item.ParentId = currentScope.ParserId;
    item.ParserId = currentScope.ParserId + "|" + uniqueParserString;
    if (!currentScope.Children.ContainsKey(item.ParserId)) {
      currentScope.Children.Add(item.ParserId, item);
    }
    // If the numbered id already exists in Declarations, the stored item is reused and only its
    // position is updated.
    if (!MyApplication.Declarations.TryGetValue(item.ParserId, out var existingItem)) {
      MyApplication.Declarations.Add(item.ParserId, item);
    } else {
      item = existingItem;
    }
    item.StartIndex = dmlStatement.StartIndex;
    item.EndIndex = dmlStatement.StopIndex;
    item.LineNumber = dmlStatement.Line;
    item.CharPositionInLine = dmlStatement.CharPositionInLine;
    item.FullName = currentScope.Name + "." + item.Name;
    OpenItemScope(item);
    return item;
  }

  /// <summary>
  /// The result depends only on the icon type and the shared counter field, for example "Insert_2"
  /// when counter is 2.
  /// </summary>
  private string GetUniqueParserString(VEParserItemBase parentItem, VEItemType displayIconType) {
    return GetDMLStatementName(displayIconType) + "_" + counter;
  }

  /// <summary>
  /// Counts children of the scope whose Type matches and whose display icon attribute equals the
  /// icon's integer value as text. For example, two Select children with the select icon give 2.
  /// </summary>
  private int GetLastItemCount(VEParserItemBase parentItem, VEItemType itemType, VEDisplayIconType displayIconType) {
    int count = 0;
    IEnumerable<VEParserItemBase> itemsOfType = from x in parentItem.Children.Values
      where x.Type == itemType
      select x;
    foreach (VEParserItemBase item in itemsOfType) {
      if (item.Attributes.FirstOrDefault((VEParserAttributeBase y) => y.AttributeType == VEAttributeType.DisplayIcon).Value == ((int)displayIconType).ToString()) {
        count++;
      }
    }
    return count;
  }

  /// <summary>
  /// Returns true only when the current scope starts at the same line and column as the given token
  /// and the source id matches prevSourceCodeId. This lets a caller see that the open scope was
  /// created at this very token.
  /// </summary>
  private bool CheckForSelectStatement(IToken dmlStatement) {
    bool result = false;
    VEParserItemBase currentScope = GetCurrentScope();
    if (currentScope.LineNumber == dmlStatement.Line && currentScope.CharPositionInLine == dmlStatement.CharPositionInLine && prevSourceCodeId == SourceCodeId) {
      result = true;
    }
    return result;
  }
}
}

#pragma warning restore 219, 168
