/*
 * Defines a base for macros with three kinds of shared helpers. At construction it stores the
 * macro's localized name and description for English, French, Japanese and Spanish in
 * globalizationMacros, read from resource files with English as the fallback. Its SQL helpers look
 * up related items, such as the server node or the enclosing procedure, in the per-analysis
 * VeItem_<AnalyseId> table. It also fills and styles ClosedXML worksheet cells. For AI macros,
 * GetAIResult gathers the item's source code and references, sends them through
 * VisualExpertAIRuntime, and turns the response into an AIOutput item with GetResultItem. That
 * item keeps the serialized output and the original item's hierarchy id, so it can itself be
 * passed back in later.
 */
using ClosedXML.Excel;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.AI.Common.Models;
using Talmerex.VisualExpert.AI.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using VisualExpert.AI.Common.Models;

namespace Talmerex.VisualExpert.Macros
{
    /// <summary>
    /// class for common macro base
    /// </summary>
    public abstract class CommonMacroBase : VEMacroBase, IVCommonMacroBase
    {
        #region Attributes
        /// <summary>
        /// VEItemType supported by macros with full source code cached etc.(PBANALYSIS, TSANALYSIS etc
        /// </summary>
        private List<VEItemType> pbFullSourceCode = new List<VEItemType>() {
            VEItemType.PBAnalysis, VEItemType.TSProject,
            VEItemType.TSAnalysis, VEItemType.PBAnalysis, VEItemType.DotNETAnalysis, VEItemType.CSAnalysis,
            VEItemType.PLAnalysis, VEItemType.ORAAnalysis };
        /// <summary>
        /// AI macro types whose result gets a comparison view between the item's original source
        /// and the code returned by the AI (see GetResultItem).
        /// </summary>
        private List<VEAIMacroType> requiredCodeDiffAIMacroTypes = new List<VEAIMacroType>()
        {
            VEAIMacroType.Explain, VEAIMacroType.CodeRuleSolution
        };
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="macroType"></param>
        /// <param name="SupportedVEItems"></param>
        /// <param name="Parameters"></param>
        public CommonMacroBase(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {
            // Runs in the constructor, so the localized texts exist before the macro is used. The
            // resource keys are built from this.Id, so they depend on the Id the base constructor
            // leaves behind.
            this.PopulateGlobalizationMacros();
        }
        #endregion

        #region Results
        /// <summary>
        /// A macro that works on one item at a time has no result for a selection of several items (the engine
        /// calls this only when several items are selected).
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A macro that works on a selection of items takes one item as a selection of one.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Wraps the item in a one-element list and passes it to the list overload. A derived
            // macro that overrides only the list overload therefore handles single items too;
            // without that override, the call reaches the overload above, which throws.
            return GetResultCore(new List<VEItemUI> { veitem });
        }
        #endregion

        #region Common Methods

        #region Macro translation

        /// <summary>
        /// Returns the language used
        /// </summary>
        internal static string TranslationLanguage { get; set; }


        #endregion
        #endregion

        /// <summary>
        /// Returns default resource manager
        /// </summary>
        /// <returns></returns>
        internal static ResourceManager GetDefaultResourceManager()
        {
            // Used only as a fallback when a key is missing or blank in the selected language. A
            // new ResourceManager is built on every call, and nothing caches it.
            var fullname = "Talmerex.VisualExpert.Macros.LanguageTranslationResources.EnglishTranslation";
            var assembly = typeof(Talmerex.VisualExpert.Macros.LanguageTranslationResources.EnglishTranslation).Assembly;
            ResourceManager resourceManager = new ResourceManager(fullname, assembly);
            return resourceManager;
        }


        /// <summary>
        /// Gets the ResourceManager depending on the selected language
        /// </summary>
        internal static ResourceManager GetResourceManager()
        {
            // Each call builds a new ResourceManager for VEUserLanguage.CurrentLanguage. The base
            // name is the fully qualified resource type, and the assembly comes from that same
            // type.
            ResourceManager resourceManager;
            switch (VEUserLanguage.CurrentLanguage)
            {
                case UserLanguage.EN:
                    resourceManager = new ResourceManager("Talmerex.VisualExpert.Macros.LanguageTranslationResources.EnglishTranslation", typeof(Talmerex.VisualExpert.Macros.LanguageTranslationResources.EnglishTranslation).Assembly);
                    break;

                case UserLanguage.FR:
                    resourceManager = new ResourceManager("Talmerex.VisualExpert.Macros.LanguageTranslationResources.FrenchTranslation", typeof(Talmerex.VisualExpert.Macros.LanguageTranslationResources.FrenchTranslation).Assembly);
                    break;

                case UserLanguage.JA:
                    resourceManager = new ResourceManager("Talmerex.VisualExpert.Macros.LanguageTranslationResources.JapaneseTranslation", typeof(Talmerex.VisualExpert.Macros.LanguageTranslationResources.JapaneseTranslation).Assembly);
                    break;
                case UserLanguage.ES:
                    resourceManager = new ResourceManager("Talmerex.VisualExpert.Macros.LanguageTranslationResources.SpanishTranslation", typeof(Talmerex.VisualExpert.Macros.LanguageTranslationResources.SpanishTranslation).Assembly);
                    break;
                // Any language without its own resource set gets the English resources, so the
                // method never returns null.
                default:
                    resourceManager = new ResourceManager("Talmerex.VisualExpert.Macros.LanguageTranslationResources.EnglishTranslation", typeof(Talmerex.VisualExpert.Macros.LanguageTranslationResources.EnglishTranslation).Assembly);
                    break;
            }
            return resourceManager;
        }

        /// <summary>
        /// Gets the ResourceManager depending on the selected language
        /// </summary>
        internal static ResourceManager GetResourceManager(UserLanguage userLanguage)
        {
            ResourceManager resourceManager;
            // Same mapping as the overload above, but for a language passed in, so all four
            // languages can be loaded no matter which one is current.
            switch (userLanguage)
            {
                case UserLanguage.EN:
                    resourceManager = new ResourceManager("Talmerex.VisualExpert.Macros.LanguageTranslationResources.EnglishTranslation", typeof(Talmerex.VisualExpert.Macros.LanguageTranslationResources.EnglishTranslation).Assembly);
                    break;

                case UserLanguage.FR:
                    resourceManager = new ResourceManager("Talmerex.VisualExpert.Macros.LanguageTranslationResources.FrenchTranslation", typeof(Talmerex.VisualExpert.Macros.LanguageTranslationResources.FrenchTranslation).Assembly);
                    break;

                case UserLanguage.JA:
                    resourceManager = new ResourceManager("Talmerex.VisualExpert.Macros.LanguageTranslationResources.JapaneseTranslation", typeof(Talmerex.VisualExpert.Macros.LanguageTranslationResources.JapaneseTranslation).Assembly);
                    break;
                case UserLanguage.ES:
                    resourceManager = new ResourceManager("Talmerex.VisualExpert.Macros.LanguageTranslationResources.SpanishTranslation", typeof(Talmerex.VisualExpert.Macros.LanguageTranslationResources.SpanishTranslation).Assembly);
                    break;
                // Values outside EN, FR, JA and ES fall back to the English resources.
                default:
                    resourceManager = new ResourceManager("Talmerex.VisualExpert.Macros.LanguageTranslationResources.EnglishTranslation", typeof(Talmerex.VisualExpert.Macros.LanguageTranslationResources.EnglishTranslation).Assembly);
                    break;
            }
            return resourceManager;
        }

        /// <summary>
        /// Sets resources in the selected language
        /// </summary>
        protected override void SetLanguageCore()
        {
            ResourceManager resourceManager = GetResourceManager();
            if (resourceManager != null)
            {
                // Writes the current language's texts straight into Name and Description, using
                // the English fallback described in SetMacroDetails.
                SetMacroDetails(resourceManager);
            }
            else
            {
                this.Name = "<Not Translated>" + this.Id;
                this.Description = "<Not Translated>" + this.Id;
            }
        }

        /// <summary>
        /// Populates specified resources
        /// </summary>
        private void PopulateGlobalizationMacros()
        {
            // The four Add calls run in order inside one try block. If a lookup throws, for
            // example because GetString finds no usable resources, the exception is logged and the
            // languages after the failing one are not added.
            try
            {
                //English
                globalizationMacros.Add(UserLanguage.EN, GetMacroNameDecription(GetResourceManager(UserLanguage.EN)));
                // Each entry holds the name and description already resolved for that language,
                // including any English fallback.
                globalizationMacros.Add(UserLanguage.FR, GetMacroNameDecription(GetResourceManager(UserLanguage.FR)));
                globalizationMacros.Add(UserLanguage.JA, GetMacroNameDecription(GetResourceManager(UserLanguage.JA)));
                globalizationMacros.Add(UserLanguage.ES, GetMacroNameDecription(GetResourceManager(UserLanguage.ES)));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Returns Name and description of the macro
        /// </summary>
        /// <param name="resourceManager"></param>
        /// <returns></returns>
        private MacroGlobalization GetMacroNameDecription(ResourceManager resourceManager)
        {
            // Builds a MacroGlobalization without touching the macro's own Name or Description;
            // SetMacroDetails applies the same rules to the instance.
            MacroGlobalization tr = new MacroGlobalization();
            // Keys take the form "VEM_" + Id + "_Name" and "VEM_" + Id + "_Description"; for Id
            // "X1" the name key is "VEM_X1_Name". Both values are read from the given manager
            // before any fallback.
            string name = resourceManager.GetString("VEM_" + this.Id + "_Name");
            string desc = resourceManager.GetString("VEM_" + this.Id + "_Description");
            // A null or whitespace-only value counts as missing, and found values are trimmed.
            if (!string.IsNullOrWhiteSpace(name))
                tr.Name = name.Trim();
            else
            {
                // The fallback to English reassigns resourceManager. This does not affect the
                // description, which was already read from the original manager above.
                resourceManager = GetDefaultResourceManager();
                name = resourceManager.GetString("VEM_" + this.Id + "_Name");
                if (!string.IsNullOrWhiteSpace(name))
                    tr.Name = name.Trim();
                else
                    tr.Name = "<Not Translated>" + this.Id;
            }
            // The description falls back on its own, so a translated name can sit beside an
            // English or "<Not Translated>" description.
            if (!string.IsNullOrWhiteSpace(desc))
                tr.Description = desc.Trim();
            else
            {
                resourceManager = GetDefaultResourceManager();
                desc = resourceManager.GetString("VEM_" + this.Id + "_Description");
                if (!string.IsNullOrWhiteSpace(desc))
                    tr.Description = desc.Trim();
                else
                    tr.Description = "<Not Translated>" + this.Id;
            }
            return tr;
        }

        /// <summary>
        /// Same lookup, trimming and fallback as GetMacroNameDecription: the given manager first,
        /// then English, then "&lt;Not Translated&gt;" + Id. The difference is that the results are
        /// assigned to this macro's Name and Description.
        /// </summary>
        private void SetMacroDetails(ResourceManager resourceManager)
        {
            string name = resourceManager.GetString("VEM_" + this.Id + "_Name");
            string desc = resourceManager.GetString("VEM_" + this.Id + "_Description");
            if (!string.IsNullOrWhiteSpace(name))
                this.Name = name.Trim();
            else
            {
                resourceManager = GetDefaultResourceManager();
                name = resourceManager.GetString("VEM_" + this.Id + "_Name");
                if (!string.IsNullOrWhiteSpace(name))
                    this.Name = name.Trim();
                else
                    this.Name = "<Not Translated>" + this.Id;
            }
            if (!string.IsNullOrWhiteSpace(desc))
                this.Description = desc.Trim();
            else
            {
                resourceManager = GetDefaultResourceManager();
                desc = resourceManager.GetString("VEM_" + this.Id + "_Description");
                if (!string.IsNullOrWhiteSpace(desc))
                    this.Description = desc.Trim();
                else
                    this.Description = "<Not Translated>" + this.Id;
            }
        }

        /// <summary>
        /// Gets the Nodes of a pbdynamicanalysis or pbprojectmergeanalysis corresponding to the Node parameter
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        internal string GetServerNodeHierarchyId(SqlConnection conn, VEItemUI veitem)
        {
            // The empty string stands for "no server node", which includes the case where
            // GetServerNode failed and logged an error.
            string hid = string.Empty;

            // Running the query is left to GetServerNode; this method only extracts the hierarchy
            // id.
            VEItemUI serverNode = GetServerNode(conn, veitem);

            if (serverNode != null)
            {
                hid = serverNode.HierarchyId;
            }
            return hid;
        }

        /// <summary>
        /// Get server node from lexe id
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="veitem"></param>
        /// <returns></returns>
        internal VEItemUI GetServerNode(SqlConnection conn, VEItemUI veitem)
        {
            VEItemUI node = null;
            try
            {
                // The query finds the selected item by hierarchy id and matches its name against
                // SourceCodeLocation.Name with LIKE, so wildcard characters in the item name act
                // as patterns. It then returns items whose ParserId is 'SqlServers_' or 'Oracles_'
                // followed by that location's Id. There is no ORDER BY.
                String query = @"Select viResult.*
                             From VeItem_{0} vi
                             Inner Join SourceCodeLocation scl on scl.Name COLLATE DATABASE_DEFAULT like vi.Name COLLATE DATABASE_DEFAULT
                             Inner Join VeItem_{0} viResult on (viResult.ParserId = ('SqlServers_'+ CONVERT(varchar(5), scl.Id)) or viResult.ParserId = ('Oracles_'+ CONVERT(varchar(5), scl.Id)) )
                             Where vi.Id = @hid ";

                // The table name cannot be a SQL parameter, so the analysis id is formatted into
                // it. The item id stays parameterized as @hid.
                query = string.Format(query, this.AnalyseId);

                // A cancellation here, like any failure of the query, is caught below and logged,
                // and the method returns null instead of propagating.
                this.CancelToken.ThrowIfCancellationRequested();
                // A null HierarchyId is sent as DBNull. "vi.Id = NULL" matches no row, so the
                // result is null.
                List<VEItemUI> veItemUIs = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, query, this.CancelToken, false, new[] { new SqlParameter("@hid", (object)veitem.HierarchyId ?? DBNull.Value) });
                if (veItemUIs.Count > 0)
                {
                    // When several server items match, the first row returned is used; which row
                    // comes first is not fixed by the query.
                    node = veItemUIs.First();
                }
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }

            return node;
        }

        /// <summary>
        /// Get parent container item (macro, program, function, procedure, etc)
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="veitem"></param>
        /// <returns></returns>
        internal VEItemUI GetContainerItem(SqlConnection conn, VEItemUI veitem)
        {
            // Stays null on failure; the successful path returns from inside the try block.
            VEItemUI containerItem = null;
            try
            {
                // A container here is any procedure, function, trigger or view type, as listed by
                // the engine's type helpers.
                var containerType = new List<VEItemType>();
                containerType.AddRange(this.AllProcedureTypes());
                containerType.AddRange(this.AllFunctionTypes());
                containerType.AddRange(this.AllTriggersTypes());
                containerType.AddRange(this.AllViewTypes());
                // Converts the enum values to their integer codes and joins them with commas, e.g.
                // codes 12 and 15 become "12,15". The result is inlined into the IN clause.
                string vtypes = string.Join(",", Array.ConvertAll(containerType.ToArray(), x => (int)x));
                // PATINDEX(... + '%', ...) = 1 keeps rows whose hierarchy path is a prefix of the
                // selected node's path, which means the node itself or one of its ancestors. For
                // example, '/1/4/' matches '/1/4/2/', but '/1/' does not match '/11/'. Rows with
                // SourceCodeExtracted_Id -1 are skipped.
                String query = $@"
DECLARE @hid_Specific HIERARCHYID 
SET @hid_Specific = @hid;

SELECT *
FROM [dbo].[VeItem_{this.AnalyseId}] veitem 
WHERE PATINDEX(veitem.Id.ToString() + '%', @hid_Specific.ToString()) = 1
and veitem.[SourceCodeExtracted_Id] <> -1
and veitem.VeItemType_Id In ({vtypes})";

                this.CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> veItemUIs = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, query, this.CancelToken, false, new[] { new SqlParameter("@hid", (object)veitem.HierarchyId ?? DBNull.Value) });
                // Takes the first matching row, or null when there is none. Because there is no
                // ORDER BY, which ancestor wins when several match is up to the database.
                VEItemUI node = veItemUIs.FirstOrDefault();

                return node;
            }
            catch (Exception ex)
            {

                // Failures, including cancellation, are logged and turned into a null result.
                VETraceHelper.WriteException(ex);
            }

            return containerItem;
        }

        /// <summary>
        /// Fills a cell of the worksheet with the specified value
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="value"></param>
        protected void FillCellValue(string row, string col, string value, IXLWorksheet sheet)
        {
            // Row and column arrive as numeric strings and are parsed with Convert.ToInt32, which
            // throws FormatException on non-numeric text. ClosedXML counts cells from 1, so row
            // "2" and column "3" address cell C2.
            sheet.Cell(Convert.ToInt32(row), Convert.ToInt32(col)).Value = value;
        }

        /// <summary>
        /// Applys a style to the cell of the worksheet
        /// </summary>
        /// <param name="style"></param>
        /// <param name="cellStyle"></param>
        protected void Applystyle(IXLStyle style, VEMatrixCellStyle cellStyle)
        {
            // Every case sets alignment, Calibri font, thin borders on all four sides and their
            // colours. Each odd/even pair differs only in fill: light blue (220, 230, 241) for
            // even and white for odd, which bands alternate rows and columns. A value with no case
            // leaves the style unchanged.
            switch (cellStyle)
            {
                // Bold white 16-pt text on blue with black borders. Rotation is reset to 0 here
                // because the header styles below rotate their text.
                case VEMatrixCellStyle.FixedColumnStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Alignment.SetTextRotation(0);
                    style.Font.Bold = true;
                    style.Font.FontSize = 16;
                    style.Font.FontColor = XLColor.White;
                    style.Fill.BackgroundColor = XLColor.FromArgb(79, 129, 189);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;

                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;

                // Left-aligned row label on the light-blue band; the border colour (149, 179, 215)
                // is shared by all member and header cells.
                case VEMatrixCellStyle.MemberRowFixedColEvenStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;

                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.FromArgb(220, 230, 241);
                    break;

                // Same as the even row label except for the white fill.
                case VEMatrixCellStyle.MemberRowFixedColOddStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;

                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.White;
                    break;

                // Data cells are centered, unlike the left-aligned fixed-column labels.
                case VEMatrixCellStyle.MemberRowEvenStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;

                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.FromArgb(220, 230, 241);
                    break;

                // Same as the even data cell except for the white fill.
                case VEMatrixCellStyle.MemberRowOddStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;

                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.White;
                    break;

                // Bold 17-pt black title on WhiteSmoke with black borders. Indent is reset to 0 so
                // the centering is not offset.
                case VEMatrixCellStyle.TitleStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Indent = 0;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = true;
                    style.Font.FontSize = 17;
                    style.Font.FontColor = XLColor.Black;
                    style.Fill.BackgroundColor = XLColor.WhiteSmoke;
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;

                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;

                // Column headers are rotated 90 degrees and aligned to the bottom, so long names
                // fit in narrow columns.
                case VEMatrixCellStyle.HeaderColEvenStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;
                    style.Alignment.SetTextRotation(90);
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;

                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.FromArgb(220, 230, 241);
                    break;

                // Same as the even header except for the white fill.
                case VEMatrixCellStyle.HeaderColOddStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;
                    style.Alignment.SetTextRotation(90);
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;

                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.White;
                    break;
            }
        }

        #region AI Explanation

        /// <summary>
        /// Returns true if the item is an AI output holding code rule fixes
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public bool IsAICodeRuleFixesOutput(VEItemUI veitem)
        {
            // True only for AIOutput items that carry AIOuputSourceFixes. GetResultItem adds that
            // attribute only to CodeRuleSolution results, where it holds the rule item's id.
            if (veitem.Type == VEItemType.AIOutput)
            {
                if (veitem.Attributes.ContainsKey(VEAttributeType.AIOuputSourceFixes))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns VEItem with output Attribute
        /// </summary>
        /// <param name="veitem"></param>
        /// <param name="macroType"></param>
        /// <returns></returns>
        public VEItemUI GetAIResult(VEItemUI veitem, VEAIMacroType macroType)
        {
            // Steps run in a fixed order: check the license, gather source and references, check
            // the connection, call the AI, build the result item, and then store custom data.
            // Either check can throw VECustomException before any request is sent.
            var request = new VisualExpertAIMessageRequest();

            // Runs before any source code is gathered. The message text comes from the current
            // language's resources.
            if (this.Engine.LicenseManager.CurrentAILicenseInfo == null)
            {
                string message = GetResourceManager().GetString("VEM_AI_LicenseNotFound");
                throw new VECustomException(message, ExceptionType.NoAILicense);
            }
            request.VEAILicenseId = this.Engine.LicenseManager.CurrentAILicenseInfo.AILicenseId;
            request.VEAIRepositoryId = this.Engine.LicenseManager.AIRepositoryId;
            request.ProjectId = this.Engine.CurrentProject.Id.ToString();
            request.ProjectName = this.Engine.CurrentProject.ProjectName;
            request.UserName = Engine.VESession.UserName;
            request.MacroType = macroType;
            string baseSourceCode;
            // baseSourceCode holds the original code of the item, or of the item an AIOutput
            // points to. GetResultItem uses it as a fallback output and as the base for the
            // comparison view.
            request.SourceCode = GetSourceCodeItem(veitem, out baseSourceCode);
            List<VEItemUI> validRefs = new List<VEItemUI>();
            // At most 3 referencing items are sent with code. validRefs receives the items found,
            // and after a successful call they are tagged below.
            request.SupportedReferences = GetVEItemRefernces(veitem, macroType, out validRefs, 3);
            request.RequestDate = DateTime.UtcNow; // The date and time of the link creation (ISO 8601, UTC 0).  Ex: 2023-10-11T05:53:19Z
            // A language outside the four cases leaves request.UserLanguage at its default value.
            switch (VEUserLanguage.CurrentLanguage)
            {
                case UserLanguage.EN:
                    request.UserLanguage = VEAILanguage.EN;
                    break;
                case UserLanguage.FR:
                    request.UserLanguage = VEAILanguage.FR;
                    break;
                case UserLanguage.ES:
                    request.UserLanguage = VEAILanguage.ES;
                    break;
                case UserLanguage.JA:
                    request.UserLanguage = VEAILanguage.JA;
                    break;
            }

            List<Cookie> cookies = this.Engine.AI.GetVEAICookies();
            // The runtime gets the current cookies and Engine.AI.OnVEAICookiesChanged as a
            // callback, so cookie changes during the exchange go back to the engine.
            VisualExpertAIRuntime visualExpertAIRuntime = new VisualExpertAIRuntime(Engine.LicenseManager.CurrentAILicenseInfo.AILicenseId, Engine.LicenseManager.AISecretKeyApi, cookies, Engine.AI.OnVEAICookiesChanged);

            // Checked before anything is sent. A failure throws a localized VECustomException with
            // ExceptionType.UnableToAccessVEAIService.
            if(!visualExpertAIRuntime.CheckConnection())
            {
                string message = GetResourceManager().GetString("VEM_UnableToAccessVEAIService");
                throw new VECustomException(message, ExceptionType.UnableToAccessVEAIService);
            }

            /***
             * Execute the AI logic based on Macro Type
             */
            VEItemUI veiteItem = null;
            VEContentAIOutputUI output = null;
            // The application overview does not use the selected item's code. Instead it uploads
            // every extracted source of the project as a file and then asks for the overview.
            if (macroType == VEAIMacroType.ApplicationOverview)
            {
                List<VESourceCodeExtracted> completesourcecode = this.Engine.CurrentProject.GetCompleteSourceCode();
                List<VisualExpertAIContentRequest> listRequests = new List<VisualExpertAIContentRequest>();
                if (completesourcecode != null && completesourcecode.Count > 0)
                {
                    // Sources are converted in parallel. List<T> is not thread-safe, so each Add
                    // is done under a lock, and the order of listRequests does not follow the
                    // order of the sources.
                    Parallel.ForEach(completesourcecode, source =>
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(source.SourceCode);
                        object datasourcename;
                        source.Metadata.TryGetValue(VEAttributeType.DataSourceName, out datasourcename);
                        // When the data source name is missing or empty, the source's metadata is
                        // written to the console and "emptyname" is used. All such sources then
                        // share the file name "emptyname.txt".
                        if (datasourcename == null || String.IsNullOrEmpty(datasourcename.ToString()))
                        {
                            foreach (var keyValue in source.Metadata)
                            {
                                Console.WriteLine($"{keyValue.Key}, {keyValue.Value}");
                            }
                            datasourcename = "emptyname";
                        }

                        // The extension is dropped and ".txt" added, so a data source "orders.sql"
                        // is uploaded as "orders.txt".
                        string filename = Path.GetFileNameWithoutExtension(datasourcename.ToString());

                        VisualExpertAIContentRequest contentRequest = new VisualExpertAIContentRequest();
                        contentRequest.RequestId = System.Guid.NewGuid();
                        contentRequest.VEAIRepositoryId = Engine.LicenseManager.AIRepositoryId;
                        contentRequest.VEAILicenseId = Engine.LicenseManager.CurrentAILicenseInfo.AILicenseId;
                        contentRequest.ProjectId = this.Engine.CurrentProject.Id.ToString();
                        contentRequest.FileName = filename + ".txt";
                        contentRequest.FileContent = bytes;
                        contentRequest.Purpose = VEAIPurpose.FINE_TUNE;
                        contentRequest.AnalyseId = this.AnalyseId;
                        contentRequest.ProjectName = veitem.Name;
                        lock (listRequests)
                        {
                            listRequests.Add(contentRequest);
                        }
                    });
                }
                // All files go out in one call before the overview request, and the overview
                // request is the same one built above.
                var response = visualExpertAIRuntime.SendContent(listRequests);
                var resultapp = visualExpertAIRuntime.CreateApplicationOverview(request);

                (veiteItem, output) = GetResultItem(veitem, macroType, resultapp, baseSourceCode);
            }
            else
            {
                // Execute the VEAI request
                var result = visualExpertAIRuntime.ProcessVEAIRequest(request, this.CancelToken);
                (veiteItem, output) = GetResultItem(veitem, macroType, result, baseSourceCode);

                // The AIType attribute type is registered once per project before any item is
                // tagged with it.
                if (this.Engine.CurrentProject.IsAttributeTypeExist(VEAttributeType.AIType) == false)
                {
                    this.Engine.CurrentProject.AddAttributeType(VEAttributeType.AIType);
                }

                // Tags are set only after a successful response. Each reference that was sent with
                // code and matches a found item by ParserId gets AIType = "Reference". A tagged
                // item is later sent without its code (see GetVEItemRefernces).
                if (veiteItem.Type != VEItemType.Error && validRefs.Count > 0)
                {
                    request.SupportedReferences.ForEach(x =>
                    {
                        if (!x.SourceCode.IsNullOrEmpty())
                        {
                            var validref = validRefs.FirstOrDefault(y => y.ParserId == x.ParserId);
                            if (validref != null)
                            {
                                this.Engine.CurrentProject.AddVEItemAttribute(validref.HierarchyId, VEAttributeType.AIType, "Reference");
                            }
                        }
                    });
                }

            }

            // Check if already exist from previous analyses
            try
            {
                // Only Explain and UnitTest results, and only those with a parsed output, are
                // stored as item custom data. Any failure here is logged without losing the result
                // item.
                var customdatatype = this.GetItemCustomDataType(macroType);
                if (customdatatype != VEItemCustomDataType.None && output != null)
                {
                    var customdata = new VEItemAICustomData { Description = output.Description };
                    // The hash is computed from a new connection and stored on the source item
                    // before AddOrUpdateItemCustomData is called with it.
                    veitem.Hash = VEMacroHelper.GetVeItemHash(this.GetNewConnection(), veitem, veitem.AnalyseId, this.CancelToken);
                    this.Engine.CurrentProject.AddOrUpdateItemCustomData(veitem, customdatatype, customdata);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return veiteItem;
        }

        /// <summary>
        /// Returns <see cref="VEItemCustomDataType"/> based on AI macro type
        /// </summary>
        /// <param name="aiMacroType"></param>
        /// <returns></returns>
        private VEItemCustomDataType GetItemCustomDataType(VEAIMacroType aiMacroType)
        {
            // Other macro types map to None, which makes GetAIResult skip storing custom data.
            switch (aiMacroType)
            {
                case VEAIMacroType.Explain:
                    return VEItemCustomDataType.AI_ExplainLogic;
                case VEAIMacroType.UnitTest:
                    return VEItemCustomDataType.AIUnitTest;
                default:
                    return VEItemCustomDataType.None;
            }
        }

        /// <summary>
        /// Returns <see cref="VEAISourceCode"/> object from the <see cref="VEItemUI"/>
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        private VEAISourceCode GetSourceCodeItem(VEItemUI veitem, out string baseSourceCode)
        {
            // Returns the object even after an exception, so it may be only partly filled.
            // baseSourceCode stays null when no original code was found.
            var vesource = new VEAISourceCode();
            baseSourceCode = null;
            try
            {
                vesource.ItemName = veitem.Name;
                vesource.ItemType = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(veitem.DisplayIcon);
                // Items whose type is in pbFullSourceCode, the analysis-level types, are fetched
                // with getfullcode set to false; every other item asks for its full code.
                var getfullcode = true;
                if (pbFullSourceCode.Contains(veitem.Type))
                {
                    getfullcode = false;
                }
                // For an AIOutput, the code comes from its serialized AIOuputSource attribute, not
                // from the database.
                if (veitem.Type == VEItemType.AIOutput)
                {
                    veitem.Attributes.TryGetValue(VEAttributeType.AIOuputSource, out string s);
                    if (!VECommonHelper.IsNullOrEmpty(s))
                    {
                        // Items that still carry AIOutputSourceLanguage hold the VEAIOutput
                        // format; the others hold a VEContentAIOutputUI serialized with type
                        // information.
                        if (veitem.Attributes.ContainsKey(VEAttributeType.AIOutputSourceLanguage)) // very old way of getting the sourcecode
                        {
                            var source = VESerializeHelper.JsonDeserialize<VEAIOutput>(s);
                            if (source != null)
                            {
                                vesource.SourceCode = source.SourceCode?.Sourcecode;
                            }

                        }
                        else
                        {
                            var output = VESerializeHelper.JsonDeserialize<VEContentAIOutputUI>(s, VESerializeHelper.JsonAutoTypeSetting);
                            if (output != null)
                            {
                                vesource.SourceCode = output.SourceCodeUI?.SourceCode;
                                VEAISourceCodeLanguage language = VEAISourceCodeLanguage.Unknown;
                                // The parse is by enum name, so it succeeds only when the
                                // VELanguage name also exists in VEAISourceCodeLanguage. Otherwise
                                // TryParse yields that enum's default value.
                                Enum.TryParse(output.SourceCodeUI?.Language.ToString(), out language);
                                vesource.SourceCodeLanguage = language;
                            }
                        }


                        // Tag holds the hierarchy id of the item the AI output was first made
                        // from, which GetResultItem sets. That item is loaded so its code can
                        // serve as the base for comparison.
                        if (!string.IsNullOrEmpty(veitem.Tag))
                        {
                            // get target native server code!
                            SqlConnection conn = this.GetNewConnection();
                            var realitem = GetVeItemById(conn, veitem.Tag);

                            if (pbFullSourceCode.Contains(realitem.Type))
                            {
                                getfullcode = false;
                            }
                            // The AIOutput takes on the original item's hierarchy id and parser
                            // id, so the ParserId, language and reference lookups below refer to
                            // the original code.
                            veitem.HierarchyId = veitem.Tag;
                            veitem.ParserId = realitem.ParserId;
                            var sourcecode = this.GetSourceCode(conn, realitem, getfullcode);
                            baseSourceCode = sourcecode;

                            // The code from the previous AI output wins; the original code is used
                            // as the source only when that output held none.
                            if (string.IsNullOrEmpty(vesource.SourceCode))
                            {
                                vesource.SourceCode = sourcecode;
                                vesource.SourceCodeLanguage = this.GetSourceCodeLanguages(realitem);
                            }
                        }
                    }
                }
                else
                {

                    // For an ordinary item, the same text is both sent and kept as the comparison
                    // base.
                    var sourcecode = this.GetSourceCode(this.GetNewConnection(), veitem, getfullcode);
                    vesource.SourceCode = sourcecode;
                    baseSourceCode = sourcecode;
                }

                // Items loaded without a parser id get one from the database, because the AI
                // request identifies the code by it.
                if (veitem.ParserId == null)
                {
                    veitem.ParserId = this.GetParserId(this.GetNewConnection(), veitem);
                }
                vesource.ParserId = veitem.ParserId;
                vesource.AnalyseId = veitem.AnalyseId.ToString();
                // Falls back to deriving the language from the item's type and icon when the
                // serialized output gave none.
                if (vesource.SourceCodeLanguage == VEAISourceCodeLanguage.Unknown)
                {
                    vesource.SourceCodeLanguage = this.GetSourceCodeLanguages(veitem);
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return vesource;
        }

        /// <summary>
        /// Returns list of supported <see cref="VEAISourceCodeRef"/> based on specific criteria
        /// </summary>
        /// <param name="veitem"></param>
        /// <param name="macroType"></param>
        /// <param name="validRefs"></param>
        /// <param name="referencesLimit"></param>
        /// <returns></returns>
        private List<VEAISourceCodeRef> GetVEItemRefernces(VEItemUI veitem, VEAIMacroType macroType, out List<VEItemUI> validRefs, int referencesLimit = 3)
        {
            // For CodeRuleSolution the list holds only the rule description. Otherwise it holds
            // the references sent without code, followed by the longest references that have code.
            // Errors are logged, and whatever was collected so far is returned.
            var list = new List<VEAISourceCodeRef>();
            validRefs = new List<VEItemUI>();
            try
            {
                var supportedrefs = new List<VEAISourceCodeRef>();
                // For a rule fix, VeItemMacroOrigin holds the id of the rule item. Its plain-text
                // rule description is sent in place of code as a "RuleDescription" reference;
                // validRefs stays empty and no limit applies.
                if (macroType == VEAIMacroType.CodeRuleSolution)
                {
                    // add rule description
                    var realitem = GetVeItemById(GetNewConnection(), veitem.VeItemMacroOrigin);
                    var description = this.Engine.GetPlainCodeRuleInfo(realitem.ParserId);
                    VEAISourceCodeRef sourceref = new VEAISourceCodeRef
                    {
                        ItemName = realitem.Name,
                        ItemType = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(realitem.DisplayIcon),
                        ParserId = realitem.ParserId,
                        AnalyseId = realitem.AnalyseId.ToString(),
                        SourceCodeLanguage = GetSourceCodeLanguages(realitem),
                        SourceCode = description,
                        SourceCodeRefType = "RuleDescription",
                    };
                    supportedrefs.Add(sourceref);
                    list.Add(sourceref);
                }
                else
                {
                    // add related ones
                    var vefromlist = this.GetAllVEItemsReferencingIn(GetNewConnection(), veitem);
                    // Candidates are the items that reference the selected item. Those without
                    // extracted code (a negative id) and those not of a container type are
                    // skipped.
                    foreach (var ritem in vefromlist)
                    {
                        if (ritem.SourceCodeExtractedId < 0)
                            continue;
                        if (!ritem.Type.IsValidContainer())
                            continue;

                        var realitem = ritem;
                        // PL/SQL interface items are replaced by the first item linked to them by
                        // PLInternalCall_FromProcedureCallword_ToInterface, and skipped when there
                        // is none.
                        if (VisualExpert.Macros.PLSQL.VEPLSQLMacroBase.InterfaceTypes.Contains(ritem.Type))
                            realitem = this.GetVEItemsByDestination(GetNewConnection(), ritem, VELinkType.PLInternalCall_FromProcedureCallword_ToInterface).FirstOrDefault();
                        if (realitem == null)
                            continue;

                        var getfullcode = true;
                        if (pbFullSourceCode.Contains(realitem.Type))
                        {
                            getfullcode = false;
                        }
                        var veitemsourcecodetext = string.Empty;

                        // An item already tagged with AIType is listed by name with empty code;
                        // GetAIResult tags items that were sent with code earlier. An untagged
                        // item whose code is empty is skipped.
                        bool attributeexist = this.Engine.CurrentProject.IsVEItemAttributeExist(realitem.HierarchyId, VEAttributeType.AIType);
                        if (!attributeexist)
                        {
                            veitemsourcecodetext = this.GetSourceCode(this.GetNewConnection(), realitem, getfullcode);
                            if (string.IsNullOrEmpty(veitemsourcecodetext))
                            {
                                continue;
                            }
                            // Counts newline characters only to trace short code. References with
                            // fewer than two newlines are still sent.
                            var number = Regex.Matches(veitemsourcecodetext, @"\n").Count;
                            if (number < 2)
                            {
                                VETraceHelper.Write($"Single Line Type Reference : {realitem.Type}, {realitem.Name}");
                            }
                        }

                        if (realitem.ParserId == null)
                        {
                            realitem.ParserId = this.GetParserId(this.GetNewConnection(), realitem);
                        }

                        VEAISourceCodeRef sourceref = new VEAISourceCodeRef
                        {
                            ItemName = realitem.Name,
                            ItemType = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(realitem.DisplayIcon),
                            ParserId = realitem.ParserId,
                            AnalyseId = realitem.AnalyseId.ToString(),
                            SourceCodeLanguage = GetSourceCodeLanguages(realitem),
                            SourceCode = veitemsourcecodetext,
                            SourceCodeRefType = "Reference",
                        };
                        supportedrefs.Add(sourceref);
                        validRefs.Add(realitem);
                    }

                    // References with empty code all go in first, then the referencesLimit longest
                    // by code length. For example, with lengths 0, 120, 900, 40 and 300 and a
                    // limit of 3, the list is the empty one, then 900, 300 and 120.
                    list.AddRange(supportedrefs.FindAll(x => x.SourceCode.IsNullOrEmpty()));

                    var topreferences = supportedrefs.OrderByDescending(x => x.SourceCode.Length).Take(referencesLimit);
                    if (topreferences != null && topreferences.Count() > 0)
                    {
                        list.AddRange(topreferences);
                    }

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return list;
        }

        /// <summary>
        /// Returns <see cref="VEAISourceCodeLanguage"/> of <see cref="VEItemUI"/> 
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        private VEAISourceCodeLanguage GetSourceCodeLanguages(VEItemUI veitem)
        {
            // For an AIOutput the language is parsed by name from its AIOutputSourceLanguage
            // attribute, and a missing or unknown name gives the enum's default value.
            if (veitem.Type == VEItemType.AIOutput)
            {
                veitem.Attributes.TryGetValue(VEAttributeType.AIOutputSourceLanguage, out string s);
                VEAISourceCodeLanguage language = VEAISourceCodeLanguage.Unknown;
                Enum.TryParse(s, out language);
                return language;
            }
            // Other items are classified by the prefix of their DisplayIcon name, ignoring case:
            // "PL" gives Pl_Sql, "TS" SqlServer, "PB" PowerBuilder, and "SQL" or "Generic"
            // GenericSQL. Anything else is Unknown.
            if (veitem.DisplayIcon.ToString().StartsWith("PL", StringComparison.InvariantCultureIgnoreCase))
            {
                return VEAISourceCodeLanguage.Pl_Sql;
            }
            if (veitem.DisplayIcon.ToString().StartsWith("TS", StringComparison.InvariantCultureIgnoreCase))
            {
                return VEAISourceCodeLanguage.SqlServer;
            }
            if (veitem.DisplayIcon.ToString().StartsWith("PB", StringComparison.InvariantCultureIgnoreCase))
            {
                return VEAISourceCodeLanguage.PowerBuilder;
            }
            if (veitem.DisplayIcon.ToString().StartsWith("SQL", StringComparison.InvariantCultureIgnoreCase))
            {
                return VEAISourceCodeLanguage.GenericSQL;
            }
            if (veitem.DisplayIcon.ToString().StartsWith("Generic", StringComparison.InvariantCultureIgnoreCase))
            {
                return VEAISourceCodeLanguage.GenericSQL;
            }
            return VEAISourceCodeLanguage.Unknown;
        }

        /// <summary>
        /// Returns tuples of returning values
        /// </summary>
        /// <param name="veitem"></param>
        /// <param name="macroType"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        private (VEItemUI, VEContentAIOutputUI) GetResultItem(VEItemUI veitem, VEAIMacroType macroType, (VisualExpertAIMessageResponse Item1, VisualExpertAIErrorResponse Item2) response, string baseSourceCode)
        {
            // The tuple carries either a message response (Item1) or an error (Item2), and Item1
            // decides which branch runs. The output object is returned only when a successful
            // response carries a body.
            VEItemUI item = null;
            VEContentAIOutputUI ouput = null;
            if (response.Item1 != null)
            {
                //success
                item = new VEItemUI()
                {
                    Description = response.Item1.VECreditUsedInTheRequest.ToString("F") + " VE Credit Used. Please select this item to view result",
                    DisplayIcon = VEDisplayIconType.AIOutput,
                    Type = VEItemType.AIOutput,
                    Attributes = new Dictionary<VEAttributeType, string>(),
                };
                // On a re-run from an AIOutput, the part of the old name from " : " onwards is
                // kept. A previous "Explain : Orders" run by a macro named "Fix" becomes "Fix :
                // Orders".
                if (veitem.Type == VEItemType.AIOutput)
                {
                    item.Name = this.Name + veitem.Name.Substring(veitem.Name.IndexOf(" : "));
                }
                else
                {
                    item.Name = this.Name + " : " + veitem.Name;
                }

                if (response.Item1 != null && response.Item1.Response != null)
                {
                    VEContentSourceCodeUI sourceCodeui = new VEContentSourceCodeUI();
                    // Falls back to the base source code when the AI returned no code, so the
                    // output still shows the original.
                    var output = response.Item1.Response.SourceCode?.Sourcecode ?? baseSourceCode;
                    sourceCodeui.SourceCode = output;
                    sourceCodeui.Language = GetLanguageFromVEItem(veitem);
                    // For Explain and CodeRuleSolution, a comparison against the original code is
                    // built when both texts exist. CompareDeletedBlocks is then cleared, so no
                    // deleted blocks are serialized with the output.
                    if (requiredCodeDiffAIMacroTypes.Contains(macroType))
                    {
                        if (!baseSourceCode.IsNullOrEmpty() && !output.IsNullOrEmpty())
                        {
                            this.Engine.Macro.GenerateComparisonView(sourceCodeui, baseSourceCode);
                            sourceCodeui.CompareDeletedBlocks.Clear();
                        }
                    }

                    // Code is hidden when there is none, and always for UnitTest. The name saved
                    // inside the output matches the item name built above.
                    ouput = new VEContentAIOutputUI
                    {
                        Description = response.Item1.Response.Explanation?.Description,
                        AdditionalInformation = response.Item1.Response.AdditionalInformation?.Information,
                        SourceCodeUI = sourceCodeui,
                        HideSourceCode = VECommonHelper.IsNullOrEmpty(output) || macroType == VEAIMacroType.UnitTest,
                        CreatedDate = response.Item1.ResponseDate,
                        VeItemName = item.Name
                    };

                    // Serialized with automatic type information. GetSourceCodeItem and
                    // GetLanguageFromVEItem read this attribute back when the output is used as
                    // input again.
                    var outputstring = VESerializeHelper.JsonSerialize(ouput, VESerializeHelper.JsonAutoTypeSetting);
                    item.Attributes.Add(VEAttributeType.AIOuputSource, outputstring);
                    if (macroType == VEAIMacroType.CodeRuleSolution)
                    {
                        // A rule-fix result keeps the rule origin and parser id, which is what
                        // IsAICodeRuleFixesOutput later detects.
                        item.Attributes.Add(VEAttributeType.AIOuputSourceFixes, veitem.VeItemMacroOrigin);
                        item.VeItemMacroOrigin = veitem.VeItemMacroOrigin;
                        item.ParserId = veitem.ParserId;
                    }
                    // The Tag is copied forward from an AIOutput input, so every result in a chain
                    // points to the first non-AI item.
                    if (veitem.Type != VEItemType.AIOutput)
                    {
                        item.Tag = veitem.HierarchyId;
                    }
                    else
                    {
                        item.Tag = veitem.Tag;
                    }

                }

                // The credit balance returned with the response is passed to the license manager.
                if (response.Item1.AILicenseInfo != null)
                {
                    this.Engine.LicenseManager.SetAndUpdateVEAILicenseCredit(response.Item1.AILicenseInfo);
                }
            }
            else
            {
                // error
                var error = response.Item2;
                // INTERNAL_ERROR becomes an unnamed LoadMoreResult node instead of an Error item;
                // every other error code becomes an item named "Error". Both cut
                // DescriptionDisplay to 150 characters, so a 400-character message shows its first
                // 150.
                if (error.ErrorCode == VEAIErrorCode.INTERNAL_ERROR.ToString())
                {
                    item = new VEItemUI()
                    {
                        Name = string.Empty,
                        Description = error.ErrorMessage,
                        DescriptionDisplay = error.ErrorMessage.Substring(0, Math.Min(error.ErrorMessage.Length, 150)),
                        ToolTip = error.ErrorMessage,
                        Type = VEItemType.None,
                        DisplayIcon = VEDisplayIconType.None,
                        TemplateOption = VEItemTemplateOptions.None,
                        ItemNodeType = ItemNodeType.LoadMoreResult,
                    };

                }
                else
                {
                    item = new VEItemUI()
                    {
                        Name = "Error",
                        Description = error.ErrorMessage,
                        DescriptionDisplay = error.ErrorMessage.Substring(0, Math.Min(error.ErrorMessage.Length, 150)),
                        ToolTip = error.ErrorMessage,
                        Type = VEItemType.Error,
                        DisplayIcon = VEDisplayIconType.Error,
                        TemplateOption = VEItemTemplateOptions.None,
                    };
                }

            }

            return (item, ouput);
        }

        #endregion

        /// <summary>
        /// Gets the language of an specific item
        /// </summary>
        /// <param name="veItem"></param>
        /// <returns></returns>
        public VELanguage GetLanguageFromVEItem(VEItemUI veItem)
        {
            VELanguage vELanguage = VELanguage.Unknown;
            try
            {
                // An AIOutput takes its language from the serialized output without any database
                // access.
                if (veItem.Type == VEItemType.AIOutput)
                {
                    veItem.Attributes.TryGetValue(VEAttributeType.AIOuputSource, out string output);
                    if (!VECommonHelper.IsNullOrEmpty(output))
                    {
                        var outputUI = VESerializeHelper.JsonDeserialize<VEContentAIOutputUI>(output, VESerializeHelper.JsonAutoTypeSetting);
                        if (outputUI != null)
                        {
                            vELanguage = outputUI.SourceCodeUI?.Language ?? VELanguage.Unknown; // return should never be null here
                        }
                    }
                }
                else
                {
                    // The item's own type name is the first guess. If a container such as the
                    // enclosing procedure is found, its type overrides the item's, which costs one
                    // query on a new connection.
                    string type = veItem.Type.ToString().ToUpper();
                    var containeritem = GetContainerItem(GetNewConnection(), veItem);
                    if (containeritem != null)
                    {
                        type = containeritem.Type.ToString().ToUpper();
                    }
                    // Prefixes are tested in order on the uppercased type name: "PB", "PL", "TS",
                    // "CS", "SQL".
                    if (type.StartsWith("PB"))
                    {
                        vELanguage = VELanguage.PowerBuilder;
                    }
                    else if (type.StartsWith("PL"))
                    {
                        vELanguage = VELanguage.Pl_Sql;
                    }
                    else if (type.StartsWith("TS"))
                    {
                        vELanguage = VELanguage.SqlServer;
                    }
                    else if (type.StartsWith("CS"))
                    {
                        vELanguage = VELanguage.CSharp;
                    }
                    else if (type.StartsWith("SQL"))
                    {
                        vELanguage = VELanguage.GenericSQL;
                    }
                    else if (vELanguage == VELanguage.Unknown)
                    {
                        // When the type name matched no prefix, the DisplayIcon name is tested
                        // with the same prefixes. Anything still unmatched stays Unknown.
                        string icon = veItem.DisplayIcon.ToString().ToUpper();
                        if (icon.StartsWith("PB"))
                        {
                            vELanguage = VELanguage.PowerBuilder;
                        }
                        else if (icon.StartsWith("SQL"))
                        {
                            vELanguage = VELanguage.GenericSQL;
                        }
                        else if (icon.StartsWith("PL"))
                        {
                            vELanguage = VELanguage.Pl_Sql;
                        }
                        else if (icon.StartsWith("TS"))
                        {
                            vELanguage = VELanguage.SqlServer;
                        }
                        else if (icon.StartsWith("CS"))
                        {
                            vELanguage = VELanguage.CSharp;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors, including a failing container lookup, are logged, and whatever language
                // was set before the failure is returned.
                VETraceHelper.WriteException(ex);
            }
            return vELanguage;
        }

        /// <summary>
        /// Gets the name of a Matrix generated file
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public string GetMatrixFileName(string title)
        {
            string name = string.Empty;
            try
            {
                // Gives the title, " - ", and the current local date in the invariant-culture
                // format yyyy-MM-dd. A null title becomes an empty string in the concatenation.
                name = title + " - " + DateTime.Now.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return name;
        }

        /// <summary>
        /// Styles of the cells of a matrix worksheet
        /// </summary>
        protected enum VEMatrixCellStyle
        {
            /// <summary>
            /// The numeric values only identify the cases handled by Applystyle. The Odd and Even
            /// members select the white and light-blue fills of alternate rows or columns.
            /// </summary>
            TitleStyle = 0,
            HeaderColOddStyle = 1,
            HeaderColEvenStyle = 2,
            MemberRowFixedColEvenStyle = 3,
            MemberRowFixedColOddStyle = 4,
            MemberRowEvenStyle = 5,
            MemberRowOddStyle = 6,
            FixedColumnStyle = 7,
        }
    }
}
