/*
 * Kinds of expression info; ShowMessageExceptionProcessor branches on the Message value.
 */
namespace Talmerex.VisualExpert.ParserManagerV2
{
  public enum VEExpressionInfoType
  {
    UnKown = 0,
    Message = 1
  }
}
