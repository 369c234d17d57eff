/*
 * Builds the description list for a PowerBuilder DataWindow item from the analysis database,
 * filtered by the switches in DWDefinitionConfiguration. GetResultCore opens one SqlConnection and
 * works through steps separated by progress increments and cancellation checks. It collects the
 * owning library, direct children split by type, stored procedures reached through links from
 * PBDWAttribute descendants, and property rows. Leftover children are added last when requested.
 * Project and DataWindow items are then dropped, and every item except the library gets its icon
 * type name as description.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Markup;
using System.ComponentModel;
using System.Drawing.Design;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;

using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetDWDefinition : VEPBMacroBase
    {
        private DWDefinitionConfiguration _parameter = new DWDefinitionConfiguration();

        /// <summary>
        /// The base call registers the macro as "PB_GetDWDefinition", a Description macro for
        /// PBDWObject items. _parameter is then re-read from Parameters, so it refers to whatever
        /// object the base class holds.
        /// </summary>
        public GetDWDefinition()
            : base("PB_GetDWDefinition", VEMacroType.Description, new VEItemType[] { VEItemType.PBDWObject }, null)
        {
            SetParam(_parameter);
            _parameter = (DWDefinitionConfiguration)Parameters;
            Priority = 111;
            TotalStepDefault = 4;
            IsLimitedMacro = true;
            
        }

        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_definition;
        }

        /// <summary>
        /// Rejects NumberRefVEItemType items even when the base class accepts them.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Re-read on every run, so changes made to Parameters after construction take effect.
            _parameter = (DWDefinitionConfiguration) Parameters;
            List<VEItemUI> list = new List<VEItemUI>();
			
			// Items collected here are appended after the library and the stored procedures. The
			// final order is library, procedures, then the other elements.
			List<VEItemUI> otherelements = new List<VEItemUI>();
			
			using (SqlConnection Connexion = GetNewConnection())
			{
				IVEProgressReporterHelper.SetIncrease(Progress);
				
				VEItemUI pbl = GetPbl(Connexion, veitem);
                if (pbl != null)
                {
                    // FullName must contain Name at index 1 or later, or Substring throws.
                    // Example: FullName "C:\app\lib.pbl" with Name "lib.pbl" gives LastIndexOf 7,
                    // then Substring(0, 6), which is "C:\app".
                    pbl.DescriptionDisplay = pbl.FullName.Substring(0, pbl.FullName.LastIndexOf(pbl.Name, StringComparison.InvariantCultureIgnoreCase) - 1);
                    list.Add(pbl);
                }
                
                // FindAll copies matches out, so direct keeps every child until the RemoveAll
                // calls further down.
                var direct = this.GetChildren(Connexion, veitem);
                
                CancelToken.ThrowIfCancellationRequested();
				IVEProgressReporterHelper.SetIncrease(Progress);
                
                //UI
                var dwControls = new List<VEItemType>();
                if (_parameter.ShowControls)
                {
                    dwControls.AddRange(GetDwControls());
                    otherelements.AddRange(direct.FindAll(X => dwControls.Contains(X.Type)));
                }
                
                if (_parameter.ShowColumns)
                {
                    otherelements.AddRange(direct.FindAll(X => X.Type == VEItemType.PBDWColumnUI));
                }
                
                if (_parameter.ShowRetrieveSQL)
                {
                    otherelements.AddRange(direct.FindAll(X => X.Type == VEItemType.PBDWSQLSelect));
                }
                
                IVEProgressReporterHelper.SetIncrease(Progress);
                
                // The query fetches every procedure type at once. The per-switch filtering happens
                // row by row in the loop below.
                if (_parameter.ShowSelectStoredProcedure || _parameter.ShowInsertStoredProcedure || _parameter.ShowDeleteStoredProcedure || _parameter.ShowUpdateStoredProcedure)
				{
					List<VEItemType> types = this.AllProcedureTypes();
                    var sqltypes = "";
                    // Example: types with integer values 10 and 11 give "10,11,", which the trim
                    // turns into "10,11".
                    foreach (var type in types)
                    {
                        sqltypes += string.Format("{0},", (int)type);
                    }
                    sqltypes = sqltypes.TrimEnd(',');
                    
                    List<VEItemUI> procedure = new List<VEItemUI>();
                    // ve1 is the DataWindow by hierarchy id, and ve2 is any PBDWAttribute
                    // descendant of it. ve3 is a procedure-typed destination linked from ve2. The
                    // query returns ve2.Name as ParentId so the loop can classify each row by
                    // attribute name.
                    var query = @"SELECT ve3.Id, ve3.Name, ve3.Description, ve3.SourceCodeExtracted_Id, 
                                ve3.LineNumber, ve3.StartIndex, ve3.EndIndex, 
                                ve3.CharPositionInLine, ve3.VeItemType_Id, ve3.DatabaseId, ve3.ParserId,
                                ve3.Fullname, ve3.SourceCodeId, ve3.ApplicationId, ve3.DisplayIcon, ve3.Level,
                                ve2.Name as ParentId    
                            FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
                                INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK) on ve2.Id.IsDescendantOf(ve1.Id) = 1
                                INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) on vl.Source_Id = ve2.Id 
                                INNER JOIN [dbo].[VeItem_{0}] as ve3 WITH (NOLOCK) on vl.Destination_Id = ve3.Id 
                            WHERE ve1.Id = @HierarchyId
	                            AND ve2.VeItemType_Id = #VEItemType.PBDWAttribute
	                            AND ve3.VeItemType_Id IN ({1})";
                        // {0} picks the per-analysis tables and {1} fills the type list. Any
                        // literal brace added to this SQL would break string.Format.
                        query = string.Format(query, AnalyseId, sqltypes);
                        
                        query = VEMacroBase.PrepareSQLQuery(query);
                        
                        CancelToken.ThrowIfCancellationRequested();
                        
                    procedure.AddRange(this.ExecuteQuery(Connexion, query, false, true, false, null, new SqlParameter("@HierarchyId", Convert.ToString((object)veitem.HierarchyId))));
                        
                    // Branch order decides ties. A name containing "insert" is never tested for
                    // "update". Rows whose name matches none of the four words are dropped.
                    foreach (VEItemUI ui in procedure)
                    {
                        // Example: ParentId "UpdateProcedure" fails the "insert" test, matches
                        // "update", and gets USR_STOREDPROCEDURE if ShowUpdateStoredProcedure is
                        // on.
                        if (ui.ParentId.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            if (_parameter.ShowInsertStoredProcedure)
                            {
                                ui.DisplayIcon = VEDisplayIconType.DS_STOREDPROCEDURE;
                                list.Add(ui);
                            }
                        }
                        else if (ui.ParentId.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            if (_parameter.ShowUpdateStoredProcedure)
                            {
                                ui.DisplayIcon = VEDisplayIconType.USR_STOREDPROCEDURE;
                                list.Add(ui);
                            }
                        }
                        else if (ui.ParentId.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            if (_parameter.ShowDeleteStoredProcedure)
                            {
                                ui.DisplayIcon = VEDisplayIconType.DEL_STOREDPROCEDURE;
                                list.Add(ui);
                            }
                        }
                        else if (ui.ParentId.IndexOf("procedure", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            if (_parameter.ShowSelectStoredProcedure)
                            {
                                ui.DisplayIcon = VEDisplayIconType.SEL_STOREDPROCEDURE;
                                list.Add(ui);
                            }
                        }
                    }
				}
				
				IVEProgressReporterHelper.SetIncrease(Progress);
                
				if (_parameter.ShowProperties)
                {
                    List<VEItemUI> attrs = this.GetAttributeValues(Connexion, veitem, new[] { VEAttributeType.Code, VEAttributeType.SQLSelect });
                    otherelements.AddRange(attrs);
                    
                    // Selects items whose parent is a PBDWDataWindow that is itself a direct child
                    // of the given item, ordered by icon and then name.
                    var query = @"SELECT VI1.Id.ToString() as IdString, VI1.* 
                                    FROM [dbo].[VeItem_{0}] VI1 WITH (NOLOCK)
	                                    INNER JOIN [dbo].[VeItem_{0}] VI2 WITH (NOLOCK) ON VI1.Id.GetAncestor(1) = VI2.Id AND VI2.VeItemType_Id = #VEItemType.PBDWDataWindow
                                    WHERE VI2.Id.GetAncestor(1) = @HierarchyId
                                    ORDER BY VI1.DisplayIcon, VI1.Name";
                        query = string.Format(query, AnalyseId);
                        
                        query = VEMacroBase.PrepareSQLQuery(query);
                        
                        CancelToken.ThrowIfCancellationRequested();
                   
                   	List<VEItemUI> props = this.ExecuteQuery(Connexion, query, false, new SqlParameter("@HierarchyId", Convert.ToString((object)veitem.HierarchyId)));
					// Only these property rows are marked with LinkInfo.Link.
					props.ForEach(X => X.LinkType = LinkInfo.Link);
                    otherelements.AddRange(props);
                }
                
                IVEProgressReporterHelper.SetIncrease(Progress);
                        
                // These removals run whatever the switches are. Columns and retrieve SQL therefore
                // never reach ShowOtherElements, while controls are removed only when ShowControls
                // filled dwControls.
                direct.RemoveAll(X => dwControls.Contains(X.Type));
                direct.RemoveAll(X => X.Type == VEItemType.PBDWColumnUI);
                direct.RemoveAll(X => X.Type == VEItemType.PBDWSQLSelect);
                
                if (_parameter.ShowOtherElements)
                {
                    otherelements.AddRange(direct);
                }
                
      			list.AddRange(otherelements);
                // Applies to the whole list, including procedures and controls. PBDWDataWindow
                // therefore never appears, even though GetDwControls lists it.
                list.RemoveAll(X => X.Type == VEItemType.PBProject || X.Type == VEItemType.PBDWDataWindow);
                
                // Each item's macro origin becomes its own hierarchy id.
                list.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
            	
            	IVEProgressReporterHelper.SetIncrease(Progress);
                
                // Runs last and sets the icon type name as description for every item except the
                // library, which keeps the path set above.
                list.ForEach(X => { if (!ReferenceEquals(X, pbl)) X.DescriptionDisplay = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(X.DisplayIcon); }); 
			}
            
            return list;
        }
        
        /// <summary>
        /// Returns a new list on each call. GetResultCore matches children against it by
        /// VEItemType.
        /// </summary>
        private List<VEItemType> GetDwControls()
        {
            return new List<VEItemType>(){
                VEItemType.PBDWRectangle,
                VEItemType.PBDWButton,
                VEItemType.PBDWText,
                VEItemType.PBDWCompute,
                VEItemType.PBDWLine,
                VEItemType.PBDWOval,
                VEItemType.PBDWGroupbox,
                VEItemType.PBPicture,
                VEItemType.PBPictureButton,
                VEItemType.PBDWRoundrectangle,
                VEItemType.PBDWDrawObject,
                VEItemType.PBDWGraph,
                VEItemType.PBDWListBox,
                VEItemType.PBDWDataWindow,
                VEItemType.PBDWTextOfSpecial_P,
                VEItemType.REPORT,
                VEItemType.PBDWOliveObject,
                VEItemType.PBDWRepeatingBlock,
                VEItemType.PBDWDropDownListBox,
                VEItemType.PBDWDropDownDataWindow,
                VEItemType.PBEditMask,
                VEItemType.PBDWPenCanvas,
                VEItemType.PBDWPage,
                VEItemType.PBDWPhantomText,
                VEItemType.PBCheckbox,
                VEItemType.PBRadioButton
            };
    	}
    }
}
