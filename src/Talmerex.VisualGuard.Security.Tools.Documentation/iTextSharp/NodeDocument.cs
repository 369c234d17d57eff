/*
 * Wraps an iTextSharp Document so that, once it is tied to an output stream, every page gets a
 * centred "Page N of M" footer and chapter endings are counted. InitializeGeneration must run
 * before Open. It binds a PdfWriter to the stream and registers a private page-event handler,
 * whose OnOpenDocument prepares the font, the direct content layer and an empty template for the
 * total. Each page end writes that page's number and places the template. Only when the document
 * closes is the total drawn into the template, so every page shows the final count. Closing also
 * drops the handler, so CurrentChapter falls back to 0.
 */
using iTextSharp.text.pdf;

namespace Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp
{
  using System;
  using System.IO;
  using global::iTextSharp.text;

  /// <summary>
  /// Node Document Class
  /// </summary>
  public sealed class NodeDocument : Document
  {
    #region Variables

    /// <summary>
    /// Set by InitializeGeneration and cleared by Close; while it is null, CurrentChapter reports
    /// 0.
    /// </summary>
    PdfHandler handler;
    NodeDocumentOptions _options;
    String _title;
    String _subTitle;
    String _author;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new Node Document instance.
    /// </summary>
    /// <param name="title">Document Title.</param>
    /// <param name="subTitle">Document SubTitle.</param>
    /// <param name="author">Document Author.</param>
    /// <param name="options">Node Document Options.</param>
    public NodeDocument(String title, String subTitle, String author, NodeDocumentOptions options)
    {
      this._title = title;
      this._subTitle = subTitle;
      this._options = options;
      this._author = author;
    }

    #region Document Handling

    public void InitializeGeneration(Stream fs)
    {
      // This must run before Open so that the handler's OnOpenDocument fires and prepares the
      // font, content layer and template that OnEndPage relies on.
      PdfWriter writer = PdfWriter.GetInstance(this, fs);
      this.handler = new PdfHandler(this);
      writer.PageEvent = this.handler;
    }

    #endregion

    #endregion

    #region Properties

    public int CurrentChapter
    {
      get
      {
        // Before InitializeGeneration or after Close there is no handler, so 0 is returned;
        // otherwise the count starts at 1 and rises with each chapter end.
        if (this.handler != null)
        {
          return this.handler.currentChapter;
        }

        return 0;
      }
    }

    /// <summary>
    /// Gets the Node Document Options
    /// </summary>
    public NodeDocumentOptions Options
    {
      get
      {
        return this._options;
      }
    }

    /// <summary>
    /// Document Title.
    /// </summary>
    public String Title
    {
      get
      {
        return this._title;
      }
      set
      {
        this._title = value;
      }
    }

    /// <summary>
    /// Document SubTitle.
    /// </summary>
    public String SubTitle
    {
      get
      {
        return this._subTitle;
      }
    }

    /// <summary>
    /// Document Author.
    /// </summary>
    public String Author
    {
      get
      {
        return this._author;
      }
    }

    #endregion

    /// <summary>
    /// Sets the page size.
    /// </summary>
    /// <param name="pageSize">Page Size.</param>
    public void SetPageSize(PageSize pageSize)
    {
      this.SetPageSize(iTextSharpHelper.ConvertPageSizeToRectangle(pageSize));
    }

    /// <summary>
    /// Closes the document
    /// </summary>
    public override void Close()
    {
      base.Close();
      // base.Close fires OnCloseDocument first, which fills in the page total; the handler is
      // released only after that.
      this.handler = null;
    }

    #region Private Classes

    private class PdfHandler : PdfPageEventHelper
    {
      #region Variables

      NodeDocument currentDoc;
      PdfContentByte cb;
      PdfTemplate templatePageCount;
      String date;
      BaseFont bf;

      /// <summary>
      /// One-based number of the chapter in progress, reset to 1 when the document opens.
      /// </summary>
      public int currentChapter = 1;

      #endregion

      #region Constructors

      public PdfHandler(NodeDocument doc)
      {
        this.currentDoc = doc;
      }

      #endregion

      #region Events

      public override void OnEndPage(PdfWriter writer, Document document)
      {
        Int32 pageN = writer.PageNumber;
        Rectangle page = document.PageSize;
        String text = "Page " + pageN + " of ";
        float len = this.bf.GetWidthPoint(text, 8);
        // Centres the label horizontally. On a 595-point-wide page with a 40-point label, pos is
        // 277.5 and the total template goes at 317.5, both 30 points up from the bottom.
        float pos = (page.Width - len) / 2;

        this.cb.BeginText();
        this.cb.SetFontAndSize(this.bf, 8);
        this.cb.SetTextMatrix(pos, 30);
        this.cb.ShowText(text);
        this.cb.EndText();

        // The template is still blank at this point; it receives the total page count when the
        // document closes, so all pages show the same final number.
        this.cb.AddTemplate(this.templatePageCount, pos + len, 30);
        this.cb.BeginText();
        this.cb.SetFontAndSize(this.bf, 8);
        this.cb.SetTextMatrix(pos, 830);
        this.cb.EndText();
      }

      public override void OnOpenDocument(PdfWriter writer, Document document)
      {
        this.currentChapter = 1;
        this.bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, false);
        this.cb = writer.DirectContent;
        // A 50 by 50 template reserved for the page total, which is drawn later in
        // OnCloseDocument.
        this.templatePageCount = cb.CreateTemplate(50, 50);
        this.date = DateTime.Now.ToString();
      }

      public override void OnCloseDocument(PdfWriter writer, Document document)
      {
        this.templatePageCount.BeginText();
        this.templatePageCount.SetFontAndSize(this.bf, 8);
        // By close the writer's page number has moved past the last page, so one is subtracted:
        // after 12 pages it reads 13, and 12 is written.
        this.templatePageCount.ShowText("" + (writer.PageNumber - 1));
        this.templatePageCount.EndText();
      }

      public override void OnChapterEnd(PdfWriter writer, Document document, float position)
      {
        base.OnChapterEnd(writer, document, position);

        // Runs after the base handler and increments, so the next chapter is numbered one higher.
        this.currentChapter++;
      }

      #endregion
    }

    #endregion
  }
}
