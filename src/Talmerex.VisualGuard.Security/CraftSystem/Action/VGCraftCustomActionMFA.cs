/*
 * MFA action codes with explicit values 1 to 13, listed alphabetically rather than by value, so
 * moving a line is harmless but changing a number is not.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomActionMFA
    {
        CancelEnrollmentInformation = 8,
        ClearAuthenticationRequest = 9,
        GenerateQRCode = 10,
        GetEnrollmentInformation = 7,
        GetEnrollmentProperties = 6,
        GetMFAAvailables = 12,
        /// <summary>
        /// GetMFAPolicy holds the lowest value, 1; no member is 0.
        /// </summary>
        GetMFAPolicy = 1,
        ResetEnrollment = 11,
        SendMFAVerification = 3,
        SetEnrollmentProperties = 5,
        UpdateMFAPolicy = 2,
        ValidateMFAOperation = 13,
        ValidateMFAVerification = 4
    }
}
