/*
 * Exposes the id, name and item type of entries in an audit matrix.
 */
using System;

namespace Talmerex.VisualGuard.Security.Membership.Audit
{
    public interface VGIMatrixSupported
    {
        String Id { get; }
        String Name { get; }
        VGMatrixItemType Type { get; }
    }
}
