/*
 * Two targets for a match search; Items, at 0, is the default.
 */
namespace Talmerex.VisualExpert.VERuleEngine;

public enum FindMatch
{
    Items,
    Links
}
