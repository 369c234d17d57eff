/*
 * Lists the PL/SQL package specs under a selected package node and narrows them to names
 * containing a user-supplied text, either case-sensitively or not. The parameters object is
 * registered with the base in the constructor and re-read from Parameters on each run, so
 * GetResultCore always filters with the values the base currently holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;


namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    public class GetPackagesByFilter : CommonMacroBase, VEIFilterMacro
    {
        PackageFilterParemeter _parameter = new PackageFilterParemeter();

        public GetPackagesByFilter(): base("Plsql_GetPackagesByFilter", VEMacroType.Description, new VEItemType[] { VEItemType.Package }, null)
        {
            this.Priority = 120;
            SetParam(_parameter);
            _parameter = (PackageFilterParemeter)Parameters;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Read per call so the current parameter values apply to this run.
            _parameter = (PackageFilterParemeter)Parameters;

            using (SqlConnection connection = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();

                // Every PL_Package item under veitem is fetched first, and the name filter is then
                // applied in memory to that list.
                List<VEItemUI> results = this.GetAllVEItemListByType(connection, veitem, VEItemType.PL_Package);

                // A null or empty filter returns the full list unchanged.
                if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        results.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                    }
                    else
                    {
                        // Both sides are lowercased, so the filter "pay" keeps a package named
                        // "PAYROLL_PKG", whereas with MatchCaseObjName set the same filter would
                        // drop it.
                        results.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                    }
                }

                return results;
            }
        }
    }

    [Serializable()]
    public class PackageFilterParemeter
    {
        [LocalizedCategory("Object")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterPackageName")]
        [LocalizedDescription("FilterPackageName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }

        [LocalizedCategory("BodyInterface")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterTypeBodyInterface")]
        [LocalizedDescription("FilterTypeBodyInterface")]
        public string FilterTypeBodyInterface { get; set; }
    }
}
