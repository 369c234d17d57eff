namespace Talmerex.VisualExpert.Macros.PLSQL.Architecture
{
    using System.Drawing;
    using System.Windows;
    using System.Collections.Generic;
    using System.Linq;

    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Talmerex.VisualExpert.Macros.Images;
    using Microsoft.Win32;
    using Talmerex.VisualExpert.Common;
    using Microsoft.Data.SqlClient;

    /// <summary>
    /// Macro that builds the architecture tree of the selected stored-code item from its nested
    /// children plus its linked items, keeping only the kinds enabled in the configuration.
    /// </summary>
    public class GetArchitecture : CommonMacroBase
    {
        public GetArchitecture()
            : base("Plsql_GetArchitecture", VEMacroType.Architecture, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Set at the start of every GetResultCore call. Both filter methods read it, so neither
        /// may run before that assignment.
        /// </summary>
        PLSQLArchitectureConfiguration _parameter;

        protected override Bitmap InitImg()
        {
            return Img.ve_architecture;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Items of NumberRefVEItemType are turned away even when the base macro accepts them.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // A hard cast, so Parameters of any other type throws InvalidCastException here
            // instead of yielding null.
            _parameter = (PLSQLArchitectureConfiguration)this.Parameters;
            List<VEItemUI> result = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {               
                // The tree is built on a clone so the caller's item does not collect the Children
                // added by the recursion.
                var cheminSelectionne = veitem.CloneToVEItemUI();
                // Only the first level comes back. Deeper levels hang off each child's Children
                // collection.
                List<VEItemUI> temp_result = GetRecursiveArchitecture(conn, cheminSelectionne);
                // Every returned item opens the source of the selected item, while its macro
                // origin is its own HierarchyId.
                temp_result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
                temp_result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
                //Récupère les corespondance
                List<VEItemUI> link_result = (this as IVEMacroBase).GetItemCorrespondingToLink(conn, veitem);

                // Link results are kept once per HierarchyId and dropped when they repeat a tree
                // child or the selected item itself. Each check is a linear scan, so the cost is
                // quadratic in the number of links.
                List<VEItemUI> filterLinkResult = new List<VEItemUI>();

                foreach (VEItemUI item in link_result)
                {
                    //On vérifie que l'on ne rajoute pas un objet qui existe déjà (exemple MOVE_SOURCE)
                    if(filterLinkResult.FirstOrDefault(x => x.HierarchyId == item.HierarchyId) == null
                        && temp_result.FirstOrDefault(x => x.HierarchyId == item.HierarchyId) == null
                        && item.HierarchyId != veitem.HierarchyId)
                    {
                        filterLinkResult.Add(item);
                    }
                }

                // This runs before the interface pass so that a body found through an interface
                // can override these two values for itself.
                filterLinkResult.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
                filterLinkResult.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

                //On va faire la correspondance des interfaces et on va ajouter à l'arbre  
                filterLinkResult.ForEach(item =>
                {
                    // Only the first Corresponds destination is used. It takes the interface's
                    // line number so it sorts where the interface is declared.
                    if (IsInterfaceItem(item))
                    {
                        List<VEItemUI> interfaceLinks = (this as IVEMacroBase).GetVEItemsByDestination(conn, item, VELinkType.Corresponds);
                        if (interfaceLinks != null && interfaceLinks.Count > 0)
                        {
                            VEItemUI destinationBody = interfaceLinks.FirstOrDefault();
                            destinationBody.LineNumber = item.LineNumber;
                            destinationBody.DisplaySourceCodeView = destinationBody.HierarchyId;
                            destinationBody.VeItemMacroOrigin = destinationBody.HierarchyId;

                            // The body is always nested under the interface. Because the interface
                            // may be hidden by its own flag, the body is also surfaced at top
                            // level when that flag is off.
                            item.Children.Add(destinationBody);

                            //Si la destination des interfaces n'est pas coché alors on ajoute dans temp_item
                            //pour pouvoir l'afficher dans l'arbre
                            if (!_parameter.ShowProcedureInterfaces && destinationBody.Type == VEItemType.PL_Procedure)
                            {
                                // At top level the body opens the selected item's source, and its
                                // origin points to the interface it came from.
                                destinationBody.DisplaySourceCodeView = veitem.HierarchyId;
                                destinationBody.VeItemMacroOrigin = item.HierarchyId;
                                temp_result.Add(destinationBody);
                            }
                            else if (!_parameter.ShowFunctionInterfaces && destinationBody.Type == VEItemType.PL_Function)
                            {
                                destinationBody.DisplaySourceCodeView = veitem.HierarchyId;
                                destinationBody.VeItemMacroOrigin = item.HierarchyId;
                                temp_result.Add(destinationBody);
                            }
                            else if (!_parameter.ShowTypeInterfaces && destinationBody.Type == VEItemType.PlSqlType)
                            {
                                destinationBody.DisplaySourceCodeView = veitem.HierarchyId;
                                destinationBody.VeItemMacroOrigin = item.HierarchyId;
                                temp_result.Add(destinationBody);
                            }
                        }
                    }
                });

                //On ajoute un filtre sur les cursors
                //Il faut se retrouver avec le cursor DCL et donc de supprimer les sources trouver en allant chercher
                //les children
                filterLinkResult.ForEach(item =>
                {
                    // Only the first child of a linked cursor is attached, ordered by source and
                    // start index.
                    if (item.Type == VEItemType.PL_Cursor)
                    {
                        List<VEItemUI> cursorChildren = (this as IVEMacroBase).GetChildren(conn, item, VEItemOrderByStrategy.ByStartIndex);
                        if (cursorChildren != null && cursorChildren.Count > 0)
                        {
                            item.Children.Add(cursorChildren.FirstOrDefault());
                        }
                    }
                });



                // This passes only linked items through the type filter. The tree results were
                // already filtered level by level in GetRecursiveArchitecture.
                List<VEItemUI> final_result = FilterResult(filterLinkResult);

                List<VEItemUI> combinedList = new List<VEItemUI>();
                //On ajoute tous les résultats trouvées
                combinedList.AddRange(temp_result);
                // Source items are dropped here, after the merge, so none survive from either
                // list. The final order is by LineNumber, unlike the StartIndex order used inside
                // each tree level.
                combinedList.AddRange(final_result);
                //on retire tous les sources
                combinedList.RemoveAll(X => X.Type == VEItemType.Source);
                result = combinedList.OrderBy(x => x.LineNumber).ToList();
            }

            return result;
        }

        /// <summary>
        /// Vérifie que l'élement est un item «Core.PLSQL.Interface»
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool IsInterfaceItem(VEItemUI item)
        {
            // Procedure interfaces use the type PLSQLInterface, with no "Procedure" in the name.
            List<VEItemType> types = new List<VEItemType>()
            {
                VEItemType.PL_Function,
                VEItemType.PLSQLInterface,
                VEItemType.PL_Type
            };
            return types.Contains(item.Type);
        }

        /// <summary>
        /// This function allows to find all the childrens under the Veitem
        /// </summary>
        /// <param name="conn">SQL connection</param>
        /// <param name="veitem">the current VEItem</param>
        /// <returns>Returns a list with all the children VEItems ordering by the number of lines</returns>
        private List<VEItemUI> GetRecursiveArchitecture(SqlConnection conn, VEItemUI veitem)
        {
            List<VEItemUI> children = new List<VEItemUI>();
            // The empty list created above is replaced at once by this query result, which this
            // method then edits in place.
            children = (this as IVEMacroBase).GetChildren(conn, veitem, VEItemOrderByStrategy.ByStartIndex);
            children.RemoveAll(X => X.Type == VEItemType.Source);
            children.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            children.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
            
            // Filtering happens before attaching and recursing, so the children of a hidden kind
            // are never visited either.
            ApplyParameterFilter(children);

            children.ForEach(X => veitem.Children.Add(X));

            //récursivité
            foreach (VEItemUI item in children)
            {
                // The return value is ignored. Deeper results reach the caller only through each
                // item's Children. The recursion depth follows the nesting depth of the code.
                GetRecursiveArchitecture(conn, item);
            }

            return children;
        }

        /// <summary>
        /// Permet de trier les éléments en fonction des FindAll()
        /// </summary>
        /// <param name="children">Childrens avec filtre</param>
        /// <returns>Returns a list of children with good order with respect to element type</returns>
        private List<VEItemUI> FilterResult(List<VEItemUI> children)
        {
            var result = new List<VEItemUI>();

            //On récupère tous les éléments
            if (_parameter.ShowFunctionBodies)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Function));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Function);
            
            if (_parameter.ShowFunctionInterfaces)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Function));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Function);

            if (_parameter.ShowProcedureBodies)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Procedure));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Procedure);

            if (_parameter.ShowProcedureInterfaces)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PLSQLInterface));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PLSQLInterface);

            if (_parameter.ShowTypeBodies)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PlSqlType));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PlSqlType);
            if (_parameter.ShowTypeInterfaces)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Type));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Type);

            if (_parameter.ShowBlocks)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PlsqlBlock));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PlsqlBlock);

            if (_parameter.ShowVariables)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Variable));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Variable);

            if (_parameter.ShowConstants)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Constant));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Constant);

            if (_parameter.ShowCursors)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Cursor));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Cursor);

            if (_parameter.ShowSQLStmt)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_SQL));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_SQL);

            // What remains at this point is every type not tested above.
            if (_parameter.ShowOtherElements)
            {
                result.AddRange(children);
            }

            //On retire tous les résultats de la children
            children.Clear();

            var sorted = result.OrderBy(x => x.LineNumber);

            return sorted.ToList();
        }

        /// <summary>
        /// Permet d'ajouter un filtre sur les éléments en fonction des paramētres
        /// </summary>
        /// <param name="children">List<VEItemUI></param>
        private void ApplyParameterFilter(List<VEItemUI> children)
        {
            var result = new List<VEItemUI>();

            //On récupère tous les éléments
            if (_parameter.ShowFunctionBodies)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Function));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Function);

            if (_parameter.ShowFunctionInterfaces)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Function));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Function);

            if (_parameter.ShowProcedureBodies)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Procedure));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Procedure);

            if (_parameter.ShowProcedureInterfaces)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PLSQLInterface));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PLSQLInterface);

            if (_parameter.ShowTypeBodies)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PlSqlType));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PlSqlType);

            if (_parameter.ShowTypeInterfaces)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Type));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Type);

            if (_parameter.ShowBlocks)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PlsqlBlock));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PlsqlBlock);

            if (_parameter.ShowVariables)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Variable));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Variable);

            if (_parameter.ShowConstants)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Constant));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Constant);

            if (_parameter.ShowCursors)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Cursor));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_Cursor);

            if (_parameter.ShowSQLStmt)
            {
                result.AddRange(children.FindAll(X => X.Type == VEItemType.PL_SQL));
            }
            //On retire directement de la liste la sélection pour éviter les doublons
            children.RemoveAll(X => X.Type == VEItemType.PL_SQL);
            if (_parameter.ShowOtherElements)
            {
                result.AddRange(children);
            }
            
            //On retire tous les résultats de la children
            children.Clear();

            //La fonction permet de que les souces quand elles sont trouvées en fonction de la MacroID soit trié par numéro de ligne
            //Le numéro de ligne correspond en réalité aux numéros de ligne où il y a la dernière occurence source
            //Hors, les enfants(les classes par exemple) font partie de l'arbre mais ne font pas parie de la colonne source
            //Cela peut causer des problèmes dans le tri. C'est pourquoi il faut utiliser le StartIndex, qui est le décalage entre la balise <veitem> et le premier caractère.
            var sorted = result.OrderBy(x => x.StartIndex);

            //On ajoute tous les résultats trouvées
            children.AddRange(sorted);
        }
    }
}
