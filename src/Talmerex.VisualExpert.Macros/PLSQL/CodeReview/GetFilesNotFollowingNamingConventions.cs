/*
 * Finds the files under a selected directory item whose top-level components do not match the
 * component types allowed for the file's extension. GetResultCore opens a connection and collects
 * every File item beneath the given item. ValidateFileNamingConventions then attaches each
 * offending component to its file as a child and drops files left with no children.
 * GetAcceptedItemByFileExtension supplies the allowed types by comparing the extension with the
 * extensions held in the PLSQLFileNamingConfiguration parameter.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Macro;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeReview
{
    /// <summary>
    /// Macro PLSQL GetFilesNotFollowingNamingConventions / Retourne les fichiers qui ne suivent pas les conventions de nommage des composants 
    /// </summary>
    public class GetFilesNotFollowingNamingConventions : VEPLSQLMacroBase, VEISaveParameterDBMacro
    {
        /// <summary>
        /// Default configuration handed to SetParam in the constructor.
        /// </summary>
        private PLSQLFileNamingConfiguration _parameter = new Common.Macro.PLSQLFileNamingConfiguration();

        public GetFilesNotFollowingNamingConventions() : base("PL_GetFilesNotFollowingNamingConventions", VEMacroType.CodeReview, new VEItemType[] { VEItemType.DirectoryFile }, null)
        {
            this.Priority = 540;
            this.TotalStepDefault = 3;
            this.SetParam(_parameter);
            // Reassigned from Parameters so later reads use the object held there rather than this
            // local instance.
            this._parameter = (PLSQLFileNamingConfiguration)this.Parameters;
            this.IsLimitedMacro = true;
        }

        public override void ChangeProject()
        {
            base.ChangeProject();
            // Reloads the stored parameters for the newly selected project after the base switch.
            base.LoadMacroParameters(Engine);
        }

        protected override Bitmap InitImg()
        {
            return Img.PL_file;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            IVEProgressReporterHelper.SetIncrease(this.Progress);
            // Re-read at the start of each run so the extension checks use whatever configuration
            // Parameters holds now.
            this._parameter = (PLSQLFileNamingConfiguration)this.Parameters;
            using (SqlConnection conn = base.GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                result = IVEMacroBaseExt.GetAllVEItemListByType(this, conn, veitem, VEItemType.File);
                ValidateFileNamingConventions(conn, result);
            }
            IVEProgressReporterHelper.SetIncrease(this.Progress);
            return result;
        }

        private void ValidateFileNamingConventions(SqlConnection conn, List<VEItemUI> result)
        {
            try
            {
                // The loop walks a copy because matching files are removed from result inside it,
                // and removing from the list being enumerated would throw.
                List<VEItemUI> files = new List<VEItemUI>();
                files.AddRange(result);
                foreach (VEItemUI item in files)
                {
                    string[] s = item.Name.Split('.');
                    // The extension is the text after the last dot: "pkg.body.sql" gives "sql",
                    // while a name with no dot gives the whole name.
                    string ext = s[s.Length - 1];
                    List<VEItemUI> components = this.GetFileComponents(conn, item);
                    components.RemoveAll(X => X.Type == VEItemType.FileFolder);
                    List<SqlHierarchyId> Ids = components.ConvertAll(X => X.GetSqlHierarchyId());
                    // Keeps only components with no other component as a proper ancestor, so /1/
                    // and /1/2/ leave just /1/. Nested components are never checked.
                    List<SqlHierarchyId> rootComponent = Ids.ToList().FindAll(X => !Ids.Exists(Y => X.IsDescendantOf(Y).Value && (X != Y).Value));
                    List<VEItemUI> vEItemUIs = components.FindAll(X => rootComponent.Contains(X.GetSqlHierarchyId()));
                    if (0 < vEItemUIs.Count)
                    {
                        List<VEItemType> itemTypes = this.GetAcceptedItemByFileExtension(ext);
                        // Null means the extension matches AllSql or AllPlSql and any type is
                        // accepted. An unknown extension returns an empty list, so every root
                        // component is reported.
                        if (itemTypes != null)
                        {
                            List<VEItemUI> required = vEItemUIs.FindAll(X => !itemTypes.Contains(X.Type));
                            if (0 < required.Count)
                            {
                                required.ForEach(X => item.Children.Add(X));
                            }
                        }
                    }
                    // Only files with at least one child stay in the result.
                    if (item.Children.Count == 0)
                    {
                        result.Remove(item);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Logs the exception, then rethrows it with its original stack.
                throw;
            }
        }

        private List<VEItemType> GetAcceptedItemByFileExtension(string ext)
        {
            List<VEItemType> acceptedTypes = new List<VEItemType>();
            // These checks are not exclusive, so if two settings share an extension, the types
            // from both accumulate.
            if (ext == _parameter.PackageExtension)
            {
                acceptedTypes.Add(VEItemType.DirectoryPackage);
            }
            if (ext == _parameter.PackageBodyExtension)
            {
                acceptedTypes.Add(VEItemType.DirectoryPackageBody);
            }
            if (ext == _parameter.ProcedureExtension)
            {
                acceptedTypes.Add(VEItemType.DirectoryOrphanProcedure);
                acceptedTypes.Add(VEItemType.DirectoryProcedure);
            }
            if (ext == _parameter.FunctionExtension)
            {
                acceptedTypes.Add(VEItemType.DirectoryOrphanFunction);
                acceptedTypes.Add(VEItemType.DirectoryFunction);
            }
            if (ext == _parameter.TypeExtension)
            {
                acceptedTypes.Add(VEItemType.DirectoryType);
            }
            if (ext == _parameter.TypeBodyExtension)
            {
                acceptedTypes.Add(VEItemType.DirectoryTypeBody);
            }
            if (ext == _parameter.TriggerExtension)
            {
                acceptedTypes.Add(VEItemType.DirectoryTrigger);
            }
            // Checked last, so a match here overrides any types collected above.
            if (ext == _parameter.AllSql || ext == _parameter.AllPlSql)
            {
                return null;
            }
            return acceptedTypes;
        }
    }
}
