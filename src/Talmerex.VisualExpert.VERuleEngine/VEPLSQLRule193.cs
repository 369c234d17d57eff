/*
 * Finds PL/SQL items that nothing else uses. It works over all parsed items at once through
 * GlobalProcess rather than per source, so Process does no work. FindUnusedComponents casts each
 * item to VESqlServerItem and routes it. Component-like types (triggers, functions, procedure
 * definitions, services, tables and others) go to CheckUnusedComponents, which looks at incoming
 * references. Every other type goes to CheckUnusedItems, which looks at the parent and at external
 * links. A finding is not returned in a list but attached to the item itself through
 * CreateCodeRuleLink.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using System.Linq;
using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule193 : VECodeRule, IVEGlobalRule
    {
        public VEPLSQLRule193()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {
            TechDebt = 2;
        }

        public VEPLSQLRule193(VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Text,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            return base.Doc_GetNonCompliantCode();
        }

        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override string Description
        {
            get
            {
                return "Unused components";
            }
        }


        public override void Process(VERuleData data)
        {

        }

        /// <summary>
        /// Returns without work when IsNullOrEmpty holds for the cast input; otherwise its Items
        /// are examined in order.
        /// </summary>
        public void GlobalProcess(object input)
        {
            var data = input as VEPLSQLGlobalRuleInput;
            if (data.IsNullOrEmpty())
            {
                return;
            }

            FindUnusedComponents(data.Items);
        }

        private void FindUnusedComponents(List<VEParserItemBase> allItems)
        {
            // Failures are contained per item: an exception skips only that item, and only the
            // first exception in a run is traced, so repeated errors do not flood the log.
            bool haveErrors = false;
            foreach (var item in allItems)
            {
                try
                {
                    var urItem = item as VESqlServerItem;
                    if (urItem == null)
                    {
                        continue;
                    }
                    IsUnusedComponents(urItem);
                }
                catch(Exception ex)
                {
                    if (!haveErrors)
                    {
                        haveErrors = true;
                        VETraceHelper.WriteException(ex);
                    }
                }
            }
        }


        private void IsUnusedComponents(VESqlServerItem urItem)
        {                                    
            if (IsValidItemTypeForUnusedComponents(urItem.Type))
            {             
                if (CheckUnusedComponents(urItem))
                {
                    FailResults(urItem);
                }       
            }
            else
            {
                if (CheckUnusedItems(urItem))
                {
                    FailResults(urItem);    
                }
            }
        }


        /// <summary>
        /// Decides whether an item that is not component-like is unused. Stored procedures are
        /// considered only when they have a DStatement attribute. Variables, procedure declarations
        /// and events are never reported. All other types fall through to the parent test.
        /// </summary>
        private bool CheckUnusedItems(VESqlServerItem item)
        {
            switch(item.Type)
            {
                case VEItemType.StoredProcedure:
                {
                        if (!item.Attributes.Any(a => a.AttributeType == VEAttributeType.DStatement))
                        {
                            return false;
                        }

                        break;
                }
                case VEItemType.CreateVariable:
                case VEItemType.ProcedureDecl:
                case VEItemType.Event:
                {
                        return false;
                }
            }

            // An item is reported only when it sits directly under a component, trigger, service,
            // procedure definition or function and HasExternalLink(false) is false. A top-level
            // item with no parent is never reported.
            if (item.Parent == null)
            {
                return false;
            }

            if ((item.Parent.Type == VEItemType.Component
                                        || item.Parent.Type == VEItemType.Trigger
                                        || item.Parent.Type == VEItemType.Service
                                        || item.Parent.Type == VEItemType.ProcedureDef
                                        || item.Parent.Type == VEItemType.Function)
                                        && !item.HasExternalLink(false))
            {
                return true;
            }
            
            return false;
        }


        /// <summary>
        /// Builds a match over the item's span with the item's own source id, then links the match
        /// to the item through CreateCodeRuleLink instead of adding it to a result list.
        /// </summary>
        private void FailResults(VESqlServerItem urItem)
        {
            var result = new SearchMatch(VERuleID, urItem.StartIndex, urItem.EndIndex, urItem.LineNumber, urItem.CharPositionInLine, urItem.SourceCodeExtractedId);
            result.ReferencedRule = this;
            urItem.CreateCodeRuleLink(result, true);            
        }        

        /// <summary>
        /// Returns true when the item is unused. Any external link reported by
        /// HasExternalLink(true) marks the item as used before any type-specific test runs.
        /// </summary>
        private bool CheckUnusedComponents(VESqlServerItem item)
        {
            if (item.HasExternalLink(true))
            {
                return false;
            }

            // A trigger counts as used when some statement elsewhere can fire it. The events named
            // in its declaration header are matched against statements that reference the same
            // objects.
            if (item.Type == VEItemType.Trigger)
            {
                var commandText = item.GetAttributeValue(VEAttributeType.DeclarationProperty);
                bool isInsertEvent = false;
                bool isUpdateEvent = false;
                bool isDeleteEvent = false;

                if (!string.IsNullOrEmpty(commandText))
                {
                    // Keeps the text before " on", reading line breaks as spaces, or the first line
                    // when a multi-line declaration has no " on"; the events are read from that header.
                    if (commandText.Trim().IndexOf("\n") > 0)
                    {
                        commandText = commandText.Trim().ToLower();
                        var header = commandText.Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ');
                        commandText = header.IndexOf(" on") > 0
                            ? header.Substring(0, header.IndexOf(" on"))
                            : commandText.Substring(0, commandText.IndexOf("\n"));
                    }
                    else
                    {
                        commandText = commandText.Trim().ToLower();
                        // When a single-line declaration has no " on", the whole trimmed text is kept.
                        commandText = commandText.IndexOf(" on") > -1 ? commandText.Substring(0, commandText.IndexOf(" on")) : commandText;
                    }

                    // Worked example: "CREATE OR REPLACE TRIGGER trg BEFORE INSERT OR UPDATE ON
                    // emp" is lowered and cut to "create or replace trigger trg before insert or
                    // update", so the insert and update flags are set and the delete flag is not.
                    if (commandText.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
                    {
                        isInsertEvent = true;
                    }
                    if (commandText.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
                    {
                        isUpdateEvent = true;
                    }
                    if (commandText.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
                    {
                        isDeleteEvent = true;
                    }
                }

                bool res = false;
                // Follows the trigger's SqlReferenceLink destinations, then every item that links
                // into each destination, keeping SQL statements, procedure declarations and
                // methods. The first destination whose referrers include a statement of a matching
                // event kind ends the search and marks the trigger as used.
                var destItems = item.GetDestinationItemsBySourceLinkByType(VELinkType.SqlReferenceLink);
                if (destItems != null && destItems.Count > 0)
                {
                    foreach (var elem in destItems)
                    {
                        var sourceItems = elem.GetSourceItemsByLinkDestination();
                        if (sourceItems != null && sourceItems.Count > 0)
                        {
                            var items = sourceItems.FindAll(X => X.Type == VEItemType.SqlStatement
                                         || X.Type == VEItemType.ProcedureDecl
                                         || X.Type == VEItemType.Method);
                            if (isInsertEvent && items.HasInsertSqlStatements())
                            {
                                res = true;
                                break;
                            }

                            if (isUpdateEvent && items.HasUpdateSqlStatements())
                            {
                                res = true;
                                break;
                            }

                            if (isDeleteEvent && items.HasDeleteSqlStatements())
                            {
                                res = true;
                                break;
                            }

                        }
                    }
                }

                // A trigger with no readable events, no referenced items or no matching statement
                // falls through to the final true and is reported.
                if (res)
                {
                    return false;
                }
            }
            else
            {
                // For other component-like items, use is judged through the interface item.
                // Whatever still links into it, after removing entries that share this item's own
                // HierarchyId, shows the item is used. With no interface item, or no remaining
                // referrers, the item is reported.
                var interfaceItem = item.GetInterfaceItem();
                if (interfaceItem != null)
                {
                    var results = interfaceItem.GetSourceItemsByLinkDestination();
                            
                    if (results != null && results.Count > 0)
                    {
                        results.RemoveAll(X => X.HierarchyId == item.HierarchyId);
                        if (results.Count > 0)
                        {
                            return false;
                        }
                    }
                }
              
            }


            return true;
        }

        /// <summary>
        /// Selects the types that are judged by incoming references (CheckUnusedComponents) rather
        /// than by parent and external links (CheckUnusedItems).
        /// </summary>
        private bool IsValidItemTypeForUnusedComponents(VEItemType type)
        {
            switch (type)
            {
                case VEItemType.JavaMethod:
                case VEItemType.File:
                case VEItemType.CSSFileReference:
                case VEItemType.Component:
                case VEItemType.Service:
                case VEItemType.ProcedureDef:
                case VEItemType.Function:
                case VEItemType.Trigger:
                case VEItemType.CreateConstant:
                case VEItemType.ParserTable:
                case VEItemType.DBRootExternal:
                case VEItemType.DBProcedureExternal:
                    return true;
            }

            return false;
        }
    }
}
