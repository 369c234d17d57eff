/*
 * Lists the classes under the selected item whose names contain a text the user supplies. The
 * options object is registered through SetParam and read back from Parameters. GetResultCore reads
 * it again on every run, so edits made after construction take effect.
 */
using System;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Macros.Images;
using System.ComponentModel;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetClassesByFilter : CommonMacroBase
    {
        private ClasseFilterParemeter _parameter = new ClasseFilterParemeter();

        public GetClassesByFilter() :
            base("CS_GetClassesByFilter", VEMacroType.Description, new VEItemType[] { VEItemType.CS_Class }, null)
        {
            this.Priority = 120;
            SetParam(_parameter);
            // Reading back from Parameters keeps _parameter pointing at the instance SetParam
            // stored.
            _parameter = (ClasseFilterParemeter)this.Parameters;
        }

        protected override Bitmap InitImg()
        {
            return Img.cs_class;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (ClasseFilterParemeter)this.Parameters;
            using (SqlConnection Connection = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> results = this.GetAllVEItemListByType(Connection,veitem, VEItemType.CS_Class);
                // A null or empty filter returns every class unfiltered.
                if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        // Case-sensitive substring match on the class name.
                        results.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                    }
                    else
                    {
                        // Both sides are lowercased for a case-insensitive match; the results are
                        // returned unsorted in either case.
                        results.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                    }
                }
                return results;
            }
        }
    }

    /// <summary>
    /// Holds the filter options; the localized attributes give each option its category, display
    /// name and description.
    /// </summary>
    [Serializable]
    public class ClasseFilterParemeter
    {
        /// <summary>
        /// DefaultValue does not assign the property, so it starts as null, which the IsNullOrEmpty
        /// check in GetResultCore treats as no filter.
        /// </summary>
        [LocalizedCategoryAttribute("Object")]
        [DefaultValue("")]
        [LocalizedDisplayNameAttribute("FilterClassName")]
        [LocalizedDescriptionAttribute("FilterClassName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategoryAttribute("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayNameAttribute("MatchCaseObjName")]
        [LocalizedDescriptionAttribute("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }
    }
}
