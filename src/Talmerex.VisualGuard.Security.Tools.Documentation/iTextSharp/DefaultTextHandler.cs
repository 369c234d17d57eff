/*
 * A PDF page event helper whose chapter hook only forwards to the base iTextSharp behaviour,
 * keeping default chapter handling.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;

namespace Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp
{
    internal class DefaultTextHandler : PdfPageEventHelper
    {
        public override void OnChapter(PdfWriter writer, Document document, float paragraphPosition, Paragraph title)
        {
            base.OnChapter(writer, document, paragraphPosition, title);
        }
    }
}
