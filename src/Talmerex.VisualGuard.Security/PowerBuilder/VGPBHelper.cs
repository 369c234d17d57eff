using System;
using System.Text;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;

namespace Talmerex.VisualGuard.Security.PowerBuilder
{
    /// <summary>
    /// Security of a PowerBuilder client (VGServer route VG/PB/GetSecurityV5). The original export
    /// format was not shipped: the principal is written in its plainest form, one line per item
    /// ("user", "role" or "permission", id, name), cells quoted and separated by tabs.
    /// </summary>
    public static class VGPBHelper
    {
        /// <summary>
        /// Authenticates as the posted VGAuthenticationModule says (VGUSER: Login and Password;
        /// TOKEN or VGTOKEN: Token) and returns the security of the principal.
        /// </summary>
        public static string Authorization(VGSecurityRuntime runtime, VGPBReaderParam param, out VGAuthenticationState state)
        {
            string module = (param.GetParam("VGAuthenticationModule") ?? string.Empty).ToUpperInvariant();
            switch (module)
            {
                case "VGUSER":
                    state = runtime.Authenticate(param.GetParam("Login"), param.GetParam("Password"), VGAuthenticationMode.VisualGuard);
                    break;
                case "TOKEN":
                case "VGTOKEN":
                    bool failed = runtime.LoadSecurity(new VGToken(param.GetParam("Token") ?? string.Empty)).IsFailed;
                    state = new VGAuthenticationState(failed ? VGAuthenticationStatus.Failure : VGAuthenticationStatus.Success);
                    break;
                default:
                    throw new NotSupportedException("VGAuthenticationModule '" + module + "' is not supported.");
            }
            VGPrincipal principal = runtime.Principal as VGPrincipal;
            if (state.IsFailed || principal == null)
                return state.Status.ToString();

            StringBuilder result = new StringBuilder();
            AppendLine(result, "user", principal.RepositoryId, principal.Identity.Name);
            foreach (VGGrantedRole role in principal.Roles)
                AppendLine(result, "role", role.Id.ToString(), role.Name);
            foreach (var permission in principal.GetAllCurrentPermissions())
                AppendLine(result, "permission", permission.Id.ToString(), permission.Name);
            return result.ToString();
        }

        /// <summary>
        /// Security of the runtime's principal in the PowerBuilder export the craft system writes (v1 form); the
        /// licence's PowerBuilder allowance is checked first.
        /// </summary>
        public static string Export(VGSecurityRuntime runtime)
        {
            return ((VGCraftController)runtime.CraftSystem).PowerBuilderHelper.Export();
        }

        /// <summary>The same export in its 2020 form.</summary>
        public static string ExportV2020(VGSecurityRuntime runtime)
        {
            return ((VGCraftController)runtime.CraftSystem).PowerBuilderHelper.ExportV2020();
        }

                private static void AppendLine(StringBuilder result, params string[] cells)
        {
            if (result.Length > 0)
                result.Append(Environment.NewLine);
            for (int i = 0; i < cells.Length; i++)
            {
                if (i > 0)
                    result.Append('\t');
                result.Append('"').Append((cells[i] ?? string.Empty).Replace("\"", "\"\"")).Append('"');
            }
        }
    }
}
