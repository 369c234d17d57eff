/*
 * Empty public interface, so any class may implement it without members.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Membership
{
    public interface VGIDocumentationMembershipObject
    {
    }
}
