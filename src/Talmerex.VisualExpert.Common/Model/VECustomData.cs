/*
 * Plain data record that ties a named, typed piece of custom data, held as a string in Data, to a
 * user id and an analysis id.
 */
using Talmerex.VisualExpert.Common.Language;
using System;
using System.ComponentModel;


namespace Talmerex.VisualExpert.Common.Model
{
    public class VECustomData
    {
        public string? Id { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public int UserId { get; set; }
        public int AnalyseId { get; set; }
        public VECustomType Type { get; set; }
        public string? Data { get; set; }
    }

}
