/*
 * Finds PowerBuilder libraries (PBLs) whose stored size is above a configurable byte limit. It
 * returns each one with its size as text and as a number, together with a maximum value taken from
 * the first row. When the VEPBRULE81 code rule is enabled, the PBLs linked to that rule are read
 * instead, and this class does not check the limit. LargePBLParameter holds the limit, and
 * FileSizeFormatter turns byte counts into text such as "1.9 MB".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Newtonsoft.Json.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    public class GetLargePBLs : CommonMacroBase
    {
        /// <summary>
        /// Default options. The constructor hands them to SetParam and then rereads Parameters, and
        /// GetResultCore rereads it again before filtering.
        /// </summary>
        private LargePBLParameter _parameter = new LargePBLParameter();

        public GetLargePBLs()
            : base("PB_GetLargePBLs", VEMacroType.CodeReview,
                  new[] { VEItemType.Application, VEItemType.PBPBLs }, null)
        {
            Priority = 554;
            this.SetParam(
                _parameter);
            _parameter = (LargePBLParameter)Parameters;
            // Three base progress steps; GetResultCore adds one more for each PBL found.
            TotalStepDefault = 3;
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.Heavy_16x16;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> Result = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                // An enabled size code rule takes precedence, and the SizeLimit option is not
                // consulted.
                if (IsCodeRuleEnable(conn, GetLargePBLCodeRuleParserId()))
                {
                    return GetResultFromCodeRules(veitem, conn);
                }

                _parameter = (LargePBLParameter)Parameters;
                Progress.SetIncrease();
                CancelToken.ThrowIfCancellationRequested();

                Progress.SetIncrease();
                var result = this.GetAllPBLsSize(conn, VEItemType.PBPbl, new[] { VEAttributeType.Size });

                Progress.TotalStep += result.Count;

                var firstVEItem = result.FirstOrDefault();

                // The first row's size becomes the maximum shared by every listed item; an empty
                // list gives 0.
                var maxExecutionTime = firstVEItem != null ? long.Parse(firstVEItem.GetAttribute(VEAttributeType.Size)) : 0;

                foreach (var veItem in result)
                {
                    CancelToken.ThrowIfCancellationRequested();

                    Progress.SetIncrease();


                    string sizeAttribute = veItem.GetAttribute(VEAttributeType.Size);
                    // Every PBL gets a DescriptionDisplay, though only those above the limit are
                    // returned.
                    veItem.DescriptionDisplay = string.Format("Size: {0} Bytes", sizeAttribute);

                    double size = 0;
                    // Sizes that do not parse as numbers are skipped. The limit is exclusive: with
                    // the default 2000000, a 2000000-byte PBL is left out and a 2000001-byte one
                    // is kept.
                    if (double.TryParse(sizeAttribute, out size))
                    {
                        if (_parameter.SizeLimit < size)
                        {
                            veItem.MaximumExecutionTime = maxExecutionTime;
                            veItem.ItemExecutionTime = long.Parse(sizeAttribute);
                            veItem.ItemNodeType = ItemNodeType.Integer;
                            string sizeText = FileSizeFormatter.FormatSize(long.Parse(sizeAttribute));
                            veItem.Description = string.Format("Size: {0}", sizeText);
                            Result.Add(veItem);
                        }
                    }
                }

                Progress.SetIncrease();
            }

            return Result;
        }

        /// <summary>
        /// Gets the values from code rules with types.
        /// </summary>
        /// <returns>The result from code rules.</returns>
        /// <param name="veitem">Veitem.</param>
        /// <param name="conn">Conn.</param>
		private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
		{
            var result = new List<VEItemUI>();
            
			Progress.SetIncrease();
			CancelToken.ThrowIfCancellationRequested();

            VEAttributeType[] attributes = new[] { VEAttributeType.Size };
            VEDynamicAttributeQuery veDynamicAttributeQuery = this.GetAttributeQuery(attributes);

            // Selects the PBLs that are sources of outbound-use links pointing at the rule's item,
            // largest first. The Size alias in the CAST and ORDER BY comes from
            // veDynamicAttributeQuery.FromQuery, the only part of the query that can supply it.
            string commonSQLQuery = @"SELECT  DISTINCT(I.Id), I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, I.StartIndex, I.EndIndex, 
                                I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon , I.Level, CAST(Size.Value AS decimal) " + veDynamicAttributeQuery.SelectQuery + " FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK) " +
                                "JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id " +
                                "JOIN  [dbo].[VeItem_{0}] as I WITH (NOLOCK) on I.Id = VELinks.Source_Id " + veDynamicAttributeQuery.FromQuery + @"
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND I.VeItemType_Id = {3} 
                            ORDER BY CAST(Size.Value AS decimal) DESC";

			commonSQLQuery = string.Format(commonSQLQuery, AnalyseId, GetLargePBLCodeRuleParserId(), (int)VELinkType.UsesOutboundLink,(int)VEItemType.PBPbl);
            commonSQLQuery = VEMacroBase.PrepareSQLQuery(commonSQLQuery);

            CancelToken.ThrowIfCancellationRequested();
			result = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, commonSQLQuery, CancelToken, false, attributes).ToList();

			// Because the query sorts by size descending, the first row holds the largest size and
			// serves as the shared maximum.
			if (result != null && result.Count > 0)
			{
				var firstVEItem = result.FirstOrDefault();
				var maxExecutionTime = long.Parse(firstVEItem.GetAttribute(VEAttributeType.Size));
				foreach (var veItem in result)
				{
					// Size
					string sizeAttribute = veItem.GetAttribute(VEAttributeType.Size);
					veItem.MaximumExecutionTime = maxExecutionTime;
					veItem.ItemExecutionTime = long.Parse(sizeAttribute);
					veItem.ItemNodeType = ItemNodeType.Integer;
					string sizeText = FileSizeFormatter.FormatSize(long.Parse(sizeAttribute));
					veItem.Description = string.Format("Size: {0}", sizeText);
				}
			}

			return result;
		}

		/// <summary>
		/// Gets the parser identifier for LargePBL code rule.
		/// </summary>
		/// <returns>The large PBL code rule parser identifier.</returns>
		private string GetLargePBLCodeRuleParserId()
		{
			// Parser id of the large-PBL code rule. It is used both to test whether the rule is
			// enabled and to find the rule's item in the query.
			return "VEPBRULE81";
		}
    }

    [Serializable]
    public class LargePBLParameter
    {
        public LargePBLParameter()
        {
            // Default of 2000000 bytes, matching the DefaultValue attribute on the property.
            this.SizeLimit = 2000000;
        }

        [LocalizedCategoryAttribute("Options")]
        [System.ComponentModel.DefaultValue(2000000d)]
        [LocalizedDisplayNameAttribute("SizeLimit")]
        [LocalizedDescriptionAttribute("SizeLimit")]
        public double SizeLimit { get; set; }
    }

    public static class FileSizeFormatter
    {
        /// <summary>
        /// Divides by 1024 while the quotient rounds to at least 1, counting the steps to pick the
        /// suffix. Example: 2000001 gives 1953.1 after one step and 1.907 after two; the next
        /// quotient, 0.0019, rounds to 0, so the result is "1.9 MB". Math.Round on decimal rounds
        /// halves to even, so 512 stays "512.0 Bytes" while 513 becomes "0.5 KB". Zero and negative
        /// inputs stay in Bytes.
        /// </summary>
        public static string FormatSize(long bytes)
        {
            int counter = 0;
            decimal number = (decimal)bytes;

            while (Math.Round(number / 1024) >= 1)
            {
                number = number / 1024;
                counter++;
            }
            return string.Format("{0:n1} {1}", number, suffixes[counter]);
        }

        /// <summary>
        /// Entry i is the unit after i divisions by 1024.
        /// </summary>
        private static readonly string[] suffixes = new string[]
        {
            "Bytes", "KB", "MB", "GB", "TB", "PB"
        };
    }
}
