/*
 * Pairs a list of T, empty by default rather than null, with a separately set total count.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    [Serializable]
    public class VGCraftListDto<T>
    {
        public int TotalRecords { get; set; }        
        public List<T> Items { get; set; } = new List<T>();
    }
}
