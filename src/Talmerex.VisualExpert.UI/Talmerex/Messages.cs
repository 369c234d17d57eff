/*
 * Declares an empty public class with no members or behavior.
 */
namespace Talmerex
{
    public class Messages
    {
    }
}
