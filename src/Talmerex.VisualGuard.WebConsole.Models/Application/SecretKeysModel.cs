/*
 * Carries one identity app client's secret key, its description and expiry, and whether deploying
 * overwrites it.
 */
using System;

namespace Talmerex.VisualGuard.WebConsole.Models.Application
{
    public class SecretKeysModel
    {
        public Guid IdentityAppClientId { get; set; }

        public string SecretKey { get; set; }

        public string Description { get; set; }

        public DateTime Expiry { get; set; }

        public bool IsOverwriteWhenDeployed { get; set; }
    }
}
