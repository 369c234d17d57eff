/*
 * Wraps an IdentityServer extension-grant context; the password validator builds one from its own
 * request so both grant kinds can share the parameter-reading code.
 */
using IdentityServer4.Validation;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.ROPC
{
    /// <summary>
    /// The token request that VGBaseResourceOwnerPasswordValidator.Authentication reads its parameters from.
    /// </summary>
    public class VGValidationContext
    {
        public VGValidationContext(ExtensionGrantValidationContext extensionContext)
        {
            ExtensionContext = extensionContext;
        }

        public ExtensionGrantValidationContext ExtensionContext { get; }

        public ValidatedTokenRequest Request
        {
            // Reads through to the wrapped context each call, so a later Request set on
            // ExtensionContext shows here.
            get { return ExtensionContext.Request; }
        }
    }
}
