/*
 * Builds the definition view of a PowerBuilder event or function. It can show the item's
 * container, its ancestor or overloaded counterparts, and its descendants, and it always adds the
 * item's own children. EventFuncDefConfiguration holds the three switches, and GetResultCore
 * re-reads them from Parameters on each run. GetContainer looks up the item one hierarchy level
 * above the selected one. All lookups share one SqlConnection opened per run, and every result is
 * then filtered on its display icon before return.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Newtonsoft.Json.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    #region Configuration
    /// <summary>
    /// This option set is exposed through Parameters, and each flag turns one section of the result
    /// on or off.
    /// </summary>
    [Serializable]
    public class EventFuncDefConfiguration
    {
        /// <summary>
        /// DefaultValue only describes the default to designers and serializers, so the constructor
        /// must set each flag to true itself.
        /// </summary>
        public EventFuncDefConfiguration()
        {
            ShowContainer = true;
            ShowAncestorMethod = true;
            ShowDescedantMethods = true;
        }

        [LocalizedCategory("Options"),
        DefaultValue(true),
        LocalizedDisplayName("ShowContainer"),
        LocalizedDescription("ShowContainer")]
        public bool ShowContainer { get; set; }

        [LocalizedCategory("Options"),
        DefaultValue(true),
        LocalizedDisplayName("ShowAncestorMethod"),
        LocalizedDescription("ShowAncestorMethod")]
        public bool ShowAncestorMethod { get; set; }

        [LocalizedCategory("Options"),
        DefaultValue(true),
        LocalizedDisplayName("ShowDescedantMethods"),
        LocalizedDescription("ShowDescedantMethods")]
        public bool ShowDescedantMethods { get; set; }
    }
    #endregion

    /// <summary>
    /// Classe permettant de récupérer les  définition d'évenements et de fonctions surchargées.
    /// </summary>
    public class GetEventFuncDefinition : VEPBMacroBase
    {
        /// <summary>
        /// The field starts as a fresh configuration and is then replaced in the constructor by
        /// what Parameters holds after SetParam.
        /// </summary>
        private EventFuncDefConfiguration _parameter = new EventFuncDefConfiguration();
        public GetEventFuncDefinition() : base("PB_GetEventFuncDefinition"
            ,VEMacroType.Description
            , [VEItemType.PBEvent, VEItemType.PBFunction], null)
        {
            SetParam(_parameter);
            // Reads back through Parameters so the field refers to the object the base exposes,
            // which need not be the instance passed in.
            _parameter = (EventFuncDefConfiguration)Parameters;

            IsContextMenu = true;
            Priority = 111;
            TotalStepDefault = 7;
            IsLimitedMacro = true;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
        }  

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_definition;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Re-read on every run so that changes made to Parameters after construction take
            // effect.
            _parameter = (EventFuncDefConfiguration)Parameters;
            List<VEItemUI> linkUIList = [];
            using SqlConnection connection = GetNewConnection();
            if (_parameter.ShowContainer)
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();
                VEItemUI? container = this.GetContainer(connection, veitem);
                if (container is not null)
                {
                    container.LinkType = LinkInfo.DefinitionContainer;
                    linkUIList.Add(container);
                }
            }

            if (_parameter.ShowAncestorMethod)
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                if (veitem.Type == VEItemType.PBFunction)
                {
                    // Méthodes surchargées
                    List<VEItemUI> ovAnc = [];
                    CancelToken.ThrowIfCancellationRequested();
                    // Follows PBDLLOverride links from this function. Only PBFunction targets with
                    // exactly the same name are kept, compared case-sensitively by string.Equals.
                    ovAnc.AddRange(this.GetVEItemsBySource(connection, veitem, VELinkType.PBDLLOverride)
                        .FindAll(X => X.Name.Equals(veitem.Name) && X.Type == VEItemType.PBFunction));

                    ovAnc.ForEach(X => X.TemplateOption |= VEItemTemplateOptions.None);
                    ovAnc.ForEach(X => X.LinkType = LinkInfo.PBDescOvLink);
                    ovAnc.ForEach(X => X.DescriptionDisplay = "{Overloaded Method}");

                    linkUIList.AddRange(ovAnc);
                }
                else
                {
                    // Methodes surchargées et ancetre de l'évenement
                    CancelToken.ThrowIfCancellationRequested();
                    // Events take a single ancestor instead of following override links.
                    VEItemUI ancestor = GetAncestor(connection, veitem);

                    // The ancestor is dropped unless it has the same type as the selected item.
                    // For example, an event whose ancestor is not an event adds nothing here.
                    if (ancestor is not null && ancestor.Type == veitem.Type)
                    {
                        linkUIList.Add(ancestor);
                    }
                }
            }

            if (_parameter.ShowDescedantMethods)
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI>? child = GetDescendants(connection, veitem);
                // GetDescendants may return null, in which case nothing is added.
                if (child != null)
                    linkUIList.AddRange(child);
            }

            // Children are always added, whatever the three options say.
            List<VEItemUI> vec = this.GetChildren(connection, veitem, VEItemOrderByStrategy.ByName);
            // Each child records its own HierarchyId as the origin it came from.
            vec.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
            linkUIList.AddRange(vec);
            // Default event and function icons, and the PBInstance icon, are dropped from every
            // source of results, including the container and ancestors.
            linkUIList.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.DefaultEvent
            || X.DisplayIcon == VEDisplayIconType.DefaultFunction
            || X.DisplayIcon == VEDisplayIconType.PBInstance);

            return linkUIList;
        }

        /// <summary>
        /// Returns the item one hierarchy level above the given one, so for /2/5/ it selects /2/.
        /// For the root, GetAncestor(1) is NULL, no row matches, and FirstOrDefault returns null.
        /// </summary>
        public VEItemUI? GetContainer(SqlConnection connection, VEItemUI veitemImpacted)
        {
            string sqlQuery = $@"SELECT * FROM [dbo].[VeItem_{AnalyseId}] WITH (NOLOCK)
                                WHERE Cast(@hierarchyId as HierarchyId).GetAncestor(1) = Id
                                Order by Id DESC";
            CancelToken.ThrowIfCancellationRequested();
            return this.ExecuteQuery(connection, sqlQuery, false, new SqlParameter("@hierarchyId", $"{veitemImpacted.HierarchyId}")).FirstOrDefault();
        }
    }
}
