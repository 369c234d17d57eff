/*
 * Base for PL/SQL naming-convention documentation macros that are registered at project level and
 * differ only by item type. The constructor clears the macro parameter file, and
 * CanSupportedVeItem returns false so the macro is offered on no item. Subclasses set ItemType
 * before delegating to the inherited result computation. ValidateFileNamingConventions filters an
 * identifier list in place against configured prefixes and suffixes: identifiers that already
 * match are removed, and the rest get a "required" description.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Data.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeReview.Documentation
{
    public abstract class GetNamingConventionsBase : VEPLSQLMacroBase
    {
        /// <summary>
        /// The id is fixed by the subclass, and the macro type is always Documentation.
        /// </summary>
        public GetNamingConventionsBase(string id, VEItemType[] supportedVEItems)
            : base(id, VEMacroType.Documentation, supportedVEItems, null)
        {
            //on efface le fichier
            RemoveMacroParameterPathFile();
        }
        protected override System.Drawing.Bitmap InitImg(){
            return Img.PL_SQL;
        }

        /// <summary>
        /// Returning false keeps these macros off every individual item.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }
        
        public override void ChangeProject()
        {
            base.ChangeProject();
        }

        /// <summary>
        /// Lets subclasses choose the item type just before producing results.
        /// </summary>
        internal void SetItemType(VEItemType itemType)
        {
            ItemType = itemType;
        }

        // Comme la macro est au niveau projet et qu'il ne peut pas y avoir 2 macros
        // avec le même id de macro, j'ai déclaré de nouvelles macros au niveau projet
        // avec un itemType (obligatoire) et les md renvoie sur les mêmes classes en 
        // settant simplement l'itemType
        public VEItemType ItemType { get; set; }

        /// <summary>
        /// Every check is case-insensitive: matching identifiers are removed and non-matching ones
        /// of that type get a description. For example, with ParameterPrefix "p_", a parameter
        /// "P_ID" is removed and "id" stays with "Prefix p_ required".
        /// </summary>
        private void ValidateFileNamingConventions(SqlConnection conn, List<VEItemUI> identifiersResult, VEPLSQLRule195Parameters parameters)
        {
            identifiersResult.RemoveAll(X => X.Type == VEItemType.PL_Parameter && X.Name.StartsWith(parameters.ParameterPrefix, StringComparison.InvariantCultureIgnoreCase));
            identifiersResult.FindAll(X => X.Type == VEItemType.PL_Parameter).ForEach(X => X.Description = string.Format("Prefix {0} required", parameters.ParameterPrefix));

            identifiersResult.RemoveAll(X => X.Type == VEItemType.PL_Constant && X.Name.StartsWith(parameters.ConstantPrefix, StringComparison.InvariantCultureIgnoreCase));
            identifiersResult.FindAll(X => X.Type == VEItemType.PL_Constant).ForEach(X => X.Description = string.Format("Prefix {0} required", parameters.ConstantPrefix));

            identifiersResult.RemoveAll(X => X.Type == VEItemType.PL_Cursor && X.Name.StartsWith(parameters.CursorPrefix, StringComparison.InvariantCultureIgnoreCase));
            identifiersResult.FindAll(X => X.Type == VEItemType.PL_Cursor).ForEach(X => X.Description = string.Format("Prefix {0} required", parameters.CursorPrefix));

            identifiersResult.RemoveAll(X => X.Type == VEItemType.PL_Record_Variable && X.Name.StartsWith(parameters.RecordVariablePrefix, StringComparison.InvariantCultureIgnoreCase));
            identifiersResult.FindAll(X => X.Type == VEItemType.PL_Record_Variable).ForEach(X => X.Description = string.Format("Prefix {0} required", parameters.RecordVariablePrefix));

            // Record and table types are checked on a suffix instead of a prefix.
            identifiersResult.RemoveAll(X => X.Type == VEItemType.PL_RecordType && X.Name.EndsWith(parameters.RecordTypeSuffix, StringComparison.InvariantCultureIgnoreCase));
            identifiersResult.FindAll(X => X.Type == VEItemType.PL_RecordType).ForEach(X => X.Description = string.Format("Suffix {0} required", parameters.RecordTypeSuffix));

            identifiersResult.RemoveAll(X => X.Type == VEItemType.PL_TableType && X.Name.EndsWith(parameters.TableTypeSuffix, StringComparison.InvariantCultureIgnoreCase));
            identifiersResult.FindAll(X => X.Type == VEItemType.PL_TableType).ForEach(X => X.Description = string.Format("Suffix {0} required", parameters.TableTypeSuffix));
            
            // FindAll returns a separate list, so removing from identifiersResult inside the loop
            // does not disturb the iteration.
            foreach (VEItemUI veItem in identifiersResult.FindAll(X => X.Type == VEItemType.PL_Variable))
            {
                VEItemType parentType = VEItemType.Unknown;
                bool wrongFormat = false;
                // ParentId is parsed case-insensitively as an item-type name; if it does not
                // parse, the variable stays in the list without a description.
                if (!Enum.TryParse(veItem.ParentId, true, out parentType))
                    continue;

                switch (parentType)
                {
                    // Variables under a package, a block or an unknown parent are checked against
                    // the global prefix.
                    case VEItemType.PL_Package:
                    case VEItemType.PL_Block:
                    case VEItemType.Unknown:
                        // True when the name already starts with the global prefix; such variables
                        // are dropped from the result.
                        wrongFormat = veItem.Name.StartsWith(parameters.GlobalIdentifierPrefix, StringComparison.InvariantCultureIgnoreCase);
                        if (wrongFormat)
                        {
                            identifiersResult.Remove(veItem);
                        }
                        else
                        {
                            veItem.Description = string.Format("Prefix {0} required", parameters.GlobalIdentifierPrefix);
                        }
                        break;
                    // Variables inside procedures, functions, constructors, destructors and
                    // triggers are checked against the local prefix.
                    case VEItemType.PL_Procedure:
                    case VEItemType.PL_Function:
                    case VEItemType.PL_Constructor:
                    case VEItemType.PL_Destructor:
                    case VEItemType.PL_Trigger:
                        wrongFormat = veItem.Name.StartsWith(parameters.LocalIdentifierPrefix, StringComparison.InvariantCultureIgnoreCase);
                        if (wrongFormat)
                        {
                            identifiersResult.Remove(veItem);
                        }
                        else
                        {
                            veItem.Description = string.Format("Prefix {0} required", parameters.LocalIdentifierPrefix);
                        }
                        break;
                    // Any other parent keeps the variable and marks it with the local-prefix
                    // message without checking its name.
                    default:
                        veItem.Description = string.Format("Prefix {0} required", parameters.LocalIdentifierPrefix);
                        break;
                }
            }
        }
    }
}
