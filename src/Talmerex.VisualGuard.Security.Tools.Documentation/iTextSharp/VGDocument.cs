namespace Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp
{
  using System;
  using System.IO;

  /// <summary>
  /// Visual Guard Document Class
  /// </summary>
  public class VGDocument : IDisposable
  {
    #region Variables

    NodeDocument _doc;
    Stream _stream;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new Visual Guard Document Instance .
    /// </summary>
    /// <param name="doc">Document.</param>
    /// <param name="stream">Stream.</param>
    internal VGDocument(NodeDocument doc, Stream stream)
    {
      this._stream = stream;
      this._doc = doc;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Documentadion Document.
    /// </summary>
    public NodeDocument Document
    {
      get
      {
        return this._doc;
      }
    }

    #endregion

    #region Methods
    /// <summary>
    /// Initialize Document Generation.
    /// </summary>
    public void InitializeDocument()
    {
      // The order is fixed: the writer and handler are attached, then the document opens, then the
      // first page begins.
      this._doc.InitializeGeneration(this._stream);
      this._doc.Open();
      this._doc.NewPage();
    }

    #endregion

    #region Internal Properties

    internal Stream Stream
    {
      get
      {
        return this._stream;
      }
    }

    #endregion

    #region IDisposable Members

    /// <summary>
    /// Closing the document finalises the page totals; it does not close the stream here.
    /// </summary>
    public void Dispose()
    {
      this._doc.Close();
    }

    #endregion
  }
}
