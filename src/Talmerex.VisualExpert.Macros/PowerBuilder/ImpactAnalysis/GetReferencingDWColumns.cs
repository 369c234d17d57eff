/*
 * Finds the items that the "expression" attributes under a chosen item link to, and returns them
 * as a hierarchy marked with a DataWindow-column link type. One query runs over the VeItem and
 * VeLink tables of the current analysis. Each row is turned into a VEItemUI through Transform. The
 * list is then tagged and passed to TransformListToHierarchy on the same open connection.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
	/// <summary>
	/// GetReferencingDWColumns VeMacro
	/// </summary>
	public class GetReferencingDWColumns : CommonMacroBase
	{
	    /// <summary>
	    /// Registers the macro name and the ImpactAnalysis type with an empty item-type array.
	    /// </summary>
	    public GetReferencingDWColumns()
	        : base("PB_GetReferencingDWColumns", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
	    {
	    }

		#region Private Methods

		/// <summary>Initializes the img.</summary>
		/// <returns>Image</returns>
		protected override System.Drawing.Bitmap InitImg()
		{
			return Img.ve_referencing;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Determines whether this macro can result the specified veItem.
		/// </summary>
		/// <param name="veItem">The ve item.</param>
		/// <returns>
		///   <c>true</c> if this macro can result the specified veItem; otherwise <c>false</c>.
		/// </returns>
		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			// On top of the base check, NumberRefVEItemType items are always refused.
			return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
		}

		/// <summary>
		/// Gets the result.
		/// </summary>
		/// <param name="veitem">The veitem.</param>
		/// <returns>VEItem list</returns>
		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			// The connection is still needed after the reader closes, because
			// TransformListToHierarchy reuses it at the end.
			using (SqlConnection connectionToDatabase = GetNewConnection())
			{
				IVEProgressReporterHelper.SetIncrease(Progress);

				var referencingDataWindowsList = new List<VEItemUI>();
				// ve1 is the chosen item and ve2 its descendants, excluding itself through the
				// inequality. Only descendants of type PBDWAttribute whose lowercased name is
				// exactly 'expression' are kept, since the pattern has no wildcard. The ve3 rows
				// are the destinations of their links, and DISTINCT applies to the whole selected
				// row.
				string sqlQuery = @"SELECT distinct(ve3.Id), ve3.Name, ve3.Description, ve3.SourceCodeExtracted_Id, 
                                    ve3.LineNumber, ve3.StartIndex, ve3.EndIndex, 
                                    ve3.CharPositionInLine, ve3.VeItemType_Id, ve3.DatabaseId, ve3.ParserId,
                                    ve3.Fullname, ve3.SourceCodeId, ve3.ApplicationId, ve3.DisplayIcon, ve3.Level  
                                FROM VEITEM_{0} ve1
	                                INNER JOIN VeItem_{0} ve2 WITH (NOLOCK) on ve2.Id.IsDescendantOf(ve1.Id) = 1 AND ve1.Id <> ve2.Id AND ve2.VeItemType_Id = #VEItemType.PBDWAttribute and lower(ve2.Name) like 'expression'
	                                INNER JOIN VeLink_{0} vl WITH (NOLOCK) on vl.Source_Id = ve2.Id
	                                INNER JOIN VeItem_{0} ve3 WITH (NOLOCK) ON ve3.Id = vl.Destination_Id 
                                WHERE ve1.Id = @HierarchyId ";

				// {0} becomes the analysis id in every table name.
				sqlQuery = string.Format( sqlQuery, AnalyseId );

				sqlQuery = VEMacroBase.PrepareSQLQuery( sqlQuery );

				using (SqlCommand command = new SqlCommand( sqlQuery, connectionToDatabase ))
				{
					// A null HierarchyId is sent as DBNull. ve1.Id = NULL then matches nothing and
					// the result list is empty.
					command.Parameters.AddWithValue( "@HierarchyId", (object)veitem.HierarchyId ?? DBNull.Value );

					CancelToken.ThrowIfCancellationRequested();

					using (var cancel = MacroCancel.New( CancelToken, command ))
					{

						using (SqlDataReader result = command.ExecuteReader())
						{
							CancelToken.ThrowIfCancellationRequested();
							if (result.HasRows)
							{
								// Column names are read once per reader, lowercased, and handed to
								// Transform for every row through the context.
								var columns = Enumerable.Range( 0, result.FieldCount )
												  .Select( result.GetName )
												  .Select( i => i.ToLower() )
												  .ToArray();

								VEMacroContext context = new VEMacroContext()
								{
									ResultColumns = columns
								};

								while (result.Read())
								{
									CancelToken.ThrowIfCancellationRequested();
									// The progress total grows by one per row, so it follows the
									// actual row count.
									Progress.TotalStep++;
									IVEProgressReporterHelper.SetIncrease(Progress);

									referencingDataWindowsList.Add( this.Transform( result, context, false ) );
								}
							}
						}
					}
				}
				IVEProgressReporterHelper.SetIncrease(Progress);

				// Every result gets the same LinkType before the hierarchy is built.
				referencingDataWindowsList.ForEach( X => X.LinkType = LinkInfo.PDWDWColumn );
				return this.TransformListToHierarchy( connectionToDatabase, referencingDataWindowsList );
			}
		}

		#endregion

	}
}
