namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils
{
  /// <summary>
  /// Names a table and its id and last-modification columns for change statistics; the one-argument
  /// constructor assumes columns "Id" and "LastModification".
  /// </summary>
  internal class SqlStatisticTableInfo
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SqlStatisticTableInfo"/>
    /// class/
    /// </summary>
    /// <param name="tablename"></param>
    internal SqlStatisticTableInfo(string tablename)
      :
      this(
          tablename, 
          "Id", 
          "LastModification")
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SqlStatisticTableInfo"/> class.
    /// </summary>
    /// <param name="tablename">The tablename.</param>
    /// <param name="idField">The id field.</param>
    /// <param name="lastModicationField">The last modication field.</param>
    internal SqlStatisticTableInfo(string tablename, string idField, string lastModicationField)
    {
        // Values are stored as given, with no check for null or empty names.
        TableName = tablename;
        IdField = idField;
        LastModicationField = lastModicationField;
    }

    /// <summary>
    /// Gets or sets the name of the table.
    /// </summary>
    /// <value>The name of the table.</value>
    public string TableName { get; set; }

    /// <summary>
    /// Gets or sets the last modication field.
    /// </summary>
    /// <value>The last modication field.</value>
    public string LastModicationField { get; set; }

    /// <summary>
    /// Gets or sets the id field.
    /// </summary>
    /// <value>The id field.</value>
    public string IdField { get; set; }
  }
}
