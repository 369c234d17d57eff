/*
 * Builds the description of a PL/SQL schema by loading its children over one connection and
 * keeping only the categories enabled in SchemaDefinitionConfiguration. The configuration is
 * registered in the constructor and read again from Parameters at each run. Each category is added
 * to the output only when its flag is on, but always removed from the working list, so
 * ShowOtherElements adds only children that matched no category. The optional container is added
 * first. The result is sorted by type and name and tagged for the source view and macro origin.
 */
using System;
using Microsoft.Data.SqlClient;

using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common;

using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    /// <summary>
    /// Macro permettant de récupérer la définition PL/SQL d'un schéma.
    /// Les différentes méthodes qui composent cette macro prennent les éléments d'un schéma en paramètre
    /// et les retournent en résultat.
    /// </summary>
    public class GetSchemaDefinition : VEPLSQLMacroBase
    {
        /// <summary>
        /// Configuration pour la macro
        /// </summary>
        private SchemaDefinitionConfiguration _parameter = new SchemaDefinitionConfiguration();

        /// <summary>
        /// SetParam registers the default configuration, and _parameter is then taken back from
        /// Parameters rather than kept as the local object; the macro is also marked as a context
        /// menu entry with priority 99 and as limited.
        /// </summary>
        public GetSchemaDefinition() : base("Plsql_GetSchemaDefinition", VEMacroType.Description,
            new[] { VEItemType.Schema }, VEItemType.SchemaVirtual)
        {
            IsContextMenu = true;

            // On définit la priorité
            Priority = 99;

            // On utilise notre parametre
            SetParam(_parameter);
            _parameter = (SchemaDefinitionConfiguration)Parameters;

            IsLimitedMacro = true;
        }

        /// <summary>
        /// Image
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.ve_definition;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Rejects NumberRefVEItemType instances even when the base class accepts their item
            // type.
            return base.CanSupportedVeItem(veItem) &&
                   !(veItem is NumberRefVEItemType);
        }

        /// <summary>
        /// Retourne la liste des éléments appartenant au schéma passé en paramètre
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Reassigned each run so configuration edits made after construction take effect.
            _parameter = (SchemaDefinitionConfiguration)Parameters;
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> resultTmp = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                // Checked right after the connection is obtained so a cancelled run issues no
                // query.
                CancelToken.ThrowIfCancellationRequested();

                if (_parameter.ShowContainer)
                {
                    VEItemUI schema = this.GetContainer(conn, veitem);
                    if (schema != null)
                        resultTmp.Add(schema);
                }

                this.CancelToken.ThrowIfCancellationRequested();
                // All children are fetched at once; the category blocks below consume them in the
                // order written.
                result.AddRange(((IVEMacroBase)this).GetChildren(conn, veitem, VEItemOrderByStrategy.ByVeItemType_Id));

                if (_parameter.ShowTables)
                {
                    // Tables are taken before columns and views, so a type listed by more than one
                    // of AllTableTypes, AllColumnTypes and AllViewTypes is assigned to the first
                    // group.
                    resultTmp.AddRange(result.FindAll(X => this.AllTableTypes().Contains(X.Type)));
                }
                // AllTableTypes() is called again for every child inside each predicate; removal
                // happens whether or not ShowTables is set.
                result.RemoveAll(X => this.AllTableTypes().Contains(X.Type));

                if (_parameter.ShowColumns)
                {
                    resultTmp.AddRange(result.FindAll(X => this.AllColumnTypes().Contains(X.Type)));
                }
                result.RemoveAll(X => this.AllColumnTypes().Contains(X.Type));

                if (_parameter.ShowViews)
                {
                    resultTmp.AddRange(result.FindAll(X => this.AllViewTypes().Contains(X.Type)));
                }
                result.RemoveAll(X => this.AllViewTypes().Contains(X.Type));

                // From here each category maps to a single VEItemType, and every pair ends with an
                // unconditional removal so that hidden kinds never reach the other-elements step.
                if (_parameter.ShowTypeBodies)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.PL_TypeBody));
                }
                result.RemoveAll(X => X.Type == VEItemType.PL_TypeBody);

                if (_parameter.ShowTypeInterfaces)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.PL_Type));
                }
                result.RemoveAll(X => X.Type == VEItemType.PL_Type);

                if (_parameter.ShowPackageBodies)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.PL_PackageBody));
                }
                result.RemoveAll(X => X.Type == VEItemType.PL_PackageBody);

                if (_parameter.ShowPackageInterfaces)
                {
                    // Package interfaces are the items of type Package, the same type
                    // GetProcedureFunctionDefinition accepts as input.
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.Package));
                }
                result.RemoveAll(X => X.Type == VEItemType.Package);

                if (_parameter.ShowProcedureBodies)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.PL_ProcedureBody));
                }
                result.RemoveAll(X => X.Type == VEItemType.PL_ProcedureBody);

                if (_parameter.ShowProcedureInterfaces)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.DB_Procedure));
                }
                result.RemoveAll(X => X.Type == VEItemType.DB_Procedure);

                if (_parameter.ShowFunctionBodies)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.PL_FunctionBody));
                }
                result.RemoveAll(X => X.Type == VEItemType.PL_FunctionBody);

                if (_parameter.ShowFunctionInterfaces)
                {
                    resultTmp.AddRange(result.FindAll(X => X.Type == VEItemType.Function));
                }
                result.RemoveAll(X => X.Type == VEItemType.Function);

                // The remainder is whatever no category claimed; if this flag is off it is
                // discarded.
                if (_parameter.ShowOtherElements)
                {
                    resultTmp.AddRange(result);
                }
            }

            // Sorting and tagging run after the connection has been disposed; every item gets the
            // schema's hierarchy id for its source view and its own hierarchy id as origin.
            resultTmp.SortByTypeAndName();
            resultTmp.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            resultTmp.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
            return resultTmp;
        }
    }
}
