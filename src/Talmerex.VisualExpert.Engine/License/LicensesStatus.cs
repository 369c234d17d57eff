/*
 * Licence check outcome as combinable bit flags, each a distinct power of two from 1 up to
 * 4194304. For example, Success | RegisteredTrialLicense gives 32769.
 */
using System;

namespace Talmerex.VisualExpert.Engine.License
{
    [Flags]
    public enum LicensesStatus
    {
        /// <summary>
        /// Failed is zero, the value with no bits set, so Enum.HasFlag(Failed) is true for every
        /// value; test it with equality instead.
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
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/LicensesStatus.tsv).
        NoExpress = 1024,
        Offline = 2048,
        OutOfService = 4096,
        RegisteredLicense = 8192,
        RegisteredAcademicLicense = 16384,
        RegisteredTrialLicense = 32768,
        RegisteredPerUser = 65536,
        RegisteredPerProject = 131072,
        RegisteredPerMonthlySubscription = 262144,
        RegisteredPerYearlySubscription = 524288,
        TemporaryLicense = 1048576,
        RegisteredPerUserPool = 2097152,
        LookingForLicense = 4194304
    }
}
