/*
 * Turns the file items below a chosen item into a tree of directory nodes. GetResultCore collects
 * the descendants with GetAllChildren and sorts them by directory. It then walks them while
 * keeping a dictionary from directory path to its node. Each newly seen directory is linked under
 * the nearest directory already in the dictionary, with any missing levels in between created. If
 * no such directory exists, it becomes a top-level result. Each file is then appended under its
 * own directory node.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Miscellaneous.File
{
	public class GetAllFilesByHierarchy : CommonMacroBase
    {
		public GetAllFilesByHierarchy()
			: base("File_GetAllFilesByHierarchy", VEMacroType.Miscellaneous, new[] { VEItemType.FileType }, null)
        {
            // int.MaxValue priority for this macro.
            Priority = int.MaxValue;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
			List<VEItemUI> resveitems;
			resveitems = new List<VEItemUI>();

            using (SqlConnection conn = base.GetNewConnection())
            {
				List<VEItemUI> veitems;
                // int.MaxValue as depth and Package as the item type are passed to GetAllChildren.
                veitems = this.GetAllChildren(conn, veitem, int.MaxValue, VEItemType.Package);
				// Sorting by directory name, then full name, makes a parent directory's node exist
				// before its subdirectories' nodes; for example "a\b" comes before "a\b\c".
				veitems.Sort((X, Y) =>
				{
					int cmp = string.Compare(Path.GetDirectoryName(X.FullName), Path.GetDirectoryName(Y.FullName));
					return cmp != 0 ? cmp : X.FullName.CompareTo(Y.FullName);
				});

				Dictionary<string, VEItemUI> dicparent;
                dicparent = new Dictionary<string, VEItemUI>();

                foreach (VEItemUI item in veitems)
                {
					// Permet de g\u00e9rer l'interruption
					base.CancelToken.ThrowIfCancellationRequested();

					string key;
					// The key is the file's directory path, which is also the name of the
					// directory node.
					key = Path.GetDirectoryName(item.FullName);
                    if (!dicparent.ContainsKey(key))
                    {
						VEItemUI veitemrepertoire;
						veitemrepertoire = base.CreateVeItem(key, VEItemType.RepertoireFileType);

						veitemrepertoire.DisplayIcon = VEDisplayIconType.PackageFile;
                        dicparent.Add(key, veitemrepertoire);

						string strKeyParent;
						// Starting from the new directory's parent, this climbs until it finds a
						// directory already in the dictionary or runs out of levels (null).
						strKeyParent = Path.GetDirectoryName(key);
						string strAncestor;
						strAncestor = strKeyParent;
						while (strAncestor != null && !dicparent.ContainsKey(strAncestor))
						{
							strAncestor = Path.GetDirectoryName(strAncestor);
						}
						
						// Niveau en dessous du root
						if (strAncestor != null)
						{
							VEItemUI veitemchild;
							veitemchild = veitemrepertoire;
							// Creates each missing level between the new directory and the
							// ancestor it found. For example, with "a" known and key "a\b\c", this
							// creates "a\b", puts "a\b\c" under it, then stops at "a".
							while (strKeyParent != strAncestor)
							{
								VEItemUI veitemintermediaire;
								veitemintermediaire = base.CreateVeItem(strKeyParent, VEItemType.RepertoireFileType);
								veitemintermediaire.DisplayIcon = VEDisplayIconType.PackageFile;
								dicparent.Add(strKeyParent, veitemintermediaire);
								veitemintermediaire.Children.Add(veitemchild);
								veitemchild = veitemintermediaire;
								strKeyParent = Path.GetDirectoryName(strKeyParent);
							}
							// The top of the chain just built is attached under the existing
							// ancestor.
							dicparent[strAncestor].Children.Add(veitemchild);
						}
						else
						{
							// No known ancestor, so this directory becomes a root. If "a" holds no
							// files directly, "a\b" and "a\c" both end up as separate roots.
							resveitems.Add(veitemrepertoire);
						}
					}

                    // The file goes under its directory, whether that node was just created or
                    // found earlier.
                    dicparent[key].Children.Add(item);
                }
            }

            return resveitems;
        }
    }
}
