/*
 * A global rule that processes an input passed as a plain object.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
  public interface IVEGlobalRule
  {
    void GlobalProcess(object input);
  }
}
