namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    /// <summary>
    /// A SQL Server database location, reached directly or through ODBC (the UI sets up the
    /// performance event sessions of either).
    /// </summary>
    public interface IVESourceCodeLocationSqlServerDatabase
    {
    }
}
