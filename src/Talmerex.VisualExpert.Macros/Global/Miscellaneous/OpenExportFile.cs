/*
 * Opens the file whose path is stored in an item's literal-value attribute, using the shell's
 * default application. It is offered as the default and context-menu action for attribute items.
 * If the file no longer exists, it returns an error item naming the path instead; a successful
 * open returns an empty list.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Talmerex.VisualExpert.Macros.Global.Miscellaneous
{
    public class OpenExportFile : CommonMacroBase, VEIOpenExportFile
    {
        public OpenExportFile() : base("GLOBAL_OpenExportFile", VEMacroType.Miscellaneous, new VEItemType[] { VEItemType.PBAttribute }, null)
        {
            IsDefaultExecution = true;
            IsContextMenu = true;
            Priority = 140;
            ShowIfEmptyResult = false;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Number-reference items are refused even when the base accepts them. Otherwise the
            // item qualifies only if it carries a literal value to treat as a path.
            if (!base.CanSupportedVeItem(veItem) || veItem is NumberRefVEItemType) return false;
            return veItem.Attributes != null && veItem.Attributes.ContainsKey(VEAttributeType.LiteralValue);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_file;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veItem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            if (veItem.Attributes != null && veItem.Attributes.ContainsKey(VEAttributeType.LiteralValue))
            {
                string path = veItem.Attributes[VEAttributeType.LiteralValue].ToString();
                if (File.Exists(path))
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = path;
                    // Shell execute lets a non-executable path open in the program associated with
                    // its extension.
                    startInfo.UseShellExecute = true;
                    // The working directory is the root of the path's drive, for example C:\ for
                    // C:\exports\a.xlsx.
                    startInfo.WorkingDirectory = Directory.GetDirectoryRoot(path);
                    Process.Start(startInfo);
                }
                else 
                {
                    result.Add(new VEItemUI() { DisplayIcon = VEDisplayIconType.Error, Type = VEItemType.Error, Name = "Error", DescriptionDisplay = string.Format("The File '{0}' don't exist any more.", path) });
                }
            }

            return result;
        }

        public String DirectoryExport { get; set; }
    }
}
