/*
 * Password-change action, shaped like the creation, deletion and lock actions.
 */
using System;

namespace Talmerex.VisualGuard.Security.Domain.Services
{
    [Serializable]
    public enum VGDomainActionChangePassword
    {
        Default = 0,

        NO = 1,

        ChangePassword = 2
    }
}
