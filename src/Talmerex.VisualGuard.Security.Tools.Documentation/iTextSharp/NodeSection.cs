namespace Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp
{
  using global::iTextSharp.text;

  /// <summary>
  /// Node Section Class.
  /// </summary>
  public class NodeSection
  {
    #region Variables

    Section section;
    NodeDocument doc;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new Node Document Section.
    /// </summary>
    /// <param name="section">Document Section.</param>
    /// <param name="doc">Document.</param>
    internal NodeSection(Section section, NodeDocument doc)
    {
      this.section = section;
      this.doc = doc;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets the iTextSharp section.
    /// </summary>
    internal Section Section
    {
      get
      {
        return this.section;
      }
    }

    /// <summary>
    /// Owning document, kept so section code can reach its options and chapter state.
    /// </summary>
    internal NodeDocument Document
    {
      get
      {
        return this.doc;
      }
    }
    #endregion

    #region Methods

     /// <summary>
     /// Puts a page break inside the section, so the new page starts where the section is written,
     /// not at once.
     /// </summary>
     public void AddNewPage()
     {
       this.section.Add(Chunk.Nextpage);
     }

    #endregion
  }
}
