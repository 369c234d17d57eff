/*
 * Exposes group profile attributes to the web console by passing lookups through to the security
 * runtime's group store. The searchable and visible lists each call the full fetch again and
 * filter it in memory, so every call makes its own runtime request and returns a new list.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    public class VGGroupProfileAttributeInstance : VGIWebConsoleRuntime
    {
        public List<VGGroupProfileAttribute> GetAllProfileAttributes()
        {
            return VGSecurityManager.Runtime.Groups.GetAllProfileAttributes(0, int.MaxValue);
        }

        public VGGroupProfileAttribute GetProfileAttributeById(Guid attributeId)
        {
            return VGSecurityManager.Runtime.Groups.GetProfileAttributeById(attributeId);
        }

        public List<VGGroupProfileAttribute> GetAllSearchableProfileAttributes()
        {
            return GetAllProfileAttributes().Where(x => x.AllowSearch).ToList();
        }

        public List<VGGroupProfileAttribute> GetAllVisibleProfileAttributes()
        {
            return GetAllProfileAttributes().Where(x => x.IsVisible).ToList();
        }
    }
}
