/*
 * Builds the code-review dashboard entries for one documentation node. The caller passes the node
 * and the object category it stands for. Each child node's icon then picks a rule, and that rule's
 * stored result file is read through the inherited GetData<T>. A child becomes a VEDashboardItem
 * only when its rule returned at least one listing; the item carries that count, a link to the
 * child's HTML page and a description taken from its icon. Results are looked up against this
 * template's own VEItem, so VEItem and Context must be set before GetDashboardItems is called.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate
{
    /// <summary>
    /// Dashboard template for one item. Base-class GetData&lt;T&gt; creates instances with new(),
    /// sets Context and VEItem, then calls Init. Clone produces the same blank shape, with nothing
    /// set.
    /// </summary>
    public class VECodeReviewDashboardData : VEDocDataTemplate
    {
        /// <summary>
        /// Static identifier for this template kind; Id returns it for every instance.
        /// </summary>
        public static new VEDataTemplateType GlobalId = VEDataTemplateType.VECodeReviewDashboardData;

        /// <summary>
        /// Overrides the base Id, which otherwise reports VEDataTemplateType.None, so code holding
        /// only the base type can tell this template apart.
        /// </summary>
        public override VEDataTemplateType Id
        {
            get
            {
                return GlobalId;
            }
        }

        /// <summary>
        /// Returns a fresh instance with VEItem and Context unset, since nothing is copied from
        /// this one. The caller must assign both before use, and Context before any GetData call.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new VECodeReviewDashboardData();
        }

        /// <summary>
        /// Runs after GetData&lt;T&gt; has set Context and VEItem; it adds nothing to the base
        /// hook, which is empty.
        /// </summary>
        protected override void Init()
        {
            base.Init();
        }

        /// <summary>
        /// Reads through to the wrapped VEItem on every access, so it throws NullReferenceException
        /// while VEItem is unset, for example on a fresh Clone.
        /// </summary>
        public String Name
        {
            get { return VEItem.Name; }
        }

        /// <summary>
        /// Same read-through as Name. This is the wrapped item's own icon, not the category passed
        /// to GetDashboardItems.
        /// </summary>
        public VEDisplayIconType DisplayIcon
        {
            get { return VEItem.DisplayIcon; }
        }

        /// <summary>
        /// Returns one dashboard entry per child of node whose rule has findings, in the order of
        /// node.Children. The type argument picks the macro family, and each child's DisplayIcon
        /// picks the rule within it; node itself is used only for its Children. Example: a PBWindow
        /// node has children for unused and duplicated components whose result files hold 4 and 0
        /// listings; this yields a single item with Count 4. Exceptions from opening or
        /// deserializing a result file are not caught here and reach the caller.
        /// </summary>
        public List<VEDashboardItem> GetDashboardItems(VEDocNode node, VEDisplayIconType type)
        {
            // Starts empty and is returned as is when type matches no case, when node has no
            // children, or when every rule came back empty, so callers never get null.
            List<VEDashboardItem> items = new List<VEDashboardItem>();

            // Switches on the type argument rather than node.DisplayIcon, so the caller decides
            // the category. If the category passed does not match the node, its children read
            // another category's results: an unused-component child under PBMenu reads
            // PB_GetUnusedMenus.
            switch (type)
            {
                // Windows support six rules: unused, duplicated, large-script, uncommented-script,
                // empty-method and naming-convention findings, each read from its own macro
                // result.
                case VEDisplayIconType.PBWindow:
                    // Each child opens and fully deserializes its result file with no caching. Two
                    // children with the same icon read the same file twice and report the same
                    // count.
                    foreach (VEDocNode child in node.Children)
                    {
                        // Starts empty, so a child whose icon matches no case below keeps Count 0
                        // and produces no entry.
                        List<VEItemListing> list = new List<VEItemListing>();

                        // The child's own icon names the rule it reports. The enum value chooses
                        // which macro is queried, not the child's name or file.
                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_UnusedComponent:
                                // The one-argument GetData resolves the macro against this
                                // template's VEItem, not against the child, and uses the enum
                                // member's name as the macro key. When no result file exists for
                                // that key it returns an empty list, which leaves the child out.
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUnusedWindows.ToString());
                                break;
                            case VEDisplayIconType.Doc_DuplicateComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetDuplicatedWindows.ToString());
                                break;
                            case VEDisplayIconType.Doc_LargeScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetLargeScriptWindows.ToString());
                                break;
                            case VEDisplayIconType.Doc_UncommentedScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUncommentedScriptsWindow.ToString());
                                break;
                            case VEDisplayIconType.Doc_EmptyMethod:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetEmptyMethodsWindow.ToString());
                                break;
                            case VEDisplayIconType.Doc_NamingConventions:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUnnamedWindows.ToString());
                                break;
                        }

                        // Children with no findings are dropped, so a rule with zero results never
                        // shows up as an entry with Count 0.
                        if (list.Count > 0)
                        {
                            // Count is the number of listings the rule returned; Name comes from
                            // the child node, not from any listing. HyperlinkLocation adds ".html"
                            // only when the file name lacks it: "page" becomes "page.html" while
                            // "page.html" is kept. The check is case-sensitive, so "page.HTML"
                            // becomes "page.HTML.html", and a null FileName throws here. Every PB
                            // category passes false to GetDescriptionFromDisplayIcon; the database
                            // categories pass true.
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, false)
                            });
                        }
                    }
                    // The cases share no code, so a change to how entries are built must be
                    // repeated in every case below.
                    break;
                // User objects use the same six rules as windows, mapped to the user-object
                // macros; the entry-building block is the same as in the window case.
                case VEDisplayIconType.PBUserObject:
                    foreach (VEDocNode child in node.Children)
                    {
                        List<VEItemListing> list = new List<VEItemListing>();

                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_UnusedComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUnusedUserObjects.ToString());
                                break;
                            case VEDisplayIconType.Doc_DuplicateComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetDuplicatedUserObjects.ToString());
                                break;
                            case VEDisplayIconType.Doc_LargeScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetLargeScriptUserObjects.ToString());
                                break;
                            case VEDisplayIconType.Doc_UncommentedScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUncommentedScriptsUserObject.ToString());
                                break;
                            case VEDisplayIconType.Doc_EmptyMethod:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetEmptyMethodsUserObject.ToString());
                                break;
                            case VEDisplayIconType.Doc_NamingConventions:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUnnamedUserObjects.ToString());
                                break;
                        }

                        if (list.Count > 0)
                        {
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, false)
                            });
                        }
                    }
                    break;
                // Data windows support only the unused and duplicated rules. Example: children
                // with Doc_UnusedComponent (2 listings), Doc_DuplicateComponent (0) and
                // Doc_LargeScript give one entry with Count 2; the large-script child never
                // queries anything and keeps the empty list.
                case VEDisplayIconType.PBDataWindow:
                    foreach (VEDocNode child in node.Children)
                    {
                        List<VEItemListing> list = new List<VEItemListing>();

                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_UnusedComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUnusedDataWindows.ToString());
                                break;
                            case VEDisplayIconType.Doc_DuplicateComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetDuplicatedDataWindows.ToString());
                                break;
                        }

                        // At most one entry comes from each child, so two children carrying the
                        // same icon yield two entries with identical counts.
                        if (list.Count > 0)
                        {
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, false)
                            });
                        }
                    }
                    break;
                // Menus follow the window pattern with all six rules, each resolved to a
                // menu-specific macro.
                case VEDisplayIconType.PBMenu:
                    foreach (VEDocNode child in node.Children)
                    {
                        List<VEItemListing> list = new List<VEItemListing>();

                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_UnusedComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUnusedMenus.ToString());
                                break;
                            case VEDisplayIconType.Doc_DuplicateComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetDuplicatedMenus.ToString());
                                break;
                            case VEDisplayIconType.Doc_LargeScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetLargeScriptMenus.ToString());
                                break;
                            case VEDisplayIconType.Doc_UncommentedScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUncommentedScriptsMenu.ToString());
                                break;
                            case VEDisplayIconType.Doc_EmptyMethod:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetEmptyMethodsMenu.ToString());
                                break;
                            case VEDisplayIconType.Doc_NamingConventions:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUnnamedMenus.ToString());
                                break;
                        }

                        if (list.Count > 0)
                        {
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, false)
                            });
                        }
                    }
                    break;
                // Function objects take all six rules as well, mapped to the function-object
                // macros listed below.
                case VEDisplayIconType.PBFunction:
                    foreach (VEDocNode child in node.Children)
                    {
                        List<VEItemListing> list = new List<VEItemListing>();

                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_UnusedComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUnusedFunctionObjectsDoc.ToString());
                                break;
                            case VEDisplayIconType.Doc_DuplicateComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetDuplicatedFunctionObjects.ToString());
                                break;
                            case VEDisplayIconType.Doc_LargeScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetLargeScriptFunctionObjects.ToString());
                                break;
                            case VEDisplayIconType.Doc_UncommentedScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUncommentedScriptsFunctionObject.ToString());
                                break;
                            case VEDisplayIconType.Doc_EmptyMethod:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetEmptyMethodsFunctionObject.ToString());
                                break;
                            case VEDisplayIconType.Doc_NamingConventions:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUnnamedFunctionObjects.ToString());
                                break;
                        }

                        if (list.Count > 0)
                        {
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, false)
                            });
                        }
                    }
                    break;
                // Structures accept the same six rules, each with its structure macro.
                case VEDisplayIconType.PBStructure:
                    foreach (VEDocNode child in node.Children)
                    {
                        List<VEItemListing> list = new List<VEItemListing>();

                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_UnusedComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUnusedStructures.ToString());
                                break;
                            case VEDisplayIconType.Doc_DuplicateComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetDuplicatedStructures.ToString());
                                break;
                            case VEDisplayIconType.Doc_LargeScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetLargeScriptStructures.ToString());
                                break;
                            case VEDisplayIconType.Doc_UncommentedScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUncommentedScriptsStructure.ToString());
                                break;
                            case VEDisplayIconType.Doc_EmptyMethod:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetEmptyMethodsStructure.ToString());
                                break;
                            case VEDisplayIconType.Doc_NamingConventions:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUnnamedStructures.ToString());
                                break;
                        }

                        if (list.Count > 0)
                        {
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, false)
                            });
                        }
                    }
                    break;
                // Application objects accept the same six rules, read from the application-object
                // macros. This is the last case that passes false for the description flag.
                case VEDisplayIconType.PBApplicationObject:
                    foreach (VEDocNode child in node.Children)
                    {
                        List<VEItemListing> list = new List<VEItemListing>();

                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_UnusedComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUnusedApplicationObjects.ToString());
                                break;
                            case VEDisplayIconType.Doc_DuplicateComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetDuplicatedApplicationObjects.ToString());
                                break;
                            case VEDisplayIconType.Doc_LargeScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetLargeScriptApplicationObjects.ToString());
                                break;
                            case VEDisplayIconType.Doc_UncommentedScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUncommentedScriptsApplicationObject.ToString());
                                break;
                            case VEDisplayIconType.Doc_EmptyMethod:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetEmptyMethodsApplicationObject.ToString());
                                break;
                            case VEDisplayIconType.Doc_NamingConventions:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PB_GetUnnamedApplicationObjects.ToString());
                                break;
                        }

                        if (list.Count > 0)
                        {
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, false)
                            });
                        }
                    }
                    break;
                // The database category has its own rule set: missing primary keys, missing
                // indexes, unused indexes and unused tables. All four come from VEDBDocMacroType
                // rather than VEPBDocMacroType, and here Doc_UnusedComponent counts tables.
                case VEDisplayIconType.Database:
                    foreach (VEDocNode child in node.Children)
                    {
                        List<VEItemListing> list = new List<VEItemListing>();

                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_MissingPrimaryKey:
                                list = GetData<VEItemListing>(VEDBDocMacroType.DB_GetMissingPrimaryKey.ToString());
                                break;
                            case VEDisplayIconType.Doc_MissingIndex:
                                // This reads the table variant of the missing-index rule; the
                                // DB_View case maps the same icon to DB_GetMissingIndexView.
                                list = GetData<VEItemListing>(VEDBDocMacroType.DB_GetMissingIndexTable.ToString());
                                break;
                            case VEDisplayIconType.Doc_UnusedIndex:
                                list = GetData<VEItemListing>(VEDBDocMacroType.DB_GetUnusedIndexTables.ToString());
                                break;
                            case VEDisplayIconType.Doc_UnusedComponent:
                                list = GetData<VEItemListing>(VEDBDocMacroType.DB_GetUnusedTables.ToString());
                                break;
                        }

                        if (list.Count > 0)
                        {
                            // From this case on, entries pass true to
                            // GetDescriptionFromDisplayIcon. An icon shared with the PB
                            // categories, such as Doc_UnusedComponent, is therefore described with
                            // the flag set.
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, true)
                            });
                        }
                    }
                    break;
                // Views support three rules. Missing-index and unused findings come from
                // VEDBDocMacroType, while naming findings come from a TS_ macro in
                // VEPBDocMacroType; any other icon yields nothing.
                case VEDisplayIconType.DB_View:
                    foreach (VEDocNode child in node.Children)
                    {
                        List<VEItemListing> list = new List<VEItemListing>();

                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_MissingIndex:
                                list = GetData<VEItemListing>(VEDBDocMacroType.DB_GetMissingIndexView.ToString());
                                break;
                            case VEDisplayIconType.Doc_UnusedComponent:
                                list = GetData<VEItemListing>(VEDBDocMacroType.DB_GetUnusedViews.ToString());
                                break;
                            case VEDisplayIconType.Doc_NamingConventions:
                                // Only the TS_ list is read for view naming. No PL_ list is
                                // merged, unlike procedures, functions and triggers.
                                list = GetData<VEItemListing>(VEPBDocMacroType.TS_GetViewsNotFollowingNamingConventions.ToString());
                                break;
                        }

                        if (list.Count > 0)
                        {
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, true)
                            });
                        }
                    }
                    break;
                // Procedures support six rules, including Doc_UnusedVariables, which none of the
                // PB categories handle.
                case VEDisplayIconType.DB_Procedure:
                    foreach (VEDocNode child in node.Children)
                    {
                        List<VEItemListing> list = new List<VEItemListing>();

                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_UnusedComponent:
                                // The unused, uncommented, large-script and empty rules come from
                                // Doc_ macros in VEPBDocMacroType.
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetUnusedProcedures.ToString());
                                break;
                            case VEDisplayIconType.Doc_UncommentedScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetUncommentedScriptsProcedure.ToString());
                                break;
                            case VEDisplayIconType.Doc_LargeScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetLargeScriptsProcedure.ToString());
                                break;
                            case VEDisplayIconType.Doc_EmptyMethod:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetEmptyProcedures.ToString());
                                break;
                            case VEDisplayIconType.Doc_UnusedVariables:
                                // Unused-variable findings come from the PL_ macro alone; no TS_
                                // list is added for this rule.
                                list = GetData<VEItemListing>(VEPBDocMacroType.PL_GetUnusedVariablesProcedures.ToString());
                                break;
                            case VEDisplayIconType.Doc_NamingConventions:
                                // Naming findings merge two sources: the PL_ list is fetched first
                                // and the TS_ list is appended with AddRange. Count is therefore
                                // their sum; 3 PL and 2 TS results give Count 5. Listings present
                                // in both are counted twice, and the entry appears when either
                                // source is non-empty.
                                list = GetData<VEItemListing>(VEPBDocMacroType.PL_GetProceduresNotFollowingNamingConventions.ToString());
                                list.AddRange(GetData<VEItemListing>(VEPBDocMacroType.TS_GetProceduresNotFollowingNamingConventions.ToString()));
                                break;
                        }

                        if (list.Count > 0)
                        {
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, true)
                            });
                        }
                    }
                    break;
                // Database functions mirror procedures: six rules, with unused-variable findings
                // and a naming count merged from the PL_ and TS_ macros.
                case VEDisplayIconType.DB_Function:
                    foreach (VEDocNode child in node.Children)
                    {
                        List<VEItemListing> list = new List<VEItemListing>();

                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_UnusedComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetUnusedFunctions.ToString());
                                break;
                            case VEDisplayIconType.Doc_UncommentedScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetUncommentedScriptsFunction.ToString());
                                break;
                            case VEDisplayIconType.Doc_LargeScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetLargeScriptsFunction.ToString());
                                break;
                            case VEDisplayIconType.Doc_EmptyMethod:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetEmptyFunctions.ToString());
                                break;
                            case VEDisplayIconType.Doc_UnusedVariables:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PL_GetUnusedVariablesFunctions.ToString());
                                break;
                            case VEDisplayIconType.Doc_NamingConventions:
                                // Same PL_-then-TS_ merge as for procedures; Count is the combined
                                // length of both lists.
                                list = GetData<VEItemListing>(VEPBDocMacroType.PL_GetFunctionsNotFollowingNamingConventions.ToString());
                                list.AddRange(GetData<VEItemListing>(VEPBDocMacroType.TS_GetFunctionsNotFollowingNamingConventions.ToString()));
                                break;
                        }

                        if (list.Count > 0)
                        {
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, true)
                            });
                        }
                    }
                    break;
                // Triggers use the same six rules as procedures and functions, mapped to trigger
                // macros.
                case VEDisplayIconType.DB_Trigger:
                    foreach (VEDocNode child in node.Children)
                    {
                        List<VEItemListing> list = new List<VEItemListing>();

                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_UnusedComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetUnusedTriggers.ToString());
                                break;
                            case VEDisplayIconType.Doc_UncommentedScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetUncommentedScriptsTrigger.ToString());
                                break;
                            case VEDisplayIconType.Doc_LargeScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetLargeScriptsTrigger.ToString());
                                break;
                            case VEDisplayIconType.Doc_EmptyMethod:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetEmptyTriggers.ToString());
                                break;
                            case VEDisplayIconType.Doc_UnusedVariables:
                                list = GetData<VEItemListing>(VEPBDocMacroType.PL_GetUnusedVariablesTriggers.ToString());
                                break;
                            case VEDisplayIconType.Doc_NamingConventions:
                                // The naming count again sums the PL_ and TS_ trigger lists.
                                list = GetData<VEItemListing>(VEPBDocMacroType.PL_GetTriggersNotFollowingNamingConventions.ToString());
                                list.AddRange(GetData<VEItemListing>(VEPBDocMacroType.TS_GetTriggersNotFollowingNamingConventions.ToString()));
                                break;
                        }

                        if (list.Count > 0)
                        {
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, true)
                            });
                        }
                    }
                    break;
                // Sequences support four rules. There is no empty-method or unused-variable rule,
                // and naming findings come only from the TS_ macro.
                case VEDisplayIconType.DB_Sequence:
                    foreach (VEDocNode child in node.Children)
                    {
                        List<VEItemListing> list = new List<VEItemListing>();

                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_UnusedComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetUnusedSequences.ToString());
                                break;
                            case VEDisplayIconType.Doc_UncommentedScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetUncommentedScriptsSequence.ToString());
                                break;
                            case VEDisplayIconType.Doc_LargeScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetLargeScriptsSequence.ToString());
                                break;
                            case VEDisplayIconType.Doc_NamingConventions:
                                list = GetData<VEItemListing>(VEPBDocMacroType.TS_GetSequencesNotFollowingNamingConventions.ToString());
                                break;
                        }

                        if (list.Count > 0)
                        {
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, true)
                            });
                        }
                    }
                    break;
                // Types support three rules: unused, uncommented and TS_ naming conventions.
                // Large-script and empty-method icons produce no entry.
                case VEDisplayIconType.DB_Type:
                    foreach (VEDocNode child in node.Children)
                    {
                        List<VEItemListing> list = new List<VEItemListing>();

                        switch (child.DisplayIcon)
                        {
                            case VEDisplayIconType.Doc_UnusedComponent:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetUnusedTypes.ToString());
                                break;
                            case VEDisplayIconType.Doc_UncommentedScript:
                                list = GetData<VEItemListing>(VEPBDocMacroType.Doc_GetUncommentedScriptsType.ToString());
                                break;
                            case VEDisplayIconType.Doc_NamingConventions:
                                list = GetData<VEItemListing>(VEPBDocMacroType.TS_GetTypesNotFollowingNamingConventions.ToString());
                                break;
                        }

                        if (list.Count > 0)
                        {
                            items.Add(new VEDashboardItem(child.Name)
                            {
                                Count = list.Count,
                                DisplayIcon = child.DisplayIcon,
                                HyperlinkLocation = child.FileName.EndsWith(".html") ? child.FileName : child.FileName + ".html",
                                Description = VEItemList.GetDescriptionFromDisplayIcon(child.DisplayIcon, true)
                            });
                        }
                    }
                    break;
                // Any other category returns the empty list without reading node.Children.
                default:
                    break;
            }



            // Never null; may be empty.
            return items;
        }
    }
}
