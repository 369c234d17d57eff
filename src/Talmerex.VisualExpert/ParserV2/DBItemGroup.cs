/*
 * Groups database items: application, servers, databases, schemas, objects, columns, others.
 */
namespace Talmerex.VisualExpert.ParserV2
{
  public enum DBItemGroup
  {
    Application,
    Servers,
    Databases,
    Schemas,
    SchemaObjects,
    Columns,
    Others
  }
}
