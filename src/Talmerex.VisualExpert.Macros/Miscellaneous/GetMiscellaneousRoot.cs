/*
 * Assembles the miscellaneous section shown at the root. A DLL assembly-root node always comes
 * first. Next comes the first message-file table under the message-file root, renamed to Messages,
 * if one is found. Last is a Files node of type PBProject, the type GetAllFiles runs on, added
 * when any WPF XAML item exists among the root items.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Miscellaneous
{
	public class GetMiscellaneousRoot : CommonMacroBase
	{

		public GetMiscellaneousRoot() : base("M_GetMiscellaneousRoot", VEMacroType.Miscellaneous, new VEItemType[] { }, null)
		{
			ShowIfEmptyResult = false;
			CanExecuteOnTheRoot = true;
			Priority = int.MaxValue;
		}

		protected override System.Drawing.Bitmap InitImg()
		{
			return Images.Img.ve_all;
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			List<VEItemUI> resultList = new List<VEItemUI>();
			using Microsoft.Data.SqlClient.SqlConnection conn = GetNewConnection();
			// Added unconditionally, so the returned list always holds at least this node.
			var _miscellaneous = base.CreateVeItem("DLL", VEItemType.CodeHierarchyAssemblyRoot);
			_miscellaneous.DisplayIcon = VEDisplayIconType.CodeHierarchyAssemblyRoot;
			resultList.Add(_miscellaneous);

			var commonItems = this.GetMiscellaneousRootItems(conn, veitem);
			
			
			//GET ALL MESSAGES
			var _tblMessageFile = commonItems.FirstOrDefault(X => X.Type == VEItemType.TableMessageFileRoot);
			if (_tblMessageFile != null)
			{
				CancelToken.ThrowIfCancellationRequested();
				// Only the first child in name order is used, and renaming it changes the label
				// shown for that returned item.
				VEItemUI _messageFile = this.GetChildren(conn, _tblMessageFile, VEItemType.TableMessageFile, VEItemOrderByStrategy.ByName).FirstOrDefault();
				if (_messageFile != null)
				{
					_messageFile.Name = "Messages";
					resultList.Add(_messageFile);
				}
			}

			//EXIST ANY XAML FILES
			bool existXaml = commonItems.Exists(X => X.Type == VEItemType.WpfXaml);
			// The Files node is created fresh and carries no children; it only appears when XAML
			// content exists.
			if (existXaml)
			{
				var xmamlFiles = base.CreateVeItem("Files", VEItemType.PBProject);
				resultList.Add(xmamlFiles);
			}

			return resultList;
		}
	}
}
