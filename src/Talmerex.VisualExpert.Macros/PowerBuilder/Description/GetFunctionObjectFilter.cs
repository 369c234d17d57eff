/*
 * For a PBPbl item, gets PBObject items through GetVEItemFilter. That call takes the source-code
 * text filter, the whole-word and case options, and the PBLContainingFunctionObjs list. The result
 * is then narrowed here by a substring match on the object name. GetFunctionObjFilterParameter
 * carries these options through Parameters, and the field is re-read from Parameters both in the
 * constructor and on each run. ChangeProject clears the PBL list, and each returned item has its
 * display description blanked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    /// <summary>
    /// Holds the options for the filter, which the macro keeps through Parameters.
    /// </summary>
    [Serializable]
    public class GetFunctionObjFilterParameter
    {
        /// <summary>
        /// Only three options are set here. FilterFunctionObjectName and FilterSourcecodeText stay
        /// null until assigned, because DefaultValue("") does not set them.
        /// </summary>
        public GetFunctionObjFilterParameter()
        {
            IncludeTable = true;
            ExtensionType = ExtensionType.ALL;
            LevelOneOnly = true;
        }

        /// <summary>
        /// Les informations a rechercher dans le source code.
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(LevelSearch.Any)]
        [LocalizedDisplayName("LevelSearch")]
        [LocalizedDescription("LevelSearch")]
        public LevelSearch LevelSearch { get; set; }

        /// <summary>
        /// recherche uniquement au premier niveau.
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("LevelOneOnly")]
        [LocalizedDescription("LevelOne")]
        public bool LevelOneOnly { get; set; }

        /// <summary>
        /// Inclure les table
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("IncludeTable")]
        [LocalizedDescription("IncludeTable")]
        public bool IncludeTable { get; set; }

        /// <summary>
        /// Option d'inclusion des extensions (UIMACHINE,ALL ou STANDARD).
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(ExtensionType.ALL)]
        [LocalizedDisplayName("ExtensionType")]
        [LocalizedDescription("ExtensionType")]
        public ExtensionType ExtensionType { get; set; }

        /// <summary>
        /// Filtre sur le nom des function/object
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterFunctionObjectName")]
        [LocalizedDescription("FilterFunctionObjectName")]
        public string FilterFunctionObjectName { get; set; }

        /// <summary>
        /// Recherche sur la casse pour le nom des function/object
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }

        /// <summary>
        /// Filtre sur le texte du source code.
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterSourcecodeText")]
        [LocalizedDescription("FilterSourcecodeText")]
        public string FilterSourcecodeText { get; set; }

        /// <summary>
        /// Recherche sur la casse pour le source code.
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseSourcecode")]
        [LocalizedDescription("MatchCaseSourcecode")]
        public bool MatchCaseSourcecode { get; set; }

        /// <summary>
        /// Recherche sur le mot entier dans le source code.
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchWholeWordOnly")]
        [LocalizedDescription("MatchWholeWordOnly")]
        public bool MatchWholeWordOnly { get; set; }

        /// <summary>
        /// This is a public field, not a property. It is passed to GetVEItemFilter on each run and
        /// reset to empty by ChangeProject.
        /// </summary>
        public string PBLContainingFunctionObjs;
    }

    /// <summary>
    /// Classe permettant de récupérer les function objets qui respect le critère de recherche.
    /// </summary>
    public class GetFunctionObjectFilter : CommonMacroBase, VEIFilterMacro
    {
        private GetFunctionObjFilterParameter _parameter = new GetFunctionObjFilterParameter();

        public GetFunctionObjectFilter() : base("PB_GetFunctionObjectFilter"
            , VEMacroType.Description
            , new[] {
               VEItemType.PBPbl
            }, null)
        {
            Priority = 120;
            // Calls SetParam and then reads it back, so _parameter refers to what Parameters
            // exposes.
            SetParam(_parameter);
            _parameter = (GetFunctionObjFilterParameter)Parameters;
        }

        public override void ChangeProject()
        {
            base.ChangeProject();
            // Runs after the base reset so that a PBL list built for the previous project is not
            // passed to GetVEItemFilter for the new one.
            _parameter.PBLContainingFunctionObjs = string.Empty;
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Re-read on each run so that option changes made through Parameters are used.
            _parameter = (GetFunctionObjFilterParameter)Parameters;
            using SqlConnection connection = GetNewConnection();
            List<VEItemUI> linkUIList = [];

            CancelToken.ThrowIfCancellationRequested();
            // Object-name filtering is not part of this call; it is applied to the returned list
            // below.
            linkUIList = this.GetVEItemFilter(connection, veitem, VEItemType.PBObject
                , _parameter.FilterSourcecodeText
                , _parameter.MatchWholeWordOnly
                , _parameter.MatchCaseSourcecode
                , _parameter.PBLContainingFunctionObjs);
            // A null or empty name filter keeps every item.
            if (!string.IsNullOrEmpty(_parameter.FilterFunctionObjectName))
            {
                if (_parameter.MatchCaseObjName)
                {
                    // Keeps names that contain the filter as a case-sensitive substring. For
                    // example, the filter "Save" keeps "w_SaveOrder" but drops "u_saveall".
                    linkUIList.RemoveAll(X => X.Name.IndexOf(_parameter.FilterFunctionObjectName, StringComparison.InvariantCulture) < 0);
                }
                else
                {
                    // Applies the same substring test while ignoring case, so "u_saveall" is kept
                    // as well.
                    linkUIList.RemoveAll(X => X.Name.IndexOf(_parameter.FilterFunctionObjectName, StringComparison.InvariantCultureIgnoreCase) < 0);
                }
            }

            // Blanks the displayed description on every result, whichever filters were applied.
            linkUIList.ForEach(X => X.DescriptionDisplay = string.Empty);

            return linkUIList;
        }
    }
}
