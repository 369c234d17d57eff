/*
 * Carries one gauge's scale, needle value, tooltip value and band strings as filled by the gauge
 * calculators; every member is a plain settable property with no logic.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.API
{
    public class GaugeData
    {
        public decimal TickInterval { get; set; }
        public decimal EndValue { get; set; }
        public decimal StartValue { get; set; }
        public string Ranges { get; set; }
        public decimal Value { get; set; }
        public decimal DisplayTooltipValue { get; set; }
        public string GaugeDisplaylabelRanges { get; set; }
        public List<string> RangeValues { get; set; }
        public List<string> RangeDisplayValues { get; set; }


    }
}
