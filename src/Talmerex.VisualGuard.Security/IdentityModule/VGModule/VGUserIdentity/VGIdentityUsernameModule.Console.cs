using System;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.VGUserIdentity
{
    internal sealed partial class VGIdentityUsernameModule
    {
        /// <summary>
        /// The identities of this module are the VGIdentity objects the runtime built for its
        /// accounts; any other identity is refused.
        /// </summary>
        public override VGIIdentity IdentityConvertor(IIdentity identity)
        {
            VGIdentity vgIdentity = identity as VGIdentity;
            if (vgIdentity == null)
                throw new ArgumentException("Invalid Identity", "identity");
            return vgIdentity;
        }

        /// <summary>The user-name module has no keyboard shortcut of its own in the console.</summary>
        public Keys GetCreateUserShortcutKeys()
        {
            return Keys.None;
        }

        /// <summary>No status-bar text, like the other modules without a console shortcut.</summary>
        public string GetCreateUserStatusBarMessage()
        {
            return string.Empty;
        }

        /// <summary>
        /// The maximum answer length is fixed by the storage of the credentials; it can not be
        /// changed.
        /// </summary>
        int VGIIdentityModuleAnswerAndQuestion.PasswordAnswerMaxLength
        {
            get { return PasswordAnswerMaxLength; }
            set
            {
                if (value != PasswordAnswerMaxLength)
                    throw new NotSupportedException("The maximum length of the password answer is fixed to " + PasswordAnswerMaxLength + " characters.");
            }
        }
    }
}
