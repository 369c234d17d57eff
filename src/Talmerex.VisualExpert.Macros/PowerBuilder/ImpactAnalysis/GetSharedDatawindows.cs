/*
 * Groups PowerBuilder DataWindows tied by shared-DataWindow links under the non-DataWindow objects
 * whose code holds the sharing link. A first query loads every DataWindow on either end of such a
 * link. DataWindows on the destination end are nested under their source DataWindow. Each
 * DataWindow left at the top is then placed under a container found by a second query at the same
 * code position. Containers are merged by HierarchyId, turned into a hierarchy and sorted. The
 * shared list, the result list and the reused parameter list all live for a single call.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Linq;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
	/// <summary>
	/// GetSharedDatawindows VeMacro
	/// </summary>
	public class GetSharedDatawindows : CommonMacroBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GetSharedDatawindows"/> class.
		/// </summary>
		public GetSharedDatawindows() : base( "PB_GetSharedDatawindows", VEMacroType.ImpactAnalysis, [VEItemType.PBDataWindow], null )
		{
			// Change priority in order to be executed after all DW macro calculations are finished.
			this.Priority = 251;
			// These three steps match the three SetIncrease calls: at the start, after nesting,
			// and before the hierarchy is built.
			this.TotalStepDefault = 3;
			this.IsLimitedMacro = true;
		}

		#endregion Constructors

		#region Private Methods

		/// <summary>Initializes the img.</summary>
		/// <returns>Image</returns>
		protected override System.Drawing.Bitmap InitImg()
		{
			return Img.PBDataWindow;
		}

		/// <summary>
		/// Get the shared datawindows grouped under the objects that share them
		/// </summary>
		/// <param name="veitem"> vei </param>
		/// <returns>Result list</returns>
		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			using (SqlConnection connectionToDatabase = GetNewConnection())
			{
				List<VEItemUI> resultDataList = new();
				List<VEItemUI> sharedDWList = new();
				IVEProgressReporterHelper.SetIncrease(Progress);

				// The OR join yields DataWindows on either end of the link. Description carries
				// the link's Source_Id. The extracted-code id and the start and end index come
				// from the link rather than the item, so they locate the sharing statement used
				// later.
				string query = @"SELECT distinct(ve1.Id), ve1.Name, VELinks.Source_Id.ToString() as [Description], VELinks.SourceCodeExtracted_Id, 
                            ve1.LineNumber, VELinks.StartIndex, VELinks.EndIndex, 
                            ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                            ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level
                        FROM [dbo].[VeItem_{0}] ve1  WITH (NOLOCK)
                            INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on ve1.Id = VELinks.Source_Id OR ve1.Id = VELinks.Destination_Id
                        WHERE VELinks.VeLinkType_Id = #VELinkType.PBSharedDWReference
                            AND ve1.VeItemType_Id = #VEItemType.PBDataWindow ";

				// {0} becomes the analysis id in every table name.
				query = string.Format( query, AnalyseId );

				query = VEMacroBase.PrepareSQLQuery( query );

				sharedDWList = this.ExecuteQuery( connectionToDatabase, query , false, Array.Empty<SqlParameter>());

				List<VEItemUI> realDWList = new();
				// A row whose Description equals its own HierarchyId is the link source. For a
				// link S->D, both rows carry Description S, so only D lands here.
				realDWList.AddRange(sharedDWList.FindAll(X => !X.HierarchyId.Equals(X.Description)));

				//On some instance from client, we saw duplicated item linked as Shared Dw
				realDWList = realDWList.DistinctBy(X => X.HierarchyId).ToList();
				sharedDWList = sharedDWList.DistinctBy(X => X.HierarchyId).ToList();

				// Fill parents
				foreach (VEItemUI child in realDWList)
				{
					// The parent is the DataWindow whose id equals the link source stored in the
					// child's Description.
					var parentDw = sharedDWList.Find(X => X.HierarchyId.Equals(child.Description));
					if (parentDw != null)
					{
						// Duplicates are detected by Name, not by id.
						if (!parentDw.Children.ToList().Exists(X => X.Name.Equals(child.Name)))
						{
							// Description held the link id. It is cleared once it has been used to
							// find the parent.
							child.DisplaySourceCodeView = child.HierarchyId;
							child.Description = string.Empty;
							parentDw.Children.Add(child);
							// Nested DataWindows leave the top-level list, so containers are
							// looked up only for DataWindows not under another one.
							sharedDWList.Remove(child);
						}
					}
				}

				IVEProgressReporterHelper.SetIncrease(Progress);
				var parameterList = new List<VEMacroBase.VEMacroSQLQueryParameter>();

				foreach (VEItemUI sharedDW in sharedDWList)
				{
					{
						VEItemUI container = null;

						// The list is shared across iterations, so it is cleared before each
						// DataWindow adds its three values.
						parameterList.Clear();
						// These values come from the link row of the first query. The second query
						// therefore matches links recorded at the same code span.
						parameterList.Add(new VEMacroSQLQueryParameter("#SourcecodeExtracted_Id", Convert.ToString(sharedDW.SourceCodeExtractedId)));
						parameterList.Add(new VEMacroSQLQueryParameter("#StartIndex", Convert.ToString(sharedDW.StartIndex)));
						parameterList.Add(new VEMacroSQLQueryParameter("#EndIndex", Convert.ToString(sharedDW.EndIndex)));

						// This selects link sources at that span that are not DataWindows.
						// Description carries the link's Destination_Id.
						query = @"SELECT distinct(ve1.Id), ve1.Id.ToString(), ve1.Name, VELinks.Destination_Id.ToString() as [Description], 
                            ve1.SourceCodeExtracted_Id, ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                            ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                            ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level
	                    FROM [dbo].[VeItem_{0}] ve1  WITH (NOLOCK)
                            INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) ON ve1.Id = VELinks.Source_Id
                        WHERE VELinks.SourceCodeExtracted_Id = #SourcecodeExtracted_Id and VELinks.StartIndex = #StartIndex and VELinks.EndIndex = #EndIndex
		                    AND ve1.VeItemType_Id <> #VEItemType.PBDataWindow";

						query = string.Format(query, AnalyseId);
						// The parameter values are written into the query text, so ExecuteQuery
						// gets an empty SqlParameter array.
						query = VEMacroBase.PrepareSQLQuery(query, parameterList);

						// If several items match, only the first is used.
						container = this.ExecuteQuery(connectionToDatabase, query, false, Array.Empty<SqlParameter>()).FirstOrDefault();

						if (container != null)
						{
							List<VEItemUI> parents = this.GetAllParents(connectionToDatabase, container);
							// The list is reversed before the search, so FirstOrDefault takes the
							// valid PB ancestor nearest the other end of GetAllParents' list.
							parents.Reverse();
							VEItemUI firstObjectAfterEntryPoint = parents.FirstOrDefault(x => x.Type.IsValidPBAncestor());

							// When several DataWindows share one container, they are added to the
							// single entry already in the result.
							var existingInner = resultDataList.Find(X => X.HierarchyId == container.HierarchyId);
							if (existingInner == null)
							{
								if (!container.Children.ToList().Exists(X => X.Name.Equals(sharedDW.Name)))
								{
									sharedDW.DisplaySourceCodeView = container.HierarchyId;
									// The container's Description holds the link destination, and
									// it is kept as the macro origin.
									sharedDW.VeItemMacroOrigin = container.Description;
									sharedDW.Description = string.Empty;
									if (firstObjectAfterEntryPoint != null)
									{
										// These children were nested in the first pass. Their
										// source view now points to the ancestor found above.
										foreach (VEItemUI child in sharedDW.Children)
										{
											child.DisplaySourceCodeView = firstObjectAfterEntryPoint.HierarchyId.ToString();
										}
									}
									container.Children.Add(sharedDW);
									// The container's Description moves to VeItemMacroOrigin so
									// that it does not show as text.
									container.VeItemMacroOrigin = container.Description;
									container.Description = string.Empty;
									resultDataList.Add(container);
								}
							}
							else
							{
								if (!existingInner.Children.ToList().Exists(X => X.Name.Equals(sharedDW.Name)))
								{
									sharedDW.DisplaySourceCodeView = existingInner.HierarchyId;
									sharedDW.VeItemMacroOrigin = container.Description;
									sharedDW.Description = string.Empty;
									if (firstObjectAfterEntryPoint != null)
									{
										foreach (VEItemUI child in sharedDW.Children)
										{
											child.DisplaySourceCodeView = firstObjectAfterEntryPoint.HierarchyId.ToString();
										}
									}
									existingInner.Children.Add(sharedDW);
								}
							}
						}
						else
						{
							// A DataWindow with no container is only traced and stays out of the
							// result.
							VETraceHelper.Write("Cannot find container for: {0} - {1}", sharedDW.Name, sharedDW.HierarchyId);
						}
					}
				}
				IVEProgressReporterHelper.SetIncrease(Progress);
				CancelToken.ThrowIfCancellationRequested();

				// The open connection is reused here, and sorting follows the hierarchy
				// conversion.
				resultDataList = this.TransformListToHierarchy( connectionToDatabase, resultDataList );
				resultDataList.SortByTypeAndName();
				
				return resultDataList;
			}
		}

		#endregion
	}
}
