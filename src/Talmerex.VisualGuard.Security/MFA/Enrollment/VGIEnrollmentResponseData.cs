/*
 * Declares a public interface with no members, so any type can implement it without adding code.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.MFA.Enrollment
{
    public interface VGIEnrollmentResponseData
    {
    }
}
