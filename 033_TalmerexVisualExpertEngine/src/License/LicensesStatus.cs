using System;

namespace Talmerex.VisualExpert.Engine.License
{
    [Flags]
    public enum LicensesStatus
    {
        /// <summary>
        /// Failed is 0: test it by equality, since HasFlag(Failed) is always true.
        /// </summary>
        Failed = 0,
        Success = 1,
        NoLicenseExist = 2,
        AllKeyExpired = 4,
        AllKeyAlreadyUsed = 8,
        NoKey = 16,
        NotCompatibleVersion = 32,
        VirtualMachineNotAllowed = 64,
        ExceedLineOfCodeLimit = 128,
        WindowServerOSNotAllowed = 256,
        WebConsoleNotAllowed = 512,
    }
}
