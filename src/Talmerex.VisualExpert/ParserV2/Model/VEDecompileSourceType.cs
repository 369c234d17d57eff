/*
 * Kinds of assembly content, such as references, resources, types, members and module references.
 */
namespace Talmerex.VisualExpert.ParserV2.Model
{
  public enum VEDecompileSourceType
  {
    Assembly,
    References,
    Resource,
    Type,
    BaseType,
    Namespace,
    Class,
    Field,
    Property,
    Method,
    Event,
    AssemblyReference,
    ModuleReference,
    DefaultConstructor
  }
}
