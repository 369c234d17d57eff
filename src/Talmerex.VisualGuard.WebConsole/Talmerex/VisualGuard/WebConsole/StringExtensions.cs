/*
 * Removes every hyphen from text. Null, or any argument that is not a string, gives an empty
 * string.
 */
namespace Talmerex.VisualGuard.WebConsole
{
  public static class StringExtensions
  {
    public static string UnDash(this object value)
    {
      return UnDash(value as string ?? string.Empty);
    }

    public static string UnDash(this string value)
    {
      return (value??string.Empty).Replace("-", string.Empty);
    }
  }
}
