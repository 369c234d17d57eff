/*
 * Exports tree views from the main window to a standalone HTML file in the global export folder,
 * then offers to open it in a dialog. Both export entry points check export rights, build a file
 * name from the project name and the current time, and require a selection in the active tree view
 * before anything is written. The page is built in one StringBuilder in a fixed order: the style
 * block first, then one recursively generated fragment per exported item, then the inlined jQuery
 * and a tooltip script that must follow the markup it binds to. GenerateHTMLScript builds a
 * table-row layout in which a level count sets the indentation.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.DocumentationV3;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.UserControls.GenerateDocument;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.ViewModels.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Input;

namespace Talmerex.VisualExpert.UI.Managers
{
	/// <summary>
	/// The export methods read the active tree view, the current project and the translation
	/// service through the main window controller supplied by ManagerBase.
	/// </summary>
	internal class DocumentationManager : ManagerBase
	{
		public DocumentationManager(WPFConsole.MainWindow controller) : base(controller)
		{
		}
		/// <summary>
		/// Exports every root item of the active tree view, not only the selection, yet an empty
		/// selection still stops the export with an error box. Rights are checked first, so nothing
		/// is built or written when export is not allowed.
		/// </summary>
		internal void GeneratePrintableHTML()
		{
			try
			{
                if (!Controller.ViewManager.CheckExportRightsAndPermissions())
                {
                    return;
                }
                string pathProjectName = Controller.Engine.CurrentProject.ProjectName;
                char[] invalidPathChars = Path.GetInvalidFileNameChars();
                // Each character that is invalid in a file name becomes an underscore, so a
                // project named A/B:C appears as A_B_C in the file name.
                pathProjectName = new string(pathProjectName.Select(c => invalidPathChars.Contains(c) ? '_' : c).ToArray());
                // The sortable "s" time format contains colons, which Windows rejects in file
                // names, so they become dashes; two exports in the same second get the same path,
                // and WriteAllText then overwrites the earlier file.
                string PrintHTMLDocPath = Path.Combine(VEFileSystemHelper.GlobalExportFolder, "VEExport_" + pathProjectName + "_" + DateTime.Now.ToString("s").ToString().Replace(":", "-") + ".html");
                var activeTreeView = this.Controller.TreewiewActive;
				// With no active tree view the export ends without any message.
				if (activeTreeView == null)
					return;

                if (activeTreeView.VeItemsSeleted == null || activeTreeView.VeItemsSeleted.Count == 0)
                {
                    System.Windows.MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_SelectItem").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    return;
                }

				var RootItem = activeTreeView.RootItems.ToList();
				
				// The wait cursor object covers only building and writing the page, not the
				// success dialog.
				using (new UIHelper.VECursorSelected(Cursors.Wait))
				{                   
                    StringBuilder sb = new StringBuilder();
                    // The style block is written once, ahead of all fragments; the file has no
                    // html or body wrapper and is just this block, the fragments and the scripts
                    // in sequence.
                    sb.AppendLine(SetScriptAndStyle());
                    foreach (var treeViewItem in RootItem)
                    {
                        sb.AppendLine(this.GenerateTreeviewHTMLScript(treeViewItem));
						sb.AppendLine();
					}
                    // The tooltip script comes after all fragments because jQuery bind attaches
                    // handlers only to .mightOverflow elements that already exist when the script
                    // runs.
                    sb.AppendLine(AddScriptForTooltip());
                                   
                    try
                    {
                        // Encoding.UTF8 writes a byte order mark, which lets a browser detect the
                        // encoding even though the page declares no charset.
                        File.WriteAllText(PrintHTMLDocPath, sb.ToString(), Encoding.UTF8);
                    }
                    catch (Exception E)
                    {
						// The cursor is set back to the arrow by hand so the error box is not
						// shown under the wait cursor.
						Controller.Cursor = Cursors.Arrow;
						System.Windows.MessageBox.Show(Controller, E.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                        Controller.MessageLogManager.AddMessageLog(E.Message, E);                       
                        // Returning here skips the success dialog; the error has already been
                        // shown and logged.
                        return;
                    }
				}

                // The dialog receives the written path and is shown modally, owned by the main
                // window, so the export call returns only after the user closes it.
                var win = new OpenDocGenerated();
                win.tbDocGenMessage.Text = TranslationManager.Instance.Translate("VEU_ExportSuccess").ToString();
                win.btnOpenDoc.Content = TranslationManager.Instance.Translate("VEU_Open").ToString();
                win.objParent = null;
                win.DocPath = PrintHTMLDocPath;
                win.RowMsg.Height = System.Windows.GridLength.Auto;
                win.Owner = Controller;
                win.ShowDialog();
            }

            catch (Exception ex)
			{
				// Any other failure, such as a missing project or a null project name, is only
				// traced and never shown to the user.
				VETraceHelper.WriteException(ex);
			}
        }

        /// <summary>
        /// Exports only the selected items, each with its whole subtree, into one page; rights,
        /// file name and empty-selection handling match GeneratePrintableHTML.
        /// </summary>
        internal void GeneratePrintableHTMLforSelectedItems()
        {
            try
            {
                if (!Controller.ViewManager.CheckExportRightsAndPermissions())
                {
                    return;
                }
                string pathProjectName = Controller.Engine.CurrentProject.ProjectName;
                char[] invalidPathChars = Path.GetInvalidFileNameChars();
                pathProjectName = new string(pathProjectName.Select(c => invalidPathChars.Contains(c) ? '_' : c).ToArray());
                string PrintHTMLDocPath = Path.Combine(VEFileSystemHelper.GlobalExportFolder, "VEExport_" + pathProjectName + "_" + DateTime.Now.ToString("s").ToString().Replace(":", "-") + ".html");
                var activeTreeView = this.Controller.TreewiewActive;
                if (activeTreeView == null)
                    return;

                if (activeTreeView.VeItemsSeleted == null || activeTreeView.VeItemsSeleted.Count == 0)
                {
                    System.Windows.MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_SelectItem").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    return;
                }

                // The selection is copied into a list before the loop.
                var SelectedItems = activeTreeView.VeItemsSeleted.ToList();

                using (new VECursorSelected(Cursors.Wait))
                {
                    StringBuilder sb = new StringBuilder();
                                    
                    sb.Append(SetScriptAndStyle());
                    foreach (var treeViewItem in SelectedItems)
                    {
						IEnumerable<bool> SelectionChildren = null;

                        VETreeviewItem parentTreeView = activeTreeView.GetParent(treeViewItem);

                        // A top-level selected item in a closable tree panel gets its fragment
                        // without any script. Every other selected item is followed by its own
                        // copy of jQuery and the tooltip script, so three such items embed jQuery
                        // three times.
                        if (parentTreeView == null && Controller.TreeviewPnlActive.AllowClose)
                        {
                            sb.AppendLine(this.GenerateTreeviewHTMLScript(treeViewItem));
                        }
                        else
                        {
                            if (SelectionChildren is null || !SelectionChildren.Contains(true))
                            {
                                sb.AppendLine(this.GenerateTreeviewHTMLScript(treeViewItem));
                                sb.AppendLine(AddScriptForTooltip());
                            }
                        }
                    }               

                    try
                    {
                        File.WriteAllText(PrintHTMLDocPath, sb.ToString(), Encoding.UTF8);
                    }
                    catch (Exception E)
                    {
                        Controller.Cursor = Cursors.Arrow;
                        System.Windows.MessageBox.Show(Controller, E.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                        Controller.MessageLogManager.AddMessageLog(E.Message, E);
                        return;
                    }
                }

                var win = new OpenDocGenerated();
                win.tbDocGenMessage.Text = TranslationManager.Instance.Translate("VEU_ExportSuccess").ToString();
                win.btnOpenDoc.Content = TranslationManager.Instance.Translate("VEU_Open").ToString();
                win.objParent = null;
                win.DocPath = PrintHTMLDocPath;
                win.RowMsg.Height = System.Windows.GridLength.Auto;
                win.Owner = Controller;
                win.ShowDialog();
            }

            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Renders one item and, recursively, its children as nested HTML, so nesting in the page
        /// mirrors the tree. A VEItemUI becomes a list entry holding a three-column row of icon,
        /// name and description, with the children's markup inside the same li. Any other item is
        /// cast to VEItemMacroUI and rendered as a header table, followed by its children at the
        /// same level. An item of neither type throws InvalidCastException, which the callers'
        /// outer catch only traces.
        /// </summary>
        internal string GenerateTreeviewHTMLScript(VETreeviewItem item)
		{
            var sb = new StringBuilder();

			if (item is VEItemUI vEItem)
			{
                sb.AppendLine("<div id='divid' runat='server'> ");
                sb.AppendLine("  <ul style='list-style: none;margin-left:-20; margin-top:0px;margin-bottom:0px;font-family: Microsoft Sans Serif; font-size:11px'> ");
                sb.AppendLine("  <li>  ");
                string iconPath = String.Empty;
                // Without an image the src attribute stays empty and the browser shows the alt
                // text.
                if (vEItem.Img is not null)
                {
                    iconPath = Utils.GetImage(vEItem.Img);
                }
                // The name is escaped by GetNameDisplayforHtml, which handles only angle brackets,
                // while the description below goes through WebUtility.HtmlEncode.
                var nameDisplay = this.GetNameDisplayforHtml(vEItem.NameDisplay);

                sb.AppendLine("     <div class='row'>");
                sb.AppendLine("         <div class='column left'>");
                sb.AppendLine("             <img src='" + iconPath + "' alt='No image' height='16' width='16' style=vertical-align:middle;> </div>");
                // The mightOverflow class marks the name and description cells for the tooltip
                // script, which gives a cell a title when the ellipsis style cuts its text off.
                sb.AppendLine("         <div class='column middle mightOverflow'>" + nameDisplay + "</div> ");
                sb.AppendLine("         <div class='column right mightOverflow'>" + WebUtility.HtmlEncode(vEItem.DescriptionDisplay) + "</div></div>");
                // Children are rendered before the closing li, so each child list is indented
                // inside its parent.
                if (item.Children.Count > 0)
                {
                    foreach (var child in item.GetChildren())
                    {
                        sb.AppendLine(this.GenerateTreeviewHTMLScript(child));
                    }
                }
                sb.AppendLine("  </li>");
                sb.AppendLine("  </ul> ");
                sb.AppendLine(" </div> ");
            }
			else
			{
                sb.Append(this.HeaderHTMLScript(((VEItemMacroUI)item).Name));

                if (item.Children.Count > 0)
                {
                    foreach (var child in item.GetChildren())
                    {
                        sb.AppendLine(this.GenerateTreeviewHTMLScript(child));
                    }
                }
            }

			return sb.ToString();
		}

		/// <summary>
		/// Builds a table-row form of an item and its subtree. Each row starts with level empty
		/// cells as indentation, then the item's cells, and the children follow as later rows with
		/// the current level passed down. Any item that is not a VEItemUI is cast to VEItemMacroUI
		/// and shown as a single yellow cell with its HtmlEncoded name.
		/// </summary>
		internal string GenerateHTMLScript(VETreeviewItem item, int level)
		{
			var sb = new StringBuilder();
			sb.AppendLine("<TR>");
			for (int j = 0; j < level; j++)
			{
				sb.AppendLine("<TD></TD>");
			}
			if (item is VEItemUI vEItem)
			{
                var nameDisplay = this.GetNameDisplayforHtml(vEItem.NameDisplay);
				sb.AppendLine("<TD style='font-weight:Bold'>" + nameDisplay + "</TD>");

				// An empty type name adds neither a cell nor indentation.
				var displayIconTypeName = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(vEItem.DisplayIcon);
				if (!string.IsNullOrEmpty(displayIconTypeName))
				{
					sb.AppendLine("<TD>" + displayIconTypeName + "</TD>");
					level++;
				}

				if (!string.IsNullOrEmpty(vEItem.DescriptionDisplay))
				{
					sb.AppendLine("<TD>" + WebUtility.HtmlEncode(vEItem.DescriptionDisplay) + "</TD>");
                    // Each extra cell, type name or description, raises the level by one, so at
                    // level 0 an item with both ends at level 2 before its children are rendered.
                    level++;
				}
			}
			else
			{
				sb.AppendLine("<TD style='background-color:lightyellow'>" + WebUtility.HtmlEncode(((VEItemMacroUI)item).Name) + "</TD>");
			}

			sb.AppendLine("</TR>");
			foreach (var child in item.GetChildren())
			{
                if (child.Children.Count > 0 && !item.GetChildren().Contains(child))
                {
                    level++;
                }
                else if ((child is VEItemUI) && (item.GetChildren().IndexOf(child) == 0))
                {
                    // The first child that is a VEItemUI raises the level once more, and because
                    // level is never reset inside the loop, later siblings keep the raised value.
                    // Continuing the example, a leaf first child is rendered at level 3 with three
                    // empty cells, and a leaf second sibling also at 3.
                    level++;
                }

                sb.AppendLine(this.GenerateHTMLScript(child, level));
			}
			return sb.ToString();
		}

        /// <summary>
        /// Produces the page's only style block. .column cells float left on one line, never wrap,
        /// and clip overflowing text with an ellipsis; .left gives the 16-pixel icon an 18-pixel
        /// column, the name and description take 45% each, and each .row is 18 pixels high and 850
        /// pixels wide. The classes after these include the ones HeaderHTMLScript uses for its
        /// title cell, its two 1-pixel rule rows and its 4-pixel spacer.
        /// </summary>
        private string SetScriptAndStyle()
        {
            var sb = new StringBuilder();
            sb.AppendLine("<style type=\"text/css\">");
            sb.AppendLine(@".column {float: left; cellpadding: 1px;	text-overflow: ellipsis; overflow: hidden; white-space: nowrap; }
                            .left {width: 18px;}
                            .right, .middle {width: 45%;}
                            .row {height: 18px; width: 850px; vertical-align: middle; }");
            sb.AppendLine(@".cs5EA817F2 {color:#000000;background-color:transparent;border-left-style: none;border-top-style: none;border-right-style: none;border-bottom-style: none;font-family:Times New Roman; font-size:13px; font-weight:normal; font-style:normal; padding-left:2px;padding-right:2px;}");
            sb.AppendLine(@".cs9A5B9F2F {color:#4A7EBB;background-color:#4A7EBB;border-left-style: none;border-top-style: none;border-right-style: none;border-bottom-style: none;font-family:Times New Roman; font-size:13px; font-weight:normal; font-style:normal; }");
            sb.AppendLine(@".cs78A62A1C {color:#4A7EBB;background-color:transparent;border-left-style: none;border-top-style: none;border-right-style: none;border-bottom-style: none;font-family:Times New Roman; font-size:13px; font-weight:normal; font-style:normal; }");
            sb.AppendLine(@".cs61FE812A {color:#F5F5F5;background-color:#F5F5F5;border-left-style: none;border-top-style: none;border-right-style: none;border-bottom-style: none;font-family:Times New Roman; font-size:13px; font-weight:normal; font-style:normal; }");
            sb.AppendLine(@".csF7D3565D {height:0px;width:0px;overflow:hidden;font-size:0px;line-height:0px;}");
            sb.AppendLine("	</style>");
            return sb.ToString();
        }

        /// <summary>
        /// Returns two script elements: jQuery inlined from the assembly, so the exported page
        /// loads no external script, then a handler that sets a title on a .mightOverflow cell when
        /// the mouse enters it. The title is set only when the content is wider than the visible
        /// box (offsetWidth &lt; scrollWidth) and the cell has no title yet, so the full text shows
        /// as a tooltip and is assigned once per cell.
        /// </summary>
        private string AddScriptForTooltip()
        {
            var sb = new StringBuilder();
            sb.AppendLine(string.Format("<script type = 'text/javascript'>{0}</script>", GetJQueryFileContent()));
            sb.AppendLine(@"<script type = 'text/javascript'>
	                        $('.mightOverflow').bind('mouseenter', function(){
                                                        var $this = $(this);
                                                        if (this.offsetWidth < this.scrollWidth && !$this.attr('title')){
                                $this.attr('title', $this.text());
                                                        }
                                                    });
                        </script>");

            return sb.ToString();
        }


        /// <summary>
        /// Reads the jQuery library embedded as a manifest resource of this assembly; when the
        /// resource is not found the result is an empty string and the page gets an empty script
        /// element.
        /// </summary>
        private string GetJQueryFileContent()
        {
            Stream stream = null;
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();

            if (null == assembly)
            {
                return string.Empty;
            }

            stream = assembly.GetManifestResourceStream(@"Talmerex.VisualExpert.UI.Export.jquery.min.js");
            if (null == stream)
            {
                return string.Empty;
            }
            string Result = VEStreamHelper.GetStringFromStream(stream);
            return Result;
        }

        /// <summary>
        /// Escapes only &lt; and &gt;, so a&lt;b&gt; becomes a&amp;lt;b&amp;gt;, while ampersands
        /// and quotes pass through unchanged; a null or empty name becomes an empty string.
        /// </summary>
        private string GetNameDisplayforHtml(string nameDisplay)
		{
			var result = string.IsNullOrEmpty(nameDisplay) ? string.Empty : nameDisplay.Replace("<", "&lt;").Replace(">", "&gt;");
			return result;
		}

		/// <summary>
		/// Builds a fixed-width table for a macro item: a bold, non-wrapping title row holding the
		/// HtmlEncoded name, two 1-pixel rows that draw rule lines and a 4-pixel spacer row, all
		/// styled by classes from SetScriptAndStyle.
		/// </summary>
		private string HeaderHTMLScript(string name)
		{
			var sb = new StringBuilder();
            sb.AppendLine("<table cellpadding=\"0\" cellspacing=\"0\" border=\"0\" >");
            sb.AppendLine("<tr style=\"vertical-align:top;\">");
            sb.AppendLine("<td style=\"width:0px;\"></td>");
            sb.AppendLine("<td class=\"cs5EA817F2\" colspan=\"2\" style=\"width:850px;font-family:tahoma;color:#183962;font-weight:bold;line-height:15px;text-align:left;vertical-align:middle;\"><nobr>" + WebUtility.HtmlEncode(name) + "</nobr></td>");
            sb.AppendLine("</tr>");
            sb.AppendLine("<tr style=\"vertical-align:top;\">");
            sb.AppendLine("<td style=\"width:0px;height:1px;\"></td>");
            sb.AppendLine("<td class=\"cs9A5B9F2F\" colspan=\"2\" style=\"width:854px;height:1px;\"></td>");
            sb.AppendLine("</tr>");
            sb.AppendLine("<tr style=\"vertical-align:top;\">");
            sb.AppendLine("<td style=\"width:0px;height:1px;\"></td>");
            sb.AppendLine("<td class=\"cs78A62A1C\" colspan=\"2\" style=\"width:854px;height:1px;\"></td>");
            sb.AppendLine("</tr>");
            sb.AppendLine("<tr style=\"vertical-align:top;\">");
            sb.AppendLine("<td style=\"width:0px;height:4px;\"></td>");
            sb.AppendLine("<td></td>");
            sb.AppendLine("<td class=\"cs61FE812A\" style=\"width:851px;height:4px;\"></td>");
            sb.AppendLine("</tr>");
            sb.AppendLine("</Table>");
			
			return sb.ToString();
		}
	}
}
