/*
 * Lists each PBDLL item under a PBResourcesType item and nests beneath every DLL the parent items
 * of the PowerBuilder functions linked to it. GetResultCore fetches the DLLs first, then calls
 * GetDeclarationsForDll once per DLL on the same connection. That call fills the DLL's Children in
 * place, so the list returned is the DLL list itself. Progress starts at two steps, then grows by
 * one per DLL and by one per child row read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Miscellaneous.Description
{
    public class GetDeclarations : CommonMacroBase
    {
        public GetDeclarations()
            : base("PB_GetDeclarations", VEMacroType.Description, new[] { VEItemType.PBResourcesType }, null)
        {
			Priority = 140;
			// Later code raises Progress.TotalStep by the DLL count and once per row read.
			TotalStepDefault = 2;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_definition;
        }

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			List<VEItemUI> resveitems;
			resveitems = new List<VEItemUI>();

			using (SqlConnection conn = base.GetNewConnection())
			{
				IVEProgressReporterHelper.SetIncrease(Progress);
				// This replaces the empty list created above.
				resveitems = this.GetAllVEItemListByType(conn, veitem, VEItemType.PBDLL);

				base.CancelToken.ThrowIfCancellationRequested();
				// Adds one step per DLL for the SetIncrease at the start of GetDeclarationsForDll.
				// For example, 3 DLLs give 5 total steps before any rows are read.
				base.Progress.TotalStep += resveitems.Count;

				// Mutates each DLL in place, so the order and content of resveitems stay the same.
				resveitems.ForEach(X => this.GetDeclarationsForDll(conn, X));
			}

			return resveitems;
		}

        private void GetDeclarationsForDll(SqlConnection conn, VEItemUI dll)
        {
            IVEProgressReporterHelper.SetIncrease(Progress);
			
			string strQuery;
			// ve2 is the direct parent (GetAncestor(1)) of each function linked to the DLL.
			// DISTINCT keeps a parent with several linked functions to one row, and the rows are
			// sorted by name.
			strQuery = @"SELECT distinct(ve2.Id), ve2.Name, ve2.Description, ve2.SourceCodeExtracted_Id, 
                                    ve2.LineNumber, ve2.StartIndex, ve2.EndIndex, 
                                    ve2.CharPositionInLine, ve2.VeItemType_Id, ve2.DatabaseId, ve2.ParserId,
                                    ve2.Fullname, ve2.SourceCodeId, ve2.ApplicationId, ve2.DisplayIcon, ve2.Level 
                            FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
	                            INNER JOIN [dbo].[VeItem_{0}] ve2 WITH (NOLOCK) ON ve1.Id.GetAncestor(1) = ve2.Id
	                            INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) ON ve1.Id = vl.Source_Id 
		                                AND VeLinkType_Id = #VELinkType.PBDLLFunction AND vl.Destination_Id = @destinationId
                            WHERE ve1.VeItemType_Id = #VEItemType.PBFunction
                            ORDER BY ve2.Name";
            strQuery = string.Format(strQuery, this.AnalyseId);
            strQuery = VEMacroBase.PrepareSQLQuery(strQuery);
			using (SqlCommand command = new SqlCommand(strQuery, conn))
			{
				// The DLL's hierarchy id is bound as a string parameter.
				command.Parameters.AddWithValue("@destinationId", Convert.ToString(dll.HierarchyId));

				// Permet de g\u00e9rer l'interruption
				base.CancelToken.ThrowIfCancellationRequested();

				// Created with both the cancel token and the command and disposed once reading
				// ends.
				using (MacroCancel c = MacroCancel.New(base.CancelToken, command))
				{
					using (SqlDataReader reader = command.ExecuteReader())
					{
						// Permet de g\u00e9rer l'interruption
						base.CancelToken.ThrowIfCancellationRequested();
						// When nothing matches, the DLL keeps its existing Children unchanged.
						if (reader.HasRows == true)
						{
							string[] columnNames;
							// Lower-cased column names are passed to Transform through the
							// context.
							columnNames = Enumerable.Range(0, reader.FieldCount)
											 .Select(i => reader.GetName(i).ToLower())
											 .ToArray();

							VEMacroContext context;
							context = new VEMacroContext()
							{
								ResultColumns = columnNames
							};

							while (reader.Read())
							{
								// Permet de g\u00e9rer l'interruption
								base.CancelToken.ThrowIfCancellationRequested();
								// Total steps grow before each increase, so the reported progress
								// keeps pace with the rows.
								base.Progress.TotalStep++;
								IVEProgressReporterHelper.SetIncrease(Progress);
								dll.Children.Add(this.Transform(reader, context, false));
							}

							// Sets the link type on every child of the DLL, including any it
							// already had.
							foreach (VEItemUI item in dll.Children)
							{
								item.LinkType = LinkInfo.VeLinkTypeInternal;
							}
						}
					}
				}
			}
		}
    }
}
