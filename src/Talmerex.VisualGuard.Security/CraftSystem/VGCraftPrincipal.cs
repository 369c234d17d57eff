using System;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// A principal (user account) as it travels between the runtime and the craft system:
    /// the account information, its profile values, the operation asked and the results
    /// the craft system sends back.
    /// </summary>
    [Serializable]
    public sealed class VGCraftPrincipal
    {
        /// <summary>Operation asked on the principal, besides its plain creation or update.</summary>
        public enum VGCraftPrincipalOperation
        {
            Undefine = 0,
            ChangeQuestionAndAnswer = 1,
            ChangeQuestionAndAnswerByCredential = 2,
        }

        public VGCraftPrincipal(VGIPrincipalInformation principal)
            : this(principal, null, VGCraftPrincipalOperation.Undefine)
        {
        }

        public VGCraftPrincipal(VGIPrincipalInformation principal, VGProfileValueCollection profileValues)
            : this(principal, profileValues, VGCraftPrincipalOperation.Undefine)
        {
        }

        public VGCraftPrincipal(VGIPrincipalInformation principal, VGProfileValueCollection profileValues, VGCraftPrincipalOperation operation)
        {
            Principal = principal;
            ProfileValues = profileValues;
            Operation = operation;
        }

        public VGIPrincipalInformation Principal { get; set; }

        public VGProfileValueCollection ProfileValues { get; set; }

        public VGCraftPrincipalOperation Operation { get; set; }

        /// <summary>Result the craft system gives back to the runtime (a status of the operation).</summary>
        public object AdditionInformationToRuntime { get; set; }

        /// <summary>Data the runtime gives to the craft system with the operation.</summary>
        public object AdditionInformationToController { get; set; }

        /// <summary>Error raised by the identity module during the operation.</summary>
        public Exception Error { get; set; }
    }
}
