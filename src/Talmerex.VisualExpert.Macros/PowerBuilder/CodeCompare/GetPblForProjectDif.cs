using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
	/// <summary>
	/// CPBGC003B - Détail Application A : Macro sur un objet des PBL pour l'exécution de la comparaison des projets
	/// </summary>
    public class GetPblForProjectDif : GetPblListForProjectDif
    {
        #region Constructor
        /// <summary>
        /// Registered for library items only and marked as a long-running execution.
        /// </summary>
        public GetPblForProjectDif() : base("PB_GetPblForProjectDif", new VEItemType[] { VEItemType.PBPbl }) 
        { 
            Priority = 110; TotalStepDefault = 5; IsLongMacroExecution = true; 
        }
        #endregion
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Number reference items are excluded even when their type is a library.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
