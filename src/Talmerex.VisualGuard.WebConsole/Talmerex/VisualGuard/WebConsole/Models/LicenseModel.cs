/*
 * Groups a country list, a key request and computer and repository ids; Country stays null until
 * assigned.
 */
using Talmerex.PACS.Runtime.Model;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    public class LicenseModel
    {
        public List<Country> Country { get; set; }

        public KeyRequest KeyRequest { get; set; }

        public string ComputerId { get; set; }

        public string RepositoryId { get; set; }
    }
}
