/*
 * Numbers PowerBuilder versions consecutively from zero, one value per listed version.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.RulesV2
{
  public enum PowerBuilderVersion
  {
    PB4 = 0,
    PB5 = 1,
    PB6 = 2,
    PB7 = 3,
    PB8 = 4,
    PB9 = 5,
    PB10 = 6,
    PB105 = 7,
    PB11 = 8,
    PB115 = 9,
    PB12 = 10
  }
}
