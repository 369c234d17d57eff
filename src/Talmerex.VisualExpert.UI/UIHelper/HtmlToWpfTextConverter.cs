/*
 * Turns an HTML fragment into WPF inlines of a TextBlock, parsing it with HtmlAgilityPack and
 * walking the node tree recursively. AppendNode maps each element to an inline: bold, italic,
 * underline, span and heading elements get their own Inlines filled by recursing through
 * AppendNodes, while paragraphs, lists and headings are separated with LineBreaks. Unknown tags
 * contribute only their children. Links can be clicked only for absolute http, https and mailto
 * addresses, which are opened through the shell.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Documents;
using System.Windows.Media;
namespace Talmerex.VisualExpert.UI.UIHelper
{
    public static class HtmlToWpfTextConverter
    {
        public static void RenderHtml(System.Windows.Controls.TextBlock textBlock, string html)
        {
            // Clearing first means null, empty or whitespace input leaves the TextBlock blank
            // rather than keeping old content.
            textBlock.Inlines.Clear();

            if (string.IsNullOrWhiteSpace(html))
                return;

            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(html);

            AppendNodes(textBlock.Inlines, doc.DocumentNode.ChildNodes);
        }

        private static void AppendNodes(InlineCollection target, HtmlAgilityPack.HtmlNodeCollection nodes)
        {
            foreach (var node in nodes)
            {
                AppendNode(target, node);
            }
        }
        private static void AppendNode(InlineCollection target, HtmlAgilityPack.HtmlNode node)
        {
            if (node.NodeType == HtmlAgilityPack.HtmlNodeType.Text)
            {
                // Entities such as &amp; are decoded, so the run shows the literal character.
                string text = HtmlAgilityPack.HtmlEntity.DeEntitize(node.InnerText);

                // Whitespace-only text, such as indentation between tags, is dropped; other text
                // keeps its spaces, so words next to inline tags stay apart.
                if (!string.IsNullOrEmpty(text.Trim()))
                {
                    target.Add(new Run(text));
                }
                return;
            }

            var tag = node.Name.ToLowerInvariant();

            switch (tag)
            {
                case "br":
                    target.Add(new LineBreak());
                    break;

                case "p":
                case "div":
                    // Example: <p>a</p><p>b</p> gives a, break, b, break; the second p adds no
                    // leading break because the last inline is already one.
                    AddLineBreakIfRequired(target);
                    AppendNodes(target, node.ChildNodes);
                    target.Add(new LineBreak());
                    break;

                case "strong":
                case "b":
                    var bold = new System.Windows.Documents.Bold();
                    AppendNodes(bold.Inlines, node.ChildNodes);
                    target.Add(bold);
                    break;

                case "em":
                case "i":
                    var italic = new Italic();
                    AppendNodes(italic.Inlines, node.ChildNodes);
                    target.Add(italic);
                    break;

                case "u":
                    var underline = new Underline();
                    AppendNodes(underline.Inlines, node.ChildNodes);
                    target.Add(underline);
                    break;

                case "h1":
                case "h2":
                case "h3":
                case "h4":
                    AddLineBreakIfRequired(target);

                    var heading = new System.Windows.Documents.Bold();
                    // h1 to h3 get 24, 20 and 17; h4 falls to the default of 15.
                    heading.FontSize = GetHeadingSize(tag);

                    AppendNodes(heading.Inlines, node.ChildNodes);

                    target.Add(heading);
                    target.Add(new LineBreak());
                    break;

                case "ul":
                case "ol":
                    AddLineBreakIfRequired(target);
                    // AppendList renders only the direct li children; any other child of the list,
                    // including text, is skipped.
                    AppendList(target, node, tag == "ol");
                    break;

                case "li":
                    // Reached only for an li that AppendList does not handle, such as one outside
                    // any list; it still gets a bullet.
                    target.Add(new Run("• "));
                    AppendNodes(target, node.ChildNodes);
                    target.Add(new LineBreak());
                    break;

                case "a":
                    AppendLink(target, node);
                    break;

                case "span":
                    var span = new Span();
                    AppendNodes(span.Inlines, node.ChildNodes);
                    target.Add(span);
                    break;

                // Other elements, including html and body, are unwrapped: their children go into
                // the current collection without formatting.
                default:
                    AppendNodes(target, node.ChildNodes);
                    break;
            }
        }

        private static void AppendList(InlineCollection target, HtmlAgilityPack.HtmlNode listNode, bool ordered)
        {
            var items = listNode.ChildNodes
                .Where(node => node.Name.Equals("li", System.StringComparison.OrdinalIgnoreCase))
                .ToList();

            for (var index = 0; index < items.Count; index++)
            {
                // Ordered markers count from 1, e.g. the third item gets "3. ".
                var marker = ordered
                    ? $"{index + 1}. "
                    : "• ";

                target.Add(new Run(marker));

                // The item's children go through AppendNodes, so a list nested inside an li is
                // handled by the ul/ol case.
                AppendNodes(target, items[index].ChildNodes);

                target.Add(new LineBreak());
            }
        }

        private static void AppendLink(InlineCollection target, HtmlAgilityPack.HtmlNode node)
        {
            var hyperlink = new System.Windows.Documents.Hyperlink
            {
                Foreground = Brushes.DodgerBlue,
                TextDecorations = System.Windows.TextDecorations.Underline
            };

            // The link text is added even when href is unusable, so the content still shows, just
            // without navigation.
            AppendNodes(hyperlink.Inlines, node.ChildNodes);

            var href = node.GetAttributeValue("href", null);

            // TryCreate fails on a null or relative href, which leaves the hyperlink with no
            // NavigateUri or handler.
            if (Uri.TryCreate(href, UriKind.Absolute, out var uri) && IsWebOrMailLink(uri))
            {
                hyperlink.NavigateUri = uri;
                hyperlink.RequestNavigate += OpenLink;
            }

            target.Add(hyperlink);
        }

        private static bool IsWebOrMailLink(Uri uri)
        {
            return uri.Scheme == Uri.UriSchemeHttp
                || uri.Scheme == Uri.UriSchemeHttps
                || uri.Scheme == Uri.UriSchemeMailto;
        }

        private static void OpenLink(
            object sender,
            System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // The scheme is checked again at navigation time, so this handler passes only http,
            // https and mailto addresses to Process.Start.
            if (e.Uri == null || !e.Uri.IsAbsoluteUri || !IsWebOrMailLink(e.Uri))
            {
                e.Handled = true;
                return;
            }
            Process.Start(new ProcessStartInfo
            {
                FileName = e.Uri.AbsoluteUri,
                UseShellExecute = true
            });

            e.Handled = true;
        }
        private static void AddLineBreakIfRequired(InlineCollection target)
        {
            // Nothing is added to an empty collection, so a block at the very start leaves no
            // blank first line; the check sees only the given collection, such as a Bold's own
            // inlines.
            if (target.Count > 0 && !(target.LastInline is LineBreak))
            {
                target.Add(new LineBreak());
            }
        }

        private static double GetHeadingSize(string tagName) => tagName switch
        {
            "h1" => 24,
            "h2" => 20,
            "h3" => 17,
            _ => 15
        };
    }
}
