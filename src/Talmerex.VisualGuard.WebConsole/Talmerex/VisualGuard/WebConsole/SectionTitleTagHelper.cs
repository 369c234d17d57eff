/*
 * Renders a vg-sectionTitle element as a VGSectionTitleTagHelper element that opens with a
 * form-row div holding the Title in an h5 heading, set off from the rows below by a dashed bottom
 * border.
 */
using Microsoft.AspNetCore.Razor.TagHelpers;
using Talmerex.VisualGuard.WebConsole.Engine;
using System.Text;

namespace Talmerex.VisualGuard.WebConsole
{
    [HtmlTargetElement("vg-sectionTitle")]
    public class SectionTitleTagHelper : TagHelper
    {
        public string Title { get; set; }

        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "VGSectionTitleTagHelper";
            output.TagMode = TagMode.StartTagAndEndTag;

            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("<div class=\"form-row\" style=\"border-bottom: 1px dashed rgba(0,0,0,.2); margin-top: 5px; margin-bottom: 5px; \">");
            sb.AppendFormat("<h5>{0}</h5>", this.Title);
            sb.AppendFormat("</div>");
            
            // PreContent puts this markup before any child content written inside the tag.
            output.PreContent.SetHtmlContent(sb.ToString());
        }
    }
}
