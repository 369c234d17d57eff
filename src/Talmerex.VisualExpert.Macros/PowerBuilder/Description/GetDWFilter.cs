/*
 * Lists the DataWindows of a PowerBuilder library that match a user-set filter, as a Description
 * macro for PBL items. GetResultCore first builds a candidate list from a source-text search,
 * which it narrows by object name. It then collects DataWindows for each enabled data-source
 * category (PowerBuilder or SQL select, stored procedures, update table, computed fields, dynamic
 * attribute expressions), using one SQL query per category on a single connection. Both lists are
 * de-duplicated by HierarchyId. When any text or PBL filter is set, the category list is
 * intersected with the candidate list. The nested parameter class holds the options shown in the
 * property grid and is re-read from Parameters on each run.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

#endregion

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
	public class GetDWFilter : CommonMacroBase, VEIFilterMacro
	{
		#region private attributes
		#region Serializable
		/// <summary>
		/// Holds the options edited in the property grid. Every source category starts enabled and
		/// every text filter starts empty, and the DefaultValue attributes repeat those same
		/// defaults.
		/// </summary>
		[Serializable]
		public class GetDWFilterParameter
		{
			public GetDWFilterParameter()
			{
				//Default value
				PBLContainingDWs = string.Empty;
				FilterDWObjectName = string.Empty;
				MatchCaseObjName = false;

				FilterSourcecodeText = String.Empty;
				MatchCaseSourcecode = false;
				MatchWholeWordOnly = false;

				PBSelect = true;
				SQLSelect = true;
				UpdateDBTable = true;
				RetrieveProcedure = true;
				InsertProcedure = true;
				DeleteProcedure = true;
				UpdateProcedure = true;
				ComputeFields = true;
				AttributesExpression = true;
			}

			/// <summary>
			/// The PBL selection lives in a NonSerialized backing field, so serialization of the
			/// parameter object leaves it out; ChangeProject also clears it.
			/// </summary>
			[NonSerialized]
			private string _pblContainingDWs;
			
			[Editor(typeof(PBLFilterUserControlEditor),
				typeof (ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
			[LocalizedCategory("PBL")]
			[LocalizedDisplayName("PBLContainingDWs")]
			[LocalizedDescription("PBLContainingObjects")]
			public string PBLContainingDWs
			{
				get { return _pblContainingDWs; }
				set { _pblContainingDWs = value; }
			}

			[LocalizedCategory("Object")]
			[DefaultValue("")]
			[LocalizedDisplayName("FilterDWObjectName")]
			[LocalizedDescription("FilterDWObjectName")]
			public string FilterDWObjectName
			{
				get; set;
			}

			[LocalizedCategory("Object")]
			[DefaultValue(false)]
			[LocalizedDisplayName("MatchCaseObjName")]
			[LocalizedDescription("MatchCaseObjName")]
			public bool MatchCaseObjName
			{
				get; set;
			}

			[LocalizedCategory("Sourcecode")]
			[DefaultValue("")]
			[LocalizedDisplayName("FilterSourcecodeText")]
			[LocalizedDescription("FilterSourcecodeText")]
			public string FilterSourcecodeText
			{
				get; set;
			}

			[LocalizedCategory("Sourcecode")]
			[DefaultValue(false)]
			[LocalizedDisplayName("MatchWholeWordOnly")]
			[LocalizedDescription("MatchWholeWordOnly")]
			public bool MatchWholeWordOnly
			{
				get; set;
			}
			[LocalizedCategory("Sourcecode")]
			[DefaultValue(false)]
			[LocalizedDisplayName("MatchCaseSourcecode")]
			[LocalizedDescription("MatchCaseSourcecode")]
			public bool MatchCaseSourcecode
			{
				get; set;
			}

			[LocalizedCategory("Datasource")]
            [DefaultValue(true)]
            [LocalizedDisplayName("PBSelect")]
            [LocalizedDescription("PBSelect")]
            public bool PBSelect
			{
                get;set;
            }

            [LocalizedCategory("Datasource")]
            [DefaultValue(true)]
            [LocalizedDisplayName("SQLSelect")]
            [LocalizedDescription("SQLSelect")]
            public bool SQLSelect
			{
                get;set;
            }

            [LocalizedCategory("Datasource")]
            [DefaultValue(true)]
            [LocalizedDisplayName("RetrieveProcedure")]
            [LocalizedDescription("RetrieveProcedure")]
            public bool RetrieveProcedure
			{
                get;set;
            }

            [LocalizedCategory("Datasource")]
            [DefaultValue(true)]
            [LocalizedDisplayName("UpdateDBTable")]
            [LocalizedDescription("UpdateDBTable")]
            public bool UpdateDBTable
			{
                get;set;
            }

            [LocalizedCategory("Datasource")]
            [DefaultValue(true)]
            [LocalizedDisplayName("InsertProcedure")]
            [LocalizedDescription("InsertProcedure")]
            public bool InsertProcedure
			{
                get;set;
            }

            [LocalizedCategory("Datasource")]
            [DefaultValue(true)]
            [LocalizedDisplayName("UpdateProcedure")]
            [LocalizedDescription("UpdateProcedure")]
            public bool UpdateProcedure
			{
                get;set;
            }

            [LocalizedCategory("Datasource")]
            [DefaultValue(true)]
            [LocalizedDisplayName("DeleteProcedure")]
            [LocalizedDescription("DeleteProcedure")]
            public bool DeleteProcedure
			{
                get;set;
            }

            [LocalizedCategory("Datasource")]
            [DefaultValue(true)]
            [LocalizedDisplayName("ComputeFields")]
            [LocalizedDescription("ComputeFields")]
            public bool ComputeFields
			{
                get;set;
            }

            [LocalizedCategory("Datasource")]
            [DefaultValue(true)]
            [LocalizedDisplayName("AttributesExpression")]
            [LocalizedDescription("AttributesExpression")]
            public bool AttributesExpression
			{
                get;set;
            }
		}
		#endregion

		/// <summary>
		/// The constructor replaces this with the instance the base stores, so this field and
		/// Parameters refer to the same object.
		/// </summary>
		private GetDWFilterParameter _parameter = new GetDWFilterParameter();
		#endregion

		#region Constructors
		public GetDWFilter()
			: base("PB_GetDWFilter", VEMacroType.Description, new[] { VEItemType.PBPbl }, null)
		{
			Priority = 120;
			// SetParam hands the default object to the base, and reading Parameters back keeps
			// this field tied to whatever the base holds.
			SetParam(_parameter);
			_parameter = (GetDWFilterParameter)Parameters;
		}
		#endregion

		public override void ChangeProject()
		{
			base.ChangeProject();
			// Clears the PBL selection after the base handling, so a selection made for one
			// project does not carry into the next.
			_parameter.PBLContainingDWs = string.Empty;
		}

		#region Images
		protected override Bitmap InitImg()
		{
			return Img.ve_filter;
		}
		#endregion

		#region GetResult
		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			// Re-read on every run, so the current Parameters object is used even if the base
			// replaced it after construction.
			_parameter = (GetDWFilterParameter)Parameters;			
			List<VEItemUI> veReturn = new List<VEItemUI>();

			using (SqlConnection connection = GetNewConnection())
			{
				veReturn = new List<VEItemUI>();
				List<VEItemUI> result = new List<VEItemUI>();

				//----------------------
				//Datawindow by filter
				//----------------------
				CancelToken.ThrowIfCancellationRequested();
				// Candidate DataWindows come from the source-text search, using the whole-word and
				// case options and the PBL selection. Only entries whose LineNumber is 0 are kept.
				result = this.GetVEItemFilter(connection, veitem, VEItemType.PBDataWindow
					, _parameter.FilterSourcecodeText, _parameter.MatchWholeWordOnly
					, _parameter.MatchCaseSourcecode, _parameter.PBLContainingDWs)
					.FindAll(X => X.LineNumber == 0);

				// An empty name filter leaves the candidates untouched. Otherwise a candidate
				// stays only if its name contains the filter text: for example, the filter 'cust'
				// keeps 'd_Customer' only when MatchCaseObjName is false.
				if (!String.IsNullOrEmpty(_parameter.FilterDWObjectName))
				{
					if (_parameter.MatchCaseObjName)
					{
						result.RemoveAll(X => X.Name.IndexOf(_parameter.FilterDWObjectName, StringComparison.InvariantCulture) < 0);
					}
					else
					{
						result.RemoveAll(X => X.Name.IndexOf(_parameter.FilterDWObjectName, StringComparison.InvariantCultureIgnoreCase) < 0);
					}
				}

				//----------------------
				if (_parameter.PBSelect || _parameter.SQLSelect)
				{					
					// Finds DataWindows that have a table child with a 'retrieve' attribute,
					// comparing the name trimmed and lower-cased. The value of that attribute's
					// PBRetrievePBSELECT row is returned in ParentId, or 0 when the row is
					// missing.
					string query = @"SELECT DISTINCT(VI1.Id), VI1.Name, VI1.Description, VI1.SourceCodeExtracted_Id, VI1.LineNumber, 
	                                    VI1.StartIndex, VI1.EndIndex, VI1.CharPositionInLine, VI1.VeItemType_Id, VI1.DatabaseId,
                                        VI1.Fullname, VI1.SourceCodeId, VI1.ApplicationId, VI1.DisplayIcon, VI1.Level, 
                                        CASE WHEN VA.Value IS NULL THEN 0 ELSE VA.Value END as ParentId
                                    FROM [dbo].[VeItem_{0}] VI1 WITH (NOLOCK)
	                                    INNER JOIN [dbo].[VeItem_{0}] as VI2 WITH (NOLOCK) ON VI2.Id.GetAncestor(1) = VI1.Id AND VI2.VeItemType_Id = #VEItemType.PBDWTable
	                                    INNER JOIN [dbo].[VeItem_{0}] as VI3 WITH (NOLOCK) ON VI3.Id.GetAncestor(1) = VI2.Id AND VI3.VeItemType_Id = #VEItemType.PBDWAttribute
		                                    AND lower(rtrim(ltrim(VI3.Name))) = 'retrieve'
	                                    LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VA.VeItem_Id = VI3.Id AND VA.VeAttributType = #VEAttributeType.PBRetrievePBSELECT
                                    WHERE VI1.VeItemType_Id = #VEItemType.PBDataWindow
                                    ORDER BY VI1.Name";

					// {0} becomes AnalyseId, which selects the VeItem and VeAttribute tables of
					// the current analysis, before PrepareSQLQuery is applied.
					query = String.Format(query, AnalyseId);
					query = PrepareSQLQuery(query);

					CancelToken.ThrowIfCancellationRequested();
					List<VEItemUI> dwInfos = this.ExecuteQuery(connection, query, false, true, false, null);

					if (_parameter.SQLSelect)
					{
						// A ParentId of 0 (no PBRetrievePBSELECT value) counts as a SQL select,
						// and 1 counts as a PowerBuilder select; any other value falls into
						// neither list.
						veReturn.AddRange(dwInfos.FindAll(x => Convert.ToInt32(x.ParentId) == 0));
					}
					if (_parameter.PBSelect)
					{
						veReturn.AddRange(dwInfos.FindAll(x => Convert.ToInt32(x.ParentId) == 1));
					}
					CancelToken.ThrowIfCancellationRequested();
				}

				//----------------------
				if ((_parameter.RetrieveProcedure || _parameter.InsertProcedure || _parameter.DeleteProcedure ||
					_parameter.UpdateProcedure))
				{
					// Builds the IN list from the procedure item types. For example, two types
					// with values 12 and 15 give '12,15,', which TrimEnd turns into '12,15'.
					List<VEItemType> procedureTypes = this.AllProcedureTypes();
					string veItemTypes = string.Empty;
					foreach (VEItemType strProc in procedureTypes)
					{
						veItemTypes += string.Format("{0},", (int) strProc);
					}
					veItemTypes = veItemTypes.TrimEnd(',');

					List<VEItemUI> dwProcedure = new List<VEItemUI>();
					// Finds DataWindows with a descendant attribute that links to an item of one
					// of those procedure types. The attribute's name comes back in ParentId and
					// drives the classification below.
					string query = @"SELECT ve1.Id, ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                        ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                        ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                                        ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level,
                                        ve2.Name as ParentId    
                                    FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
                                        INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK) on ve2.Id.IsDescendantOf(ve1.Id) = 1
                                        INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) on vl.Source_Id = ve2.Id 
                                        INNER JOIN [dbo].[VeItem_{0}] as ve3 WITH (NOLOCK) on vl.Destination_Id = ve3.Id 
                                    WHERE ve1.VeItemType_Id = #VEItemType.PBDataWindow
	                                    AND ve2.VeItemType_Id = #VEItemType.PBDWAttribute
	                                    AND ve3.VeItemType_Id IN ({1})";
					query = String.Format(query, AnalyseId, veItemTypes);
					query = PrepareSQLQuery(query);

					CancelToken.ThrowIfCancellationRequested();
					dwProcedure.AddRange(this.ExecuteQuery(connection, query, false, true, false, null));

					// Each hit is classified by the first keyword found in its attribute name,
					// tested in the order insert, update, delete, procedure. A name such as
					// 'update_procedure' is taken as an update and is added only when
					// UpdateProcedure is on. A name with none of the keywords is dropped.
					foreach (VEItemUI ve in dwProcedure)
					{
						if (ve.ParentId.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
						{
							if (_parameter.InsertProcedure)
							{
								veReturn.Add(ve);
							}
						}
						else if (ve.ParentId.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
						{
							if (_parameter.UpdateProcedure)
							{
								veReturn.Add(ve);
							}
						}
						else if (ve.ParentId.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
						{
							if (_parameter.DeleteProcedure)
							{
								veReturn.Add(ve);
							}
						}
						else if (ve.ParentId.IndexOf("procedure", StringComparison.InvariantCultureIgnoreCase) > -1)
						{
							if (_parameter.RetrieveProcedure)
							{
								veReturn.Add(ve);
							}
						}
					}
				}

				//----------------------
				if (_parameter.UpdateDBTable)
				{
					// The Level column comes from the DataWindow item VI1.
					string query = @"SELECT DISTINCT(VI1.Id), VI1.Name, VI1.Description, VI1.SourceCodeExtracted_Id, 
                                        VI1.LineNumber, VI1.StartIndex, VI1.EndIndex, 
                                        VI1.CharPositionInLine, VI1.VeItemType_Id, VI1.DatabaseId, VI1.ParserId,
                                        VI1.Fullname, VI1.SourceCodeId, VI1.ApplicationId, VI1.DisplayIcon, VI1.Level    
                                    FROM [dbo].[VeItem_{0}] as VI1
                                        INNER JOIN [dbo].[VeItem_{0}] as VI2 WITH (NOLOCK) ON VI2.Id.GetAncestor(1) = VI1.Id AND VI2.VeItemType_Id = #VEItemType.PBDWTable
                                        INNER JOIN [dbo].[VeItem_{0}] as VI3 WITH (NOLOCK) ON VI3.Id.GetAncestor(1) = VI2.Id AND VI3.VeItemType_Id = #VEItemType.PBDWAttribute
                                        INNER JOIN [dbo].[VeLink_{0}] as VL1 WITH (NOLOCK) ON VI3.Id = VL1.Source_Id AND VL1.VeLinkType_Id = #VELinkType.PBDWDBTable
                                        INNER JOIN [dbo].[VeItem_{0}] as VI4 WITH (NOLOCK) ON VL1.Destination_Id = VI4.Id
                                    WHERE VI1.VeItemType_Id = #VEItemType.PBDataWindow";

					// Matches DataWindows whose table child has an attribute that is the source of
					// a PBDWDBTable link to another item. This query is run without extra
					// SqlParameter values.
					query = String.Format(query, AnalyseId);
					query = PrepareSQLQuery(query);

					CancelToken.ThrowIfCancellationRequested();
					veReturn.AddRange(this.ExecuteQuery(connection, query, false, Array.Empty<SqlParameter>()));
				}

				//----------------------
				if (_parameter.ComputeFields)
				{
					// Matches DataWindows that have an attribute named exactly 'expression' two
					// levels below them in the hierarchy.
					string query = @"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id,
                                        ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                        ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId,
                                        ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level  
                                    FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
                                            INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK) on ve2.Id.GetAncestor(2) = ve1.Id 
                                        AND ve2.Name = 'expression' 
                                        AND ve2.VeItemType_Id = #VEItemType.PBDWAttribute 
                                    WHERE ve1.VeItemType_Id = #VEItemType.PBDataWindow";

					query = String.Format(query, AnalyseId);
					query = PrepareSQLQuery(query);

					CancelToken.ThrowIfCancellationRequested();
					veReturn.AddRange(this.ExecuteQuery(connection, query, false, Array.Empty<SqlParameter>()));
				}

				//----------------------
				if (_parameter.AttributesExpression)
				{
					// Returns the DataWindow two levels above any attribute that is the source of
					// a PBDWDynamicProperty link.
					string query = @"SELECT DISTINCT(VI2.Id), VI2.*
                                    FROM [dbo].[VeItem_{0}] as VI1	                              
	                                    INNER JOIN [dbo].[VeLink_{0}] as VL1 WITH (NOLOCK) ON VI1.Id = VL1.Source_Id 
                                            AND VL1.VeLinkType_Id = #VELinkType.PBDWDynamicProperty
	                                    INNER JOIN [dbo].[VeItem_{0}] as VI2 WITH (NOLOCK) ON VI1.Id.GetAncestor(2) = VI2.Id
                                    WHERE VI1.VeItemType_Id = #VEItemType.PBDWAttribute
                                        AND VI2.VeItemType_Id = #VEItemType.PBDataWindow";

					query = String.Format(query, AnalyseId);
					query = PrepareSQLQuery(query);

					CancelToken.ThrowIfCancellationRequested();
					veReturn.AddRange(this.ExecuteQuery(connection, query, false, Array.Empty<SqlParameter>()));
				}
				// Description text is cleared on both lists, and each list is reduced to its first
				// item per HierarchyId, so a DataWindow found by several queries appears once.
				result.ForEach(X => X.DescriptionDisplay = string.Empty);
				result = result.DistinctBy(X => X.HierarchyId).ToList();
				veReturn.ForEach(X => X.DescriptionDisplay = string.Empty);
				veReturn = veReturn.DistinctBy(X => X.HierarchyId).ToList();

				// With every category turned off there is nothing to intersect with, so the name-
				// and text-filtered candidates are returned on their own, sorted by name.
				if (!_parameter.PBSelect && !_parameter.SQLSelect && !_parameter.RetrieveProcedure && !_parameter.InsertProcedure &&
					!_parameter.DeleteProcedure && !_parameter.UpdateProcedure && !_parameter.UpdateDBTable &&
					!_parameter.ComputeFields && !_parameter.AttributesExpression)
				{
					return result.OrderBy(X => X.Name).ToList(); ;
				}
				// When any of the three text filters is set, only category hits that are also
				// candidates are kept. When all three are empty, the category list is returned
				// unfiltered and the candidate search has no effect.
				if ((!String.IsNullOrEmpty(_parameter.FilterSourcecodeText) || !String.IsNullOrEmpty(_parameter.PBLContainingDWs))
					|| !String.IsNullOrEmpty(_parameter.FilterDWObjectName))
				{
					veReturn = (from f1 in veReturn
								join f2 in result
								on f1.HierarchyId equals f2.HierarchyId
								select f1).ToList();
				}
				// The intersection is de-duplicated again and sorted by name before it is
				// returned.
				veReturn = veReturn.DistinctBy(X => X.HierarchyId).ToList();
				veReturn = veReturn.OrderBy(X => X.Name).ToList();
				return veReturn;
			}
		}
		#endregion
	}
}
